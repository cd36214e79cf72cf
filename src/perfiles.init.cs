/*
 * Resets and configures a web form for profile records with an email key, a photo, name fields and
 * a long set of numeric filter settings. Reset methods clear each attribute and push its new value
 * into the Ajax response so the browser form matches server state. Setup methods register styles
 * and scripts, map each control to its HTML name and set default control properties. An email
 * validation handler looks the key up through datastore cursor 13 and replies with JSON, and
 * cleanup closes cursors 1 and 13 and, for the main program, the connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.GXNet;
using GeneXus.Http.Client;
using GeneXus.P2P;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class perfiles : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears every non-key attribute and sends each cleared value to the client, then zeroes the
      /// Z counterparts of the numeric fields only; the string fields and the key have no Z reset
      /// here.
      /// </summary>
      protected void InitializeNonKey099( )
      {
         A31Perfiles_Foto = "";
         // The null flag is set false and then recomputed below from the value, so after the photo
         // is set to an empty string the flag always ends up true.
         n31Perfiles_Foto = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31Perfiles_Foto", A31Perfiles_Foto);
         // The photo control's URL property is sent separately from the attribute value, using the
         // path converted to a relative URL.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerfiles_Foto_Internalname, "URL", context.PathToRelativeUrl( A31Perfiles_Foto), true);
         // A blank photo counts as null: an empty or all-space path right-trims to empty, so the
         // flag becomes true.
         n31Perfiles_Foto = String.IsNullOrEmpty(StringUtil.RTrim( A31Perfiles_Foto));
         A32UNombreUsuario = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32UNombreUsuario", A32UNombreUsuario);
         A33Perfiles_Nombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33Perfiles_Nombre", A33Perfiles_Nombre);
         A34UApellido = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34UApellido", A34UApellido);
         A35UFiltroAutomatico = 0;
         // Single-digit fields are formatted with width 1 and no decimals, so 0 is sent as "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35UFiltroAutomatico", StringUtil.Str( A35UFiltroAutomatico, 1, 0));
         A36UFiltroPrecio = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36UFiltroPrecio", StringUtil.Str( A36UFiltroPrecio, 1, 0));
         A37UFiltroPrecioMin = 0;
         // Wider numeric fields are formatted to width 9 with no decimals and then left-trimmed,
         // so 0 is sent as "0" rather than padded with spaces.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37UFiltroPrecioMin", StringUtil.LTrim( StringUtil.Str( A37UFiltroPrecioMin, 9, 0)));
         A38UFiltroPrecioMax = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38UFiltroPrecioMax", StringUtil.LTrim( StringUtil.Str( A38UFiltroPrecioMax, 9, 0)));
         A39UFiltroVegetariano = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39UFiltroVegetariano", StringUtil.Str( A39UFiltroVegetariano, 1, 0));
         A40UFiltroVegano = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40UFiltroVegano", StringUtil.Str( A40UFiltroVegano, 1, 0));
         A41UFiltroDiabetico = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41UFiltroDiabetico", StringUtil.Str( A41UFiltroDiabetico, 1, 0));
         A42UFiltroCeliaco = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42UFiltroCeliaco", StringUtil.Str( A42UFiltroCeliaco, 1, 0));
         A43UFiltroCalorias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43UFiltroCalorias", StringUtil.Str( A43UFiltroCalorias, 1, 0));
         A44UFiltroCaloriasMin = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44UFiltroCaloriasMin", StringUtil.LTrim( StringUtil.Str( A44UFiltroCaloriasMin, 9, 0)));
         A45UFiltroCaloriasMax = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45UFiltroCaloriasMax", StringUtil.LTrim( StringUtil.Str( A45UFiltroCaloriasMax, 9, 0)));
         A46UFiltroMomentoDia = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UFiltroMomentoDia", StringUtil.Str( A46UFiltroMomentoDia, 1, 0));
         A47UFiltroMomentoDiaId = 0;
         n47UFiltroMomentoDiaId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UFiltroMomentoDiaId", StringUtil.LTrim( StringUtil.Str( A47UFiltroMomentoDiaId, 9, 0)));
         // Zero is treated as null for this id, so after the reset to 0 the flag ends true; any
         // nonzero id would leave it false.
         n47UFiltroMomentoDiaId = (0==A47UFiltroMomentoDiaId);
         A48UFiltroPuntuacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48UFiltroPuntuacion", StringUtil.Str( A48UFiltroPuntuacion, 1, 0));
         A49UFiltroPuntuacionMin = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49UFiltroPuntuacionMin", StringUtil.LTrim( StringUtil.Str( A49UFiltroPuntuacionMin, 9, 0)));
         A50UFiltroPuntuacionMax = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50UFiltroPuntuacionMax", StringUtil.LTrim( StringUtil.Str( A50UFiltroPuntuacionMax, 9, 0)));
         A51UFiltroEstacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51UFiltroEstacion", StringUtil.Str( A51UFiltroEstacion, 1, 0));
         A52UFiltroEstacionId = 0;
         n52UFiltroEstacionId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A52UFiltroEstacionId", StringUtil.LTrim( StringUtil.Str( A52UFiltroEstacionId, 9, 0)));
         // Same rule as the other id: the value 0 marks the field as null.
         n52UFiltroEstacionId = (0==A52UFiltroEstacionId);
         A53UFiltroDificultad = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53UFiltroDificultad", StringUtil.Str( A53UFiltroDificultad, 1, 0));
         A54UFiltroDificultadMin = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54UFiltroDificultadMin", StringUtil.LTrim( StringUtil.Str( A54UFiltroDificultadMin, 9, 0)));
         A55UFiltroDificultadMax = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55UFiltroDificultadMax", StringUtil.LTrim( StringUtil.Str( A55UFiltroDificultadMax, 9, 0)));
         A56UFiltroCantPlatos = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56UFiltroCantPlatos", StringUtil.Str( A56UFiltroCantPlatos, 1, 0));
         A57UFiltroCantPlatosMin = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57UFiltroCantPlatosMin", StringUtil.LTrim( StringUtil.Str( A57UFiltroCantPlatosMin, 9, 0)));
         A58UFiltroCantPlatosMax = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58UFiltroCantPlatosMax", StringUtil.LTrim( StringUtil.Str( A58UFiltroCantPlatosMax, 9, 0)));
         A59UFiltroTiempoPreparacion = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A59UFiltroTiempoPreparacion", StringUtil.Str( A59UFiltroTiempoPreparacion, 1, 0));
         A60UFiltroTiempoPreparacionMin = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A60UFiltroTiempoPreparacionMin", StringUtil.LTrim( StringUtil.Str( A60UFiltroTiempoPreparacionMin, 9, 0)));
         A61UFiltroTiempoPreparacionMax = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A61UFiltroTiempoPreparacionMax", StringUtil.LTrim( StringUtil.Str( A61UFiltroTiempoPreparacionMax, 9, 0)));
         // These zero resets are not sent to the client; only the A values above go into the Ajax
         // response.
         Z35UFiltroAutomatico = 0;
         Z36UFiltroPrecio = 0;
         Z37UFiltroPrecioMin = 0;
         Z38UFiltroPrecioMax = 0;
         Z39UFiltroVegetariano = 0;
         Z40UFiltroVegano = 0;
         Z41UFiltroDiabetico = 0;
         Z42UFiltroCeliaco = 0;
         Z43UFiltroCalorias = 0;
         Z44UFiltroCaloriasMin = 0;
         Z45UFiltroCaloriasMax = 0;
         Z46UFiltroMomentoDia = 0;
         Z47UFiltroMomentoDiaId = 0;
         Z48UFiltroPuntuacion = 0;
         Z49UFiltroPuntuacionMin = 0;
         Z50UFiltroPuntuacionMax = 0;
         Z51UFiltroEstacion = 0;
         Z52UFiltroEstacionId = 0;
         Z53UFiltroDificultad = 0;
         Z54UFiltroDificultadMin = 0;
         Z55UFiltroDificultadMax = 0;
         Z56UFiltroCantPlatos = 0;
         Z57UFiltroCantPlatosMin = 0;
         Z58UFiltroCantPlatosMax = 0;
         Z59UFiltroTiempoPreparacion = 0;
         Z60UFiltroTiempoPreparacionMin = 0;
         Z61UFiltroTiempoPreparacionMax = 0;
      }

      /// <summary>
      /// Full reset: clears the email key, sends it to the client, then delegates to the non-key
      /// reset so the key is cleared first.
      /// </summary>
      protected void InitAll099( )
      {
         A4Perfiles_Email = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
         InitializeNonKey099( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void define_styles( )
      {
         // The theme stylesheet name comes from the current theme, with a cache token appended as
         // a query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved first so it can be restored after the script references are
         // written.
         bool outputEnabled = isOutputEnabled( );
         // On a single-page request, output is switched on so the script references below are
         // emitted even if output was off.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is indexed from 1, so the loop runs from 1 up to Count inclusive; an
         // empty list adds nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( (String)Form.Jscriptsrc.Item(idxLst)), "?20191302474328", true);
            idxLst = idxLst+1;
         }
         // Output is turned back off only when it was off before and this is still a single-page
         // request, which restores the state saved above.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the message script with the cache token, then this form's own script with a fixed
      /// query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("perfiles.js", "?20191302474328", false);
      }

      /// <summary>
      /// Maps each control field to the fixed HTML name used for it, which is also the name passed
      /// with messages and focus, for example PERFILES_EMAIL in the email validation.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitle_Internalname = "TITLE";
         divTitlecontainer_Internalname = "TITLECONTAINER";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         divToolbarcell_Internalname = "TOOLBARCELL";
         edtPerfiles_Email_Internalname = "PERFILES_EMAIL";
         edtPerfiles_Foto_Internalname = "PERFILES_FOTO";
         edtUNombreUsuario_Internalname = "UNOMBREUSUARIO";
         edtPerfiles_Nombre_Internalname = "PERFILES_NOMBRE";
         edtUApellido_Internalname = "UAPELLIDO";
         edtUFiltroAutomatico_Internalname = "UFILTROAUTOMATICO";
         edtUFiltroPrecio_Internalname = "UFILTROPRECIO";
         edtUFiltroPrecioMin_Internalname = "UFILTROPRECIOMIN";
         edtUFiltroPrecioMax_Internalname = "UFILTROPRECIOMAX";
         edtUFiltroVegetariano_Internalname = "UFILTROVEGETARIANO";
         edtUFiltroVegano_Internalname = "UFILTROVEGANO";
         edtUFiltroDiabetico_Internalname = "UFILTRODIABETICO";
         edtUFiltroCeliaco_Internalname = "UFILTROCELIACO";
         edtUFiltroCalorias_Internalname = "UFILTROCALORIAS";
         edtUFiltroCaloriasMin_Internalname = "UFILTROCALORIASMIN";
         edtUFiltroCaloriasMax_Internalname = "UFILTROCALORIASMAX";
         edtUFiltroMomentoDia_Internalname = "UFILTROMOMENTODIA";
         edtUFiltroMomentoDiaId_Internalname = "UFILTROMOMENTODIAID";
         edtUFiltroPuntuacion_Internalname = "UFILTROPUNTUACION";
         edtUFiltroPuntuacionMin_Internalname = "UFILTROPUNTUACIONMIN";
         edtUFiltroPuntuacionMax_Internalname = "UFILTROPUNTUACIONMAX";
         edtUFiltroEstacion_Internalname = "UFILTROESTACION";
         edtUFiltroEstacionId_Internalname = "UFILTROESTACIONID";
         edtUFiltroDificultad_Internalname = "UFILTRODIFICULTAD";
         edtUFiltroDificultadMin_Internalname = "UFILTRODIFICULTADMIN";
         edtUFiltroDificultadMax_Internalname = "UFILTRODIFICULTADMAX";
         edtUFiltroCantPlatos_Internalname = "UFILTROCANTPLATOS";
         edtUFiltroCantPlatosMin_Internalname = "UFILTROCANTPLATOSMIN";
         edtUFiltroCantPlatosMax_Internalname = "UFILTROCANTPLATOSMAX";
         edtUFiltroTiempoPreparacion_Internalname = "UFILTROTIEMPOPREPARACION";
         edtUFiltroTiempoPreparacionMin_Internalname = "UFILTROTIEMPOPREPARACIONMIN";
         edtUFiltroTiempoPreparacionMax_Internalname = "UFILTROTIEMPOPREPARACIONMAX";
         divFormcontainer_Internalname = "FORMCONTAINER";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_4_Internalname = "PROMPT_4";
      }

      /// <summary>
      /// Sets the default theme, control names and initial properties; on a single-page request
      /// JavaScript output is off for the whole setup and turned back on at the end.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Internal names are assigned before the properties below, which refer to the same
         // controls.
         init_default_properties( ) ;
         edtPerfiles_Foto_Filename = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The background color is given as hex white, with text color 0.
         Form.Backcolor = 0xFFFFFF;
         Form.Caption = "Perfiles";
         // The delete button starts disabled (0) but visible (1); the enter button starts enabled
         // and visible.
         bttBtn_delete_Enabled = 0;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtUFiltroTiempoPreparacionMax_Jsonclick = "";
         edtUFiltroTiempoPreparacionMax_Enabled = 1;
         edtUFiltroTiempoPreparacionMin_Jsonclick = "";
         edtUFiltroTiempoPreparacionMin_Enabled = 1;
         edtUFiltroTiempoPreparacion_Jsonclick = "";
         edtUFiltroTiempoPreparacion_Enabled = 1;
         edtUFiltroCantPlatosMax_Jsonclick = "";
         edtUFiltroCantPlatosMax_Enabled = 1;
         edtUFiltroCantPlatosMin_Jsonclick = "";
         edtUFiltroCantPlatosMin_Enabled = 1;
         edtUFiltroCantPlatos_Jsonclick = "";
         edtUFiltroCantPlatos_Enabled = 1;
         edtUFiltroDificultadMax_Jsonclick = "";
         edtUFiltroDificultadMax_Enabled = 1;
         edtUFiltroDificultadMin_Jsonclick = "";
         edtUFiltroDificultadMin_Enabled = 1;
         edtUFiltroDificultad_Jsonclick = "";
         edtUFiltroDificultad_Enabled = 1;
         edtUFiltroEstacionId_Jsonclick = "";
         edtUFiltroEstacionId_Enabled = 1;
         edtUFiltroEstacion_Jsonclick = "";
         edtUFiltroEstacion_Enabled = 1;
         edtUFiltroPuntuacionMax_Jsonclick = "";
         edtUFiltroPuntuacionMax_Enabled = 1;
         edtUFiltroPuntuacionMin_Jsonclick = "";
         edtUFiltroPuntuacionMin_Enabled = 1;
         edtUFiltroPuntuacion_Jsonclick = "";
         edtUFiltroPuntuacion_Enabled = 1;
         edtUFiltroMomentoDiaId_Jsonclick = "";
         edtUFiltroMomentoDiaId_Enabled = 1;
         edtUFiltroMomentoDia_Jsonclick = "";
         edtUFiltroMomentoDia_Enabled = 1;
         edtUFiltroCaloriasMax_Jsonclick = "";
         edtUFiltroCaloriasMax_Enabled = 1;
         edtUFiltroCaloriasMin_Jsonclick = "";
         edtUFiltroCaloriasMin_Enabled = 1;
         edtUFiltroCalorias_Jsonclick = "";
         edtUFiltroCalorias_Enabled = 1;
         edtUFiltroCeliaco_Jsonclick = "";
         edtUFiltroCeliaco_Enabled = 1;
         edtUFiltroDiabetico_Jsonclick = "";
         edtUFiltroDiabetico_Enabled = 1;
         edtUFiltroVegano_Jsonclick = "";
         edtUFiltroVegano_Enabled = 1;
         edtUFiltroVegetariano_Jsonclick = "";
         edtUFiltroVegetariano_Enabled = 1;
         edtUFiltroPrecioMax_Jsonclick = "";
         edtUFiltroPrecioMax_Enabled = 1;
         edtUFiltroPrecioMin_Jsonclick = "";
         edtUFiltroPrecioMin_Enabled = 1;
         edtUFiltroPrecio_Jsonclick = "";
         edtUFiltroPrecio_Enabled = 1;
         edtUFiltroAutomatico_Jsonclick = "";
         edtUFiltroAutomatico_Enabled = 1;
         edtUApellido_Enabled = 1;
         edtPerfiles_Nombre_Enabled = 1;
         edtUNombreUsuario_Enabled = 1;
         edtPerfiles_Foto_Jsonclick = "";
         edtPerfiles_Foto_Parameters = "";
         edtPerfiles_Foto_Contenttype = "";
         edtPerfiles_Foto_Filetype = "";
         edtPerfiles_Foto_Enabled = 1;
         imgprompt_4_Visible = 1;
         imgprompt_4_Link = "";
         edtPerfiles_Email_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // Sets the message list display mode to 1 before JavaScript output is re-enabled.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has no body; the email validation handler still calls it after its lookup.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Validates an email typed into the form by running cursor 13 with it, then returns the
      /// messages and hidden values as a JSON response.
      /// </summary>
      public void Valid_Perfiles_email( String GX_Parm1 )
      {
         // The parameter is copied into the email attribute before the query, because the cursor
         // is run with that attribute's value.
         A4Perfiles_Email = GX_Parm1;
         pr_datastore1.execute(13, new Object[] {A4Perfiles_Email});
         // Status 101 from cursor 13 leads to a "No existe" message tagged ForeignKeyNotFound for
         // PERFILES_EMAIL, with the error flag set and focus moved to the email control.
         if ( (pr_datastore1.getStatus(13) == 101) )
         {
            GX_msglist.addItem("No existe 'Perfiles Usuarios'.", "ForeignKeyNotFound", 1, "PERFILES_EMAIL");
            AnyError = 1;
            GX_FocusControl = edtPerfiles_Email_Internalname;
         }
         // The cursor is closed on both paths, whether or not the email was found.
         pr_datastore1.close(13);
         dynload_actions( ) ;
         // The response holds two entries in order: the message list as JavaScript source, then
         // the hidden values, serialized together as JSON.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         isValidOutput.Add(context.httpAjaxContext.ajax_rsp_get_hiddens( ));
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // The content type is set to JSON to match the string written just above.
         context.ResponseContentType("application/json");
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers the descriptor for the ENTER, REFRESH and AFTER TRN events; each event gets two
      /// fragments, the first opening the object with its handler and input parameters and the
      /// second closing it with an empty output list, so the pair must stay together and in this
      /// order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form along with the mode and email variables, which are sent with
         // hashes.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7Perfiles_Email',fld:'vPERFILES_EMAIL',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7Perfiles_Email',fld:'vPERFILES_EMAIL',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // AFTER TRN goes to handler E12092 and receives the mode and the transaction context;
         // only the mode is sent with a hash.
         setEventMetadata("AFTER TRN","{handler:'E12092',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9TrnContext',fld:'vTRNCONTEXT',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors, so nothing pending is lost, and closes
      /// connections only when this object runs as the main program.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the two cursors this form uses, 1 and 13; cursor 13 is the same one the email
      /// validation opens and closes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_datastore1.close(1);
         pr_datastore1.close(13);
      }
   }

}
