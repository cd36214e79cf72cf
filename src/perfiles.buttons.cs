/*
 * Handles the profile form's record actions keyed by e-mail: checking that an e-mail exists as a
 * user, loading a profile, stepping to neighbouring profiles in e-mail order, and sending Enter
 * and Delete to insert, update or delete. Each lookup runs a numbered cursor on pr_datastore1 with
 * the current A4Perfiles_Email, treats status 101 as "no row", and closes that cursor before
 * returning. The methods share A4Perfiles_Email (the key in the form), Z4Perfiles_Email (the key
 * last loaded), RcdFound9 (whether the last lookup found a row), Gx_mode and AnyError. Navigation
 * helpers only move the key and set RcdFound9, and the button handlers then call getByPrimaryKey
 * to load and send the whole row.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class perfiles : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Answers an Ajax check of whether the current A4Perfiles_Email has a matching user row,
      /// using cursor 4. It needs A4Perfiles_Email set beforehand and writes its result straight
      /// into the response body instead of returning a value.
      /// </summary>
      protected void gxLoad_5( string A4Perfiles_Email )
      {
         /* Using cursor T00096 */
         pr_datastore1.execute(4, new Object[] {A4Perfiles_Email});
         if ( (pr_datastore1.getStatus(4) == 101) )
         {
            // An e-mail missing from Usuarios is reported against the e-mail field and sets
            // AnyError, but the JSON reply is still written so the client always gets a
            // well-formed array.
            GX_msglist.addItem("No existe 'Perfiles Usuarios'.", "ForeignKeyNotFound", 1, "PERFILES_EMAIL");
            AnyError = 1;
            // Focus goes to the e-mail field so the user lands on the value that failed the check.
            GX_FocusControl = edtPerfiles_Email_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply body is "[[]]" when the user exists and "[[],101]" when it does not. The
         // status must be read before close(4) below, because the cursor is no longer consulted
         // afterwards.
         context.GX_webresponse.AddString("[[");
         context.GX_webresponse.AddString("]");
         if ( (pr_datastore1.getStatus(4) == 101) )
         {
            context.GX_webresponse.AddString(",101");
         }
         context.GX_webresponse.AddString("]");
         pr_datastore1.close(4);
      }

      /// <summary>
      /// Sets RcdFound9 to 1 when a profile with the current e-mail exists and to 0 otherwise. No
      /// columns are copied, only existence is tested, so A-fields keep whatever the form holds;
      /// btn_enter calls this first to choose between insert and update.
      /// </summary>
      protected void GetKey099( )
      {
         /* Using cursor T00097 */
         pr_datastore1.execute(5, new Object[] {A4Perfiles_Email});
         if ( (pr_datastore1.getStatus(5) != 101) )
         {
            RcdFound9 = 1;
         }
         else
         {
            RcdFound9 = 0;
         }
         pr_datastore1.close(5);
      }

      /// <summary>
      /// Loads every column of the profile whose e-mail is A4Perfiles_Email into the A-fields and
      /// sends each one to the client. Numbers are formatted with StringUtil.Str with zero
      /// decimals; one-digit flags use width 1, and wider values use width 9 trimmed with LTrim, so
      /// 250 is sent as "250" and not padded with leading spaces.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00093 */
         pr_datastore1.execute(1, new Object[] {A4Perfiles_Email});
         if ( (pr_datastore1.getStatus(1) != 101) )
         {
            ZM099( 4) ;
            RcdFound9 = 1;
            A32UNombreUsuario = T00093_A32UNombreUsuario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32UNombreUsuario", A32UNombreUsuario);
            A33Perfiles_Nombre = T00093_A33Perfiles_Nombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33Perfiles_Nombre", A33Perfiles_Nombre);
            A34UApellido = T00093_A34UApellido[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34UApellido", A34UApellido);
            A35UFiltroAutomatico = T00093_A35UFiltroAutomatico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35UFiltroAutomatico", StringUtil.Str( A35UFiltroAutomatico, 1, 0));
            A36UFiltroPrecio = T00093_A36UFiltroPrecio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36UFiltroPrecio", StringUtil.Str( A36UFiltroPrecio, 1, 0));
            A37UFiltroPrecioMin = T00093_A37UFiltroPrecioMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37UFiltroPrecioMin", StringUtil.LTrim( StringUtil.Str( A37UFiltroPrecioMin, 9, 0)));
            A38UFiltroPrecioMax = T00093_A38UFiltroPrecioMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38UFiltroPrecioMax", StringUtil.LTrim( StringUtil.Str( A38UFiltroPrecioMax, 9, 0)));
            A39UFiltroVegetariano = T00093_A39UFiltroVegetariano[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39UFiltroVegetariano", StringUtil.Str( A39UFiltroVegetariano, 1, 0));
            A40UFiltroVegano = T00093_A40UFiltroVegano[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40UFiltroVegano", StringUtil.Str( A40UFiltroVegano, 1, 0));
            A41UFiltroDiabetico = T00093_A41UFiltroDiabetico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41UFiltroDiabetico", StringUtil.Str( A41UFiltroDiabetico, 1, 0));
            A42UFiltroCeliaco = T00093_A42UFiltroCeliaco[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42UFiltroCeliaco", StringUtil.Str( A42UFiltroCeliaco, 1, 0));
            A43UFiltroCalorias = T00093_A43UFiltroCalorias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43UFiltroCalorias", StringUtil.Str( A43UFiltroCalorias, 1, 0));
            A44UFiltroCaloriasMin = T00093_A44UFiltroCaloriasMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44UFiltroCaloriasMin", StringUtil.LTrim( StringUtil.Str( A44UFiltroCaloriasMin, 9, 0)));
            A45UFiltroCaloriasMax = T00093_A45UFiltroCaloriasMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45UFiltroCaloriasMax", StringUtil.LTrim( StringUtil.Str( A45UFiltroCaloriasMax, 9, 0)));
            A46UFiltroMomentoDia = T00093_A46UFiltroMomentoDia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UFiltroMomentoDia", StringUtil.Str( A46UFiltroMomentoDia, 1, 0));
            A47UFiltroMomentoDiaId = T00093_A47UFiltroMomentoDiaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UFiltroMomentoDiaId", StringUtil.LTrim( StringUtil.Str( A47UFiltroMomentoDiaId, 9, 0)));
            n47UFiltroMomentoDiaId = T00093_n47UFiltroMomentoDiaId[0];
            A48UFiltroPuntuacion = T00093_A48UFiltroPuntuacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48UFiltroPuntuacion", StringUtil.Str( A48UFiltroPuntuacion, 1, 0));
            A49UFiltroPuntuacionMin = T00093_A49UFiltroPuntuacionMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49UFiltroPuntuacionMin", StringUtil.LTrim( StringUtil.Str( A49UFiltroPuntuacionMin, 9, 0)));
            A50UFiltroPuntuacionMax = T00093_A50UFiltroPuntuacionMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50UFiltroPuntuacionMax", StringUtil.LTrim( StringUtil.Str( A50UFiltroPuntuacionMax, 9, 0)));
            A51UFiltroEstacion = T00093_A51UFiltroEstacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51UFiltroEstacion", StringUtil.Str( A51UFiltroEstacion, 1, 0));
            A52UFiltroEstacionId = T00093_A52UFiltroEstacionId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A52UFiltroEstacionId", StringUtil.LTrim( StringUtil.Str( A52UFiltroEstacionId, 9, 0)));
            n52UFiltroEstacionId = T00093_n52UFiltroEstacionId[0];
            A53UFiltroDificultad = T00093_A53UFiltroDificultad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53UFiltroDificultad", StringUtil.Str( A53UFiltroDificultad, 1, 0));
            A54UFiltroDificultadMin = T00093_A54UFiltroDificultadMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54UFiltroDificultadMin", StringUtil.LTrim( StringUtil.Str( A54UFiltroDificultadMin, 9, 0)));
            A55UFiltroDificultadMax = T00093_A55UFiltroDificultadMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55UFiltroDificultadMax", StringUtil.LTrim( StringUtil.Str( A55UFiltroDificultadMax, 9, 0)));
            A56UFiltroCantPlatos = T00093_A56UFiltroCantPlatos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56UFiltroCantPlatos", StringUtil.Str( A56UFiltroCantPlatos, 1, 0));
            A57UFiltroCantPlatosMin = T00093_A57UFiltroCantPlatosMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57UFiltroCantPlatosMin", StringUtil.LTrim( StringUtil.Str( A57UFiltroCantPlatosMin, 9, 0)));
            A58UFiltroCantPlatosMax = T00093_A58UFiltroCantPlatosMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58UFiltroCantPlatosMax", StringUtil.LTrim( StringUtil.Str( A58UFiltroCantPlatosMax, 9, 0)));
            A59UFiltroTiempoPreparacion = T00093_A59UFiltroTiempoPreparacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A59UFiltroTiempoPreparacion", StringUtil.Str( A59UFiltroTiempoPreparacion, 1, 0));
            A60UFiltroTiempoPreparacionMin = T00093_A60UFiltroTiempoPreparacionMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A60UFiltroTiempoPreparacionMin", StringUtil.LTrim( StringUtil.Str( A60UFiltroTiempoPreparacionMin, 9, 0)));
            A61UFiltroTiempoPreparacionMax = T00093_A61UFiltroTiempoPreparacionMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A61UFiltroTiempoPreparacionMax", StringUtil.LTrim( StringUtil.Str( A61UFiltroTiempoPreparacionMax, 9, 0)));
            A4Perfiles_Email = T00093_A4Perfiles_Email[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
            A31Perfiles_Foto = T00093_A31Perfiles_Foto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31Perfiles_Foto", A31Perfiles_Foto);
            // Besides the value, the photo control gets its URL property, turned into a relative
            // URL with PathToRelativeUrl, so the image shown points at the stored file.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerfiles_Foto_Internalname, "URL", context.PathToRelativeUrl( A31Perfiles_Foto), true);
            n31Perfiles_Foto = T00093_n31Perfiles_Foto[0];
            // Z4Perfiles_Email keeps the key that was actually loaded; btn_enter and btn_delete
            // compare the form's e-mail with it to notice that the user typed a different e-mail
            // after loading.
            Z4Perfiles_Email = A4Perfiles_Email;
            // The mode is saved in sMode9, set to DSP while Load099 runs, then restored. Each
            // change is sent together with a fresh signed gxhash_vMODE token, so the client's mode
            // and its token always match.
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
            Load099( ) ;
            // When Load099 reports an error the profile is treated as not found and its non-key
            // fields are cleared, so no half-loaded profile stays in the form.
            if ( AnyError == 1 )
            {
               RcdFound9 = 0;
               InitializeNonKey099( ) ;
            }
            Gx_mode = sMode9;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         }
         else
         {
            // No row: non-key fields are reset and standaloneModal runs under DSP mode, then the
            // saved mode comes back, as in the found branch.
            RcdFound9 = 0;
            InitializeNonKey099( ) ;
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
            standaloneModal( ) ;
            Gx_mode = sMode9;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         }
         // Cursor 1 is closed after either branch.
         pr_datastore1.close(1);
      }

      /// <summary>
      /// Existence check followed by a full load; RcdFound9 ends as getByPrimaryKey leaves it.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey099( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Looks for the next e-mail after the current one. The loop skips rows whose e-mail sorts
      /// before the current one by StringUtil.StrCmp, and a row is taken only when it sorts
      /// strictly after; for current "b" and a first row "c", A4Perfiles_Email becomes "c" and
      /// RcdFound9 becomes 1. A row equal to the current e-mail is not taken.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first so every path that takes no row reports "not found" and leaves
         // A4Perfiles_Email unchanged.
         RcdFound9 = 0;
         /* Using cursor T00098 */
         pr_datastore1.execute(6, new Object[] {A4Perfiles_Email});
         if ( (pr_datastore1.getStatus(6) != 101) )
         {
            while ( (pr_datastore1.getStatus(6) != 101) && ( StringUtil.StrCmp(T00098_A4Perfiles_Email[0], A4Perfiles_Email) < 0 ) )
            {
               pr_datastore1.readNext(6);
            }
            if ( (pr_datastore1.getStatus(6) != 101) && ( StringUtil.StrCmp(T00098_A4Perfiles_Email[0], A4Perfiles_Email) > 0 ) )
            {
               A4Perfiles_Email = T00098_A4Perfiles_Email[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
               RcdFound9 = 1;
            }
         }
         pr_datastore1.close(6);
      }

      /// <summary>
      /// Mirror of move_next: skips rows that sort after the current e-mail and takes one only when
      /// it sorts strictly before, so from "c" with a first row "b" the key becomes "b".
      /// </summary>
      protected void move_previous( )
      {
         RcdFound9 = 0;
         /* Using cursor T00099 */
         pr_datastore1.execute(7, new Object[] {A4Perfiles_Email});
         if ( (pr_datastore1.getStatus(7) != 101) )
         {
            while ( (pr_datastore1.getStatus(7) != 101) && ( StringUtil.StrCmp(T00099_A4Perfiles_Email[0], A4Perfiles_Email) > 0 ) )
            {
               pr_datastore1.readNext(7);
            }
            if ( (pr_datastore1.getStatus(7) != 101) && ( StringUtil.StrCmp(T00099_A4Perfiles_Email[0], A4Perfiles_Email) < 0 ) )
            {
               A4Perfiles_Email = T00099_A4Perfiles_Email[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
               RcdFound9 = 1;
            }
         }
         pr_datastore1.close(7);
      }

      /// <summary>
      /// Handles Enter. In INS mode it always inserts. Otherwise, with a row found: a changed
      /// e-mail is reverted with GXM_getbeforeupd, DLT mode deletes, and any other mode updates.
      /// With no row found: a changed e-mail inserts, an unchanged e-mail in UPD mode reports
      /// GXM_recdeleted, and any other mode inserts.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // Must run before the branches below, because they read RcdFound9 to decide between
         // insert, update and delete.
         GetKey099( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GX_FocusControl = edtPerfiles_Email_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            Insert099( ) ;
            // After a failed insert the focus is cleared instead of staying on the e-mail field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound9 == 1 )
            {
               // The form's e-mail no longer matches the loaded one, so the loaded key is put back
               // and the update is refused with an error.
               if ( StringUtil.StrCmp(A4Perfiles_Email, Z4Perfiles_Email) != 0 )
               {
                  A4Perfiles_Email = Z4Perfiles_Email;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PERFILES_EMAIL");
                  AnyError = 1;
                  GX_FocusControl = edtPerfiles_Email_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtPerfiles_Email_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Update099( ) ;
                  GX_FocusControl = edtPerfiles_Email_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(A4Perfiles_Email, Z4Perfiles_Email) != 0 )
               {
                  GX_FocusControl = edtPerfiles_Email_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert099( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The e-mail was loaded earlier in UPD mode and no longer has a row, so the user
                  // is told it was deleted instead of the profile being created again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PERFILES_EMAIL");
                     AnyError = 1;
                     GX_FocusControl = edtPerfiles_Email_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtPerfiles_Email_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert099( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // nUserReturn is set only after an update or delete that ended with no error; an insert
         // never sets it here.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the form's e-mail equals the one last loaded; otherwise the loaded
      /// e-mail is restored and GXM_getbeforedlt is shown. It runs no GetKey099, so it depends on
      /// Z4Perfiles_Email from an earlier load.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A4Perfiles_Email, Z4Perfiles_Email) != 0 )
         {
            A4Perfiles_Email = Z4Perfiles_Email;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PERFILES_EMAIL");
            AnyError = 1;
            GX_FocusControl = edtPerfiles_Email_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtPerfiles_Email_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// The toolbar's buttons show the first, previous, next or last profile in e-mail order, in
      /// UPD mode. When there is none in that direction, the shown profile stays and a message says
      /// so.
      /// </summary>
      protected void btn_first( )
      {
         ScanStart099( ) ;
         // RcdFound9 as left by ScanStart099 decides whether any profile exists at all.
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norecord", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            // Loads the full row for the key that the scan left in A4Perfiles_Email, and
            // standaloneModal runs after it in the same way in each navigation button.
            getByPrimaryKey( ) ;
            standaloneModal( ) ;
         }
         // ScanEnd099 runs on both branches so the scan is always closed.
         ScanEnd099( ) ;
      }

      protected void btn_previous( )
      {
         move_previous( ) ;
         // move_previous replaces A4Perfiles_Email only when it finds a row, so on "no record" the
         // current key stays in place.
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norecord", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            getByPrimaryKey( ) ;
            standaloneModal( ) ;
         }
      }

      protected void btn_next( )
      {
         move_next( ) ;
         // As with move_previous, a failed move leaves the key and the loaded profile as they
         // were.
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norecord", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            getByPrimaryKey( ) ;
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Reads the keys to the end: each read that finds one moves the e-mail to it, so after the
      /// last read the e-mail is the last one.
      /// </summary>
      protected void btn_last( )
      {
         ScanStart099( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norecord", ""), 0, "");
         }
         else
         {
            // The loop ends with RcdFound9 at 0; getByPrimaryKey below sets it again from its own
            // lookup of the last key.
            while ( RcdFound9 != 0 )
            {
               ScanNext099( ) ;
            }
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            getByPrimaryKey( ) ;
            standaloneModal( ) ;
         }
         // The scan is closed whether or not any profile was found.
         ScanEnd099( ) ;
      }
   }
}
