/*
 * Keeps one profile row of table PERFILES, keyed by its e-mail, in step between a web form and the
 * database. Insert, update and delete each pass the same gate: validation hooks, a check that the
 * e-mail belongs to a user, an optimistic concurrency check, the write on pr_datastore1, then
 * EndLevel099, which commits or rolls back. AnyError is the flag every step reads first; once a
 * step sets it to 1, later steps are skipped and EndLevel099 rolls back. Gx_mode (INS, UPD, DLT or
 * DSP) chooses which checks run and how the form is drawn. The A fields hold what the form shows
 * and the Z fields the values last read or stored, while the T0009n_ arrays are the row buffers of
 * each cursor; ZM099 moves values into the Z fields, and AfterTrn runs the After Trn event once a
 * commit succeeds.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class perfiles : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Rejects the save when the stored row no longer matches what was read. In insert mode
      /// nothing is read and nothing is checked. Otherwise cursor 0 reads the row again by e-mail,
      /// and AnyError is set in three cases: the read reports a lock, the row is gone, or any
      /// filter column from 35 to 61 differs from its Z value. Name, surname, user name and photo
      /// are not part of the comparison, so a change to those alone passes.
      /// </summary>
      protected void CheckOptimisticConcurrency099( )
      {
         // Insert mode has no stored row to compare with, so the whole check is skipped and
         // AnyError keeps whatever value it had.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T00092 */
            pr_datastore1.execute(0, new Object[] {A4Perfiles_Email});
            // Status 103 of the read is reported as a locked record, and then no column is
            // compared.
            if ( (pr_datastore1.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PERFILES"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the outcome across the chained tests below: each test checks up
               // to five columns and carries the earlier result forward with "Gx_longc ||", so a
               // difference in any group leaves it true.
               Gx_longc = false;
               // Status 101 is treated as no row found, so a profile deleted since it was read
               // counts as changed, just like a differing column.
               if ( ( (pr_datastore1.getStatus(0) == 101) || ( Z35UFiltroAutomatico != T00092_A35UFiltroAutomatico[0] ) || ( Z36UFiltroPrecio != T00092_A36UFiltroPrecio[0] ) || ( Z37UFiltroPrecioMin != T00092_A37UFiltroPrecioMin[0] ) || ( Z38UFiltroPrecioMax != T00092_A38UFiltroPrecioMax[0] ) || ( Z39UFiltroVegetariano != T00092_A39UFiltroVegetariano[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc ||( Z40UFiltroVegano != T00092_A40UFiltroVegano[0] ) || ( Z41UFiltroDiabetico != T00092_A41UFiltroDiabetico[0] ) || ( Z42UFiltroCeliaco != T00092_A42UFiltroCeliaco[0] ) || ( Z43UFiltroCalorias != T00092_A43UFiltroCalorias[0] ) || ( Z44UFiltroCaloriasMin != T00092_A44UFiltroCaloriasMin[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc ||( Z45UFiltroCaloriasMax != T00092_A45UFiltroCaloriasMax[0] ) || ( Z46UFiltroMomentoDia != T00092_A46UFiltroMomentoDia[0] ) || ( Z47UFiltroMomentoDiaId != T00092_A47UFiltroMomentoDiaId[0] ) || ( Z48UFiltroPuntuacion != T00092_A48UFiltroPuntuacion[0] ) || ( Z49UFiltroPuntuacionMin != T00092_A49UFiltroPuntuacionMin[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc ||( Z50UFiltroPuntuacionMax != T00092_A50UFiltroPuntuacionMax[0] ) || ( Z51UFiltroEstacion != T00092_A51UFiltroEstacion[0] ) || ( Z52UFiltroEstacionId != T00092_A52UFiltroEstacionId[0] ) || ( Z53UFiltroDificultad != T00092_A53UFiltroDificultad[0] ) || ( Z54UFiltroDificultadMin != T00092_A54UFiltroDificultadMin[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc ||( Z55UFiltroDificultadMax != T00092_A55UFiltroDificultadMax[0] ) || ( Z56UFiltroCantPlatos != T00092_A56UFiltroCantPlatos[0] ) || ( Z57UFiltroCantPlatosMin != T00092_A57UFiltroCantPlatosMin[0] ) || ( Z58UFiltroCantPlatosMax != T00092_A58UFiltroCantPlatosMax[0] ) || ( Z59UFiltroTiempoPreparacion != T00092_A59UFiltroTiempoPreparacion[0] ) )
               {
                  Gx_longc = true;
               }
               // Only when something differs are the columns compared again one by one, so each
               // changed column is logged with its saved (Old) and its current value before the
               // single error is added. Example: if UFiltroVegano was read as 0 and is now 1 in
               // the database, one log entry names UFiltroVegano with Old 0 and Current 1, and
               // AnyError becomes 1.
               if ( Gx_longc ||( Z60UFiltroTiempoPreparacionMin != T00092_A60UFiltroTiempoPreparacionMin[0] ) || ( Z61UFiltroTiempoPreparacionMax != T00092_A61UFiltroTiempoPreparacionMax[0] ) )
               {
                  if ( Z35UFiltroAutomatico != T00092_A35UFiltroAutomatico[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroAutomatico");
                     GXUtil.WriteLogRaw("Old: ",Z35UFiltroAutomatico);
                     GXUtil.WriteLogRaw("Current: ",T00092_A35UFiltroAutomatico[0]);
                  }
                  if ( Z36UFiltroPrecio != T00092_A36UFiltroPrecio[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroPrecio");
                     GXUtil.WriteLogRaw("Old: ",Z36UFiltroPrecio);
                     GXUtil.WriteLogRaw("Current: ",T00092_A36UFiltroPrecio[0]);
                  }
                  if ( Z37UFiltroPrecioMin != T00092_A37UFiltroPrecioMin[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroPrecioMin");
                     GXUtil.WriteLogRaw("Old: ",Z37UFiltroPrecioMin);
                     GXUtil.WriteLogRaw("Current: ",T00092_A37UFiltroPrecioMin[0]);
                  }
                  if ( Z38UFiltroPrecioMax != T00092_A38UFiltroPrecioMax[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroPrecioMax");
                     GXUtil.WriteLogRaw("Old: ",Z38UFiltroPrecioMax);
                     GXUtil.WriteLogRaw("Current: ",T00092_A38UFiltroPrecioMax[0]);
                  }
                  if ( Z39UFiltroVegetariano != T00092_A39UFiltroVegetariano[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroVegetariano");
                     GXUtil.WriteLogRaw("Old: ",Z39UFiltroVegetariano);
                     GXUtil.WriteLogRaw("Current: ",T00092_A39UFiltroVegetariano[0]);
                  }
                  if ( Z40UFiltroVegano != T00092_A40UFiltroVegano[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroVegano");
                     GXUtil.WriteLogRaw("Old: ",Z40UFiltroVegano);
                     GXUtil.WriteLogRaw("Current: ",T00092_A40UFiltroVegano[0]);
                  }
                  if ( Z41UFiltroDiabetico != T00092_A41UFiltroDiabetico[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroDiabetico");
                     GXUtil.WriteLogRaw("Old: ",Z41UFiltroDiabetico);
                     GXUtil.WriteLogRaw("Current: ",T00092_A41UFiltroDiabetico[0]);
                  }
                  if ( Z42UFiltroCeliaco != T00092_A42UFiltroCeliaco[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroCeliaco");
                     GXUtil.WriteLogRaw("Old: ",Z42UFiltroCeliaco);
                     GXUtil.WriteLogRaw("Current: ",T00092_A42UFiltroCeliaco[0]);
                  }
                  if ( Z43UFiltroCalorias != T00092_A43UFiltroCalorias[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroCalorias");
                     GXUtil.WriteLogRaw("Old: ",Z43UFiltroCalorias);
                     GXUtil.WriteLogRaw("Current: ",T00092_A43UFiltroCalorias[0]);
                  }
                  if ( Z44UFiltroCaloriasMin != T00092_A44UFiltroCaloriasMin[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroCaloriasMin");
                     GXUtil.WriteLogRaw("Old: ",Z44UFiltroCaloriasMin);
                     GXUtil.WriteLogRaw("Current: ",T00092_A44UFiltroCaloriasMin[0]);
                  }
                  if ( Z45UFiltroCaloriasMax != T00092_A45UFiltroCaloriasMax[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroCaloriasMax");
                     GXUtil.WriteLogRaw("Old: ",Z45UFiltroCaloriasMax);
                     GXUtil.WriteLogRaw("Current: ",T00092_A45UFiltroCaloriasMax[0]);
                  }
                  if ( Z46UFiltroMomentoDia != T00092_A46UFiltroMomentoDia[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroMomentoDia");
                     GXUtil.WriteLogRaw("Old: ",Z46UFiltroMomentoDia);
                     GXUtil.WriteLogRaw("Current: ",T00092_A46UFiltroMomentoDia[0]);
                  }
                  if ( Z47UFiltroMomentoDiaId != T00092_A47UFiltroMomentoDiaId[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroMomentoDiaId");
                     GXUtil.WriteLogRaw("Old: ",Z47UFiltroMomentoDiaId);
                     GXUtil.WriteLogRaw("Current: ",T00092_A47UFiltroMomentoDiaId[0]);
                  }
                  if ( Z48UFiltroPuntuacion != T00092_A48UFiltroPuntuacion[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroPuntuacion");
                     GXUtil.WriteLogRaw("Old: ",Z48UFiltroPuntuacion);
                     GXUtil.WriteLogRaw("Current: ",T00092_A48UFiltroPuntuacion[0]);
                  }
                  if ( Z49UFiltroPuntuacionMin != T00092_A49UFiltroPuntuacionMin[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroPuntuacionMin");
                     GXUtil.WriteLogRaw("Old: ",Z49UFiltroPuntuacionMin);
                     GXUtil.WriteLogRaw("Current: ",T00092_A49UFiltroPuntuacionMin[0]);
                  }
                  if ( Z50UFiltroPuntuacionMax != T00092_A50UFiltroPuntuacionMax[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroPuntuacionMax");
                     GXUtil.WriteLogRaw("Old: ",Z50UFiltroPuntuacionMax);
                     GXUtil.WriteLogRaw("Current: ",T00092_A50UFiltroPuntuacionMax[0]);
                  }
                  if ( Z51UFiltroEstacion != T00092_A51UFiltroEstacion[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroEstacion");
                     GXUtil.WriteLogRaw("Old: ",Z51UFiltroEstacion);
                     GXUtil.WriteLogRaw("Current: ",T00092_A51UFiltroEstacion[0]);
                  }
                  if ( Z52UFiltroEstacionId != T00092_A52UFiltroEstacionId[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroEstacionId");
                     GXUtil.WriteLogRaw("Old: ",Z52UFiltroEstacionId);
                     GXUtil.WriteLogRaw("Current: ",T00092_A52UFiltroEstacionId[0]);
                  }
                  if ( Z53UFiltroDificultad != T00092_A53UFiltroDificultad[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroDificultad");
                     GXUtil.WriteLogRaw("Old: ",Z53UFiltroDificultad);
                     GXUtil.WriteLogRaw("Current: ",T00092_A53UFiltroDificultad[0]);
                  }
                  if ( Z54UFiltroDificultadMin != T00092_A54UFiltroDificultadMin[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroDificultadMin");
                     GXUtil.WriteLogRaw("Old: ",Z54UFiltroDificultadMin);
                     GXUtil.WriteLogRaw("Current: ",T00092_A54UFiltroDificultadMin[0]);
                  }
                  if ( Z55UFiltroDificultadMax != T00092_A55UFiltroDificultadMax[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroDificultadMax");
                     GXUtil.WriteLogRaw("Old: ",Z55UFiltroDificultadMax);
                     GXUtil.WriteLogRaw("Current: ",T00092_A55UFiltroDificultadMax[0]);
                  }
                  if ( Z56UFiltroCantPlatos != T00092_A56UFiltroCantPlatos[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroCantPlatos");
                     GXUtil.WriteLogRaw("Old: ",Z56UFiltroCantPlatos);
                     GXUtil.WriteLogRaw("Current: ",T00092_A56UFiltroCantPlatos[0]);
                  }
                  if ( Z57UFiltroCantPlatosMin != T00092_A57UFiltroCantPlatosMin[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroCantPlatosMin");
                     GXUtil.WriteLogRaw("Old: ",Z57UFiltroCantPlatosMin);
                     GXUtil.WriteLogRaw("Current: ",T00092_A57UFiltroCantPlatosMin[0]);
                  }
                  if ( Z58UFiltroCantPlatosMax != T00092_A58UFiltroCantPlatosMax[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroCantPlatosMax");
                     GXUtil.WriteLogRaw("Old: ",Z58UFiltroCantPlatosMax);
                     GXUtil.WriteLogRaw("Current: ",T00092_A58UFiltroCantPlatosMax[0]);
                  }
                  if ( Z59UFiltroTiempoPreparacion != T00092_A59UFiltroTiempoPreparacion[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroTiempoPreparacion");
                     GXUtil.WriteLogRaw("Old: ",Z59UFiltroTiempoPreparacion);
                     GXUtil.WriteLogRaw("Current: ",T00092_A59UFiltroTiempoPreparacion[0]);
                  }
                  if ( Z60UFiltroTiempoPreparacionMin != T00092_A60UFiltroTiempoPreparacionMin[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroTiempoPreparacionMin");
                     GXUtil.WriteLogRaw("Old: ",Z60UFiltroTiempoPreparacionMin);
                     GXUtil.WriteLogRaw("Current: ",T00092_A60UFiltroTiempoPreparacionMin[0]);
                  }
                  if ( Z61UFiltroTiempoPreparacionMax != T00092_A61UFiltroTiempoPreparacionMax[0] )
                  {
                     GXUtil.WriteLog("perfiles:[seudo value changed for attri]"+"UFiltroTiempoPreparacionMax");
                     GXUtil.WriteLogRaw("Old: ",Z61UFiltroTiempoPreparacionMax);
                     GXUtil.WriteLogRaw("Current: ",T00092_A61UFiltroTiempoPreparacionMax[0]);
                  }
                  // One RecordWasChanged message covers the whole row, whatever the number of
                  // changed columns; the callers see AnyError and skip the write.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PERFILES"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Adds a new profile; each step runs only while AnyError is still 0. The foreign-key check
      /// comes first, then ZM099(0), which in insert mode copies the values about to be inserted
      /// into the Z fields, then the concurrency check, which does nothing in insert mode. Cursor 8
      /// inserts every column, with the null flags n31, n47 and n52 ahead of their values.
      /// EndLevel099 runs whenever validation passed, and the foreign-key cursor is closed on every
      /// path.
      /// </summary>
      protected void Insert099( )
      {
         BeforeValidate099( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable099( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM099( 0) ;
            CheckOptimisticConcurrency099( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm099( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert099( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000910 */
                     pr_datastore1.execute(8, new Object[] {n31Perfiles_Foto, A31Perfiles_Foto, A32UNombreUsuario, A33Perfiles_Nombre, A34UApellido, A35UFiltroAutomatico, A36UFiltroPrecio, A37UFiltroPrecioMin, A38UFiltroPrecioMax, A39UFiltroVegetariano, A40UFiltroVegano, A41UFiltroDiabetico, A42UFiltroCeliaco, A43UFiltroCalorias, A44UFiltroCaloriasMin, A45UFiltroCaloriasMax, A46UFiltroMomentoDia, n47UFiltroMomentoDiaId, A47UFiltroMomentoDiaId, A48UFiltroPuntuacion, A49UFiltroPuntuacionMin, A50UFiltroPuntuacionMax, A51UFiltroEstacion, n52UFiltroEstacionId, A52UFiltroEstacionId, A53UFiltroDificultad, A54UFiltroDificultadMin, A55UFiltroDificultadMax, A56UFiltroCantPlatos, A57UFiltroCantPlatosMin, A58UFiltroCantPlatosMax, A59UFiltroTiempoPreparacion, A60UFiltroTiempoPreparacionMin, A61UFiltroTiempoPreparacionMax, A4Perfiles_Email});
                     pr_datastore1.close(8);
                     // Tells the data store's smart cache that PERFILES has changed, right after
                     // the insert cursor is closed.
                     dsDataStore1.SmartCacheProvider.SetUpdated("PERFILES");
                     // Status 1 after the insert is reported as a duplicate primary key: the
                     // e-mail is already used by a stored profile.
                     if ( (pr_datastore1.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     // Reached with AnyError 0 only when no duplicate key was reported; the
                     // success message uses type 0, where every failure in this file uses 1, and
                     // ResetCaption090 is empty for this form.
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                        ResetCaption090( ) ;
                     }
                  }
                  else
                  {
                     // BeforeInsert099 is empty, so this branch is reached only if a hook written
                     // there sets AnyError; a generic unexpected-error message is added to it.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load099 reads the stored row back into the A
               // fields and the form, so the current values replace the rejected ones.
               Load099( ) ;
            }
            EndLevel099( ) ;
         }
         // Cursor 2 of the foreign-key check is closed even when validation failed and EndLevel099
         // was never called.
         CloseExtendedTableCursors099( ) ;
      }

      /// <summary>
      /// Saves changes to an existing profile through the same gate as Insert099 but without ZM099,
      /// so the concurrency check compares against the Z values set when the row was loaded
      /// (Load099) or last stored (ConfirmValues090). The row is written in two statements: cursor
      /// 9 writes every column except the photo, keyed by e-mail, then DeferredUpdate099 writes the
      /// photo.
      /// </summary>
      protected void Update099( )
      {
         BeforeValidate099( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable099( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency099( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm099( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate099( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000911 */
                     pr_datastore1.execute(9, new Object[] {A32UNombreUsuario, A33Perfiles_Nombre, A34UApellido, A35UFiltroAutomatico, A36UFiltroPrecio, A37UFiltroPrecioMin, A38UFiltroPrecioMax, A39UFiltroVegetariano, A40UFiltroVegano, A41UFiltroDiabetico, A42UFiltroCeliaco, A43UFiltroCalorias, A44UFiltroCaloriasMin, A45UFiltroCaloriasMax, A46UFiltroMomentoDia, n47UFiltroMomentoDiaId, A47UFiltroMomentoDiaId, A48UFiltroPuntuacion, A49UFiltroPuntuacionMin, A50UFiltroPuntuacionMax, A51UFiltroEstacion, n52UFiltroEstacionId, A52UFiltroEstacionId, A53UFiltroDificultad, A54UFiltroDificultadMin, A55UFiltroDificultadMax, A56UFiltroCantPlatos, A57UFiltroCantPlatosMin, A58UFiltroCantPlatosMax, A59UFiltroTiempoPreparacion, A60UFiltroTiempoPreparacionMin, A61UFiltroTiempoPreparacionMax, A4Perfiles_Email});
                     pr_datastore1.close(9);
                     // The cache is told PERFILES changed before the lock status is checked, so it
                     // is marked even when the update is refused.
                     dsDataStore1.SmartCacheProvider.SetUpdated("PERFILES");
                     // A lock reported by the update sets AnyError; the else branch below then
                     // adds the unexpected-error message on top of the lock message.
                     if ( (pr_datastore1.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PERFILES"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate099 tests AnyError itself, so after a locked update the photo
                     // is not written.
                     DeferredUpdate099( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // In UPD or DLT mode nUserReturn becomes 1, the same flag E12092 sets
                           // when it sends the browser back to the caller; EndLevel099 puts it
                           // back to 0 if any error is left.
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel099( ) ;
         }
         CloseExtendedTableCursors099( ) ;
      }

      /// <summary>
      /// Writes the photo column and its null flag n31 with cursor 10, keyed by e-mail, separately
      /// from the other columns; in this file it is called only from Update099, after the main
      /// update, and does nothing once AnyError is set.
      /// </summary>
      protected void DeferredUpdate099( )
      {
         if ( AnyError == 0 )
         {
            /* Using cursor T000912 */
            pr_datastore1.execute(10, new Object[] {n31Perfiles_Foto, A31Perfiles_Foto, A4Perfiles_Email});
            pr_datastore1.close(10);
            dsDataStore1.SmartCacheProvider.SetUpdated("PERFILES");
         }
      }

      /// <summary>
      /// Removes the profile. Unlike Insert099 and Update099 it runs no foreign-key check: after
      /// the concurrency check, OnDeleteControls099 refreshes the delete button and program name,
      /// then cursor 11 deletes by e-mail. EndLevel099 is called outside every AnyError test, so a
      /// delete stopped by any check is still rolled back there.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate099( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency099( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls099( ) ;
            AfterConfirm099( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete099( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000913 */
                  pr_datastore1.execute(11, new Object[] {A4Perfiles_Email});
                  // No status of the delete is read; a row changed or removed by someone else is
                  // caught before this point by the concurrency check, which rejects both.
                  pr_datastore1.close(11);
                  dsDataStore1.SmartCacheProvider.SetUpdated("PERFILES");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel099 runs with the mode forced to DLT, and the old mode is restored afterwards.
         // Each switch is sent to the browser together with a freshly signed hash of the mode, so
         // the value the client holds and its token are replaced as a pair.
         sMode9 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         EndLevel099( ) ;
         // Restoring the saved mode keeps later steps on the caller's mode; AfterTrn, for one,
         // checks for INS to decide whether to clear the form.
         Gx_mode = sMode9;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
      }

      /// <summary>
      /// Before a delete, refreshes the delete button for the mode and, only when that left no
      /// error, sets AV11Pgmname to "Perfiles" and sends it to the browser.
      /// </summary>
      protected void OnDeleteControls099( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV11Pgmname = "Perfiles";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11Pgmname", AV11Pgmname);
         }
      }

      /// <summary>
      /// Closes the transaction. Cursor 0 of the concurrency check is opened only outside insert
      /// mode, so it is closed only there. With no error, cursor 1 is closed, the data stores are
      /// committed, and trnEnded tells AfterTrn to run; with an error they are rolled back instead.
      /// Either way IsModified goes back to 0.
      /// </summary>
      protected void EndLevel099( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_datastore1.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete099 is the last hook before the commit; setting AnyError there turns
            // the commit into a rollback.
            BeforeComplete099( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_datastore1.close(1);
            context.CommitDataStores("perfiles",pr_default);
            // ConfirmValues090 runs only if AnyError is still 0 after the commit, while trnEnded
            // is set in either case.
            if ( AnyError == 0 )
            {
               ConfirmValues090( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_datastore1.close(1);
            context.RollbackDataStores("perfiles",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // An error clears any redirect address and return flag set earlier, such as
            // nUserReturn = 1 from Update099 or delete, or the caller address from E12092.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 over the profiles' e-mails and takes the first one; RcdFound9 is 1 when a
      /// row was read and 0 when status 101 reports none. ScanNext099 moves on with the same cursor
      /// and ScanEnd099 closes it, so they are called in that order.
      /// </summary>
      public void ScanStart099( )
      {
         /* Using cursor T000914 */
         pr_datastore1.execute(12);
         RcdFound9 = 0;
         if ( (pr_datastore1.getStatus(12) != 101) )
         {
            RcdFound9 = 1;
            A4Perfiles_Email = T000914_A4Perfiles_Email[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
         }
      }

      /// <summary>
      /// Reads the next e-mail from cursor 12, which ScanStart099 left open; at the end RcdFound9
      /// becomes 0 and A4Perfiles_Email keeps the last e-mail read.
      /// </summary>
      protected void ScanNext099( )
      {
         pr_datastore1.readNext(12);
         RcdFound9 = 0;
         if ( (pr_datastore1.getStatus(12) != 101) )
         {
            RcdFound9 = 1;
            A4Perfiles_Email = T000914_A4Perfiles_Email[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
         }
      }

      protected void ScanEnd099( )
      {
         pr_datastore1.close(12);
      }

      /// <summary>
      /// AfterConfirm099 and the Before hooks below are empty. Each is called at a fixed point of
      /// Insert099, Update099, delete or EndLevel099, and a hook that sets AnyError stops every
      /// step after it.
      /// </summary>
      protected void AfterConfirm099( )
      {
      }

      protected void BeforeInsert099( )
      {
      }

      protected void BeforeUpdate099( )
      {
      }

      protected void BeforeDelete099( )
      {
      }

      protected void BeforeComplete099( )
      {
      }

      /// <summary>
      /// BeforeValidate099 runs first in every save and in CONFIRM_090, ahead of the foreign-key
      /// and concurrency checks.
      /// </summary>
      protected void BeforeValidate099( )
      {
      }

      /// <summary>
      /// Sets the saved (Z) values that the concurrency check compares. With 4 or 0 they come from the
      /// row that T00093 just read, or in insert mode from the values about to be inserted; with -4
      /// they are the current values.
      /// </summary>
      protected void ZM099( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the Z values come from the T00093 buffers, so that cursor must
            // have read the row before this call; in insert mode there is no stored row yet.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z32UNombreUsuario = T00093_A32UNombreUsuario[0];
               Z33Perfiles_Nombre = T00093_A33Perfiles_Nombre[0];
               Z34UApellido = T00093_A34UApellido[0];
               Z35UFiltroAutomatico = T00093_A35UFiltroAutomatico[0];
               Z36UFiltroPrecio = T00093_A36UFiltroPrecio[0];
               Z37UFiltroPrecioMin = T00093_A37UFiltroPrecioMin[0];
               Z38UFiltroPrecioMax = T00093_A38UFiltroPrecioMax[0];
               Z39UFiltroVegetariano = T00093_A39UFiltroVegetariano[0];
               Z40UFiltroVegano = T00093_A40UFiltroVegano[0];
               Z41UFiltroDiabetico = T00093_A41UFiltroDiabetico[0];
               Z42UFiltroCeliaco = T00093_A42UFiltroCeliaco[0];
               Z43UFiltroCalorias = T00093_A43UFiltroCalorias[0];
               Z44UFiltroCaloriasMin = T00093_A44UFiltroCaloriasMin[0];
               Z45UFiltroCaloriasMax = T00093_A45UFiltroCaloriasMax[0];
               Z46UFiltroMomentoDia = T00093_A46UFiltroMomentoDia[0];
               Z47UFiltroMomentoDiaId = T00093_A47UFiltroMomentoDiaId[0];
               Z48UFiltroPuntuacion = T00093_A48UFiltroPuntuacion[0];
               Z49UFiltroPuntuacionMin = T00093_A49UFiltroPuntuacionMin[0];
               Z50UFiltroPuntuacionMax = T00093_A50UFiltroPuntuacionMax[0];
               Z51UFiltroEstacion = T00093_A51UFiltroEstacion[0];
               Z52UFiltroEstacionId = T00093_A52UFiltroEstacionId[0];
               Z53UFiltroDificultad = T00093_A53UFiltroDificultad[0];
               Z54UFiltroDificultadMin = T00093_A54UFiltroDificultadMin[0];
               Z55UFiltroDificultadMax = T00093_A55UFiltroDificultadMax[0];
               Z56UFiltroCantPlatos = T00093_A56UFiltroCantPlatos[0];
               Z57UFiltroCantPlatosMin = T00093_A57UFiltroCantPlatosMin[0];
               Z58UFiltroCantPlatosMax = T00093_A58UFiltroCantPlatosMax[0];
               Z59UFiltroTiempoPreparacion = T00093_A59UFiltroTiempoPreparacion[0];
               Z60UFiltroTiempoPreparacionMin = T00093_A60UFiltroTiempoPreparacionMin[0];
               Z61UFiltroTiempoPreparacionMax = T00093_A61UFiltroTiempoPreparacionMax[0];
            }
            else
            {
               Z32UNombreUsuario = A32UNombreUsuario;
               Z33Perfiles_Nombre = A33Perfiles_Nombre;
               Z34UApellido = A34UApellido;
               Z35UFiltroAutomatico = A35UFiltroAutomatico;
               Z36UFiltroPrecio = A36UFiltroPrecio;
               Z37UFiltroPrecioMin = A37UFiltroPrecioMin;
               Z38UFiltroPrecioMax = A38UFiltroPrecioMax;
               Z39UFiltroVegetariano = A39UFiltroVegetariano;
               Z40UFiltroVegano = A40UFiltroVegano;
               Z41UFiltroDiabetico = A41UFiltroDiabetico;
               Z42UFiltroCeliaco = A42UFiltroCeliaco;
               Z43UFiltroCalorias = A43UFiltroCalorias;
               Z44UFiltroCaloriasMin = A44UFiltroCaloriasMin;
               Z45UFiltroCaloriasMax = A45UFiltroCaloriasMax;
               Z46UFiltroMomentoDia = A46UFiltroMomentoDia;
               Z47UFiltroMomentoDiaId = A47UFiltroMomentoDiaId;
               Z48UFiltroPuntuacion = A48UFiltroPuntuacion;
               Z49UFiltroPuntuacionMin = A49UFiltroPuntuacionMin;
               Z50UFiltroPuntuacionMax = A50UFiltroPuntuacionMax;
               Z51UFiltroEstacion = A51UFiltroEstacion;
               Z52UFiltroEstacionId = A52UFiltroEstacionId;
               Z53UFiltroDificultad = A53UFiltroDificultad;
               Z54UFiltroDificultadMin = A54UFiltroDificultadMin;
               Z55UFiltroDificultadMax = A55UFiltroDificultadMax;
               Z56UFiltroCantPlatos = A56UFiltroCantPlatos;
               Z57UFiltroCantPlatosMin = A57UFiltroCantPlatosMin;
               Z58UFiltroCantPlatosMax = A58UFiltroCantPlatosMax;
               Z59UFiltroTiempoPreparacion = A59UFiltroTiempoPreparacion;
               Z60UFiltroTiempoPreparacionMin = A60UFiltroTiempoPreparacionMin;
               Z61UFiltroTiempoPreparacionMax = A61UFiltroTiempoPreparacionMax;
            }
         }
         // Load099 and ConfirmValues090 pass -4, so the values just loaded or just stored become
         // the saved ones.
         if ( GX_JID == -4 )
         {
            // Only this case also copies the key and the photo into Z4Perfiles_Email and
            // Z31Perfiles_Foto; cases 4 and 0 leave those two untouched.
            Z4Perfiles_Email = A4Perfiles_Email;
            Z31Perfiles_Foto = A31Perfiles_Foto;
            Z32UNombreUsuario = A32UNombreUsuario;
            Z33Perfiles_Nombre = A33Perfiles_Nombre;
            Z34UApellido = A34UApellido;
            Z35UFiltroAutomatico = A35UFiltroAutomatico;
            Z36UFiltroPrecio = A36UFiltroPrecio;
            Z37UFiltroPrecioMin = A37UFiltroPrecioMin;
            Z38UFiltroPrecioMax = A38UFiltroPrecioMax;
            Z39UFiltroVegetariano = A39UFiltroVegetariano;
            Z40UFiltroVegano = A40UFiltroVegano;
            Z41UFiltroDiabetico = A41UFiltroDiabetico;
            Z42UFiltroCeliaco = A42UFiltroCeliaco;
            Z43UFiltroCalorias = A43UFiltroCalorias;
            Z44UFiltroCaloriasMin = A44UFiltroCaloriasMin;
            Z45UFiltroCaloriasMax = A45UFiltroCaloriasMax;
            Z46UFiltroMomentoDia = A46UFiltroMomentoDia;
            Z47UFiltroMomentoDiaId = A47UFiltroMomentoDiaId;
            Z48UFiltroPuntuacion = A48UFiltroPuntuacion;
            Z49UFiltroPuntuacionMin = A49UFiltroPuntuacionMin;
            Z50UFiltroPuntuacionMax = A50UFiltroPuntuacionMax;
            Z51UFiltroEstacion = A51UFiltroEstacion;
            Z52UFiltroEstacionId = A52UFiltroEstacionId;
            Z53UFiltroDificultad = A53UFiltroDificultad;
            Z54UFiltroDificultadMin = A54UFiltroDificultadMin;
            Z55UFiltroDificultadMax = A55UFiltroDificultadMax;
            Z56UFiltroCantPlatos = A56UFiltroCantPlatos;
            Z57UFiltroCantPlatosMin = A57UFiltroCantPlatosMin;
            Z58UFiltroCantPlatosMax = A58UFiltroCantPlatosMax;
            Z59UFiltroTiempoPreparacion = A59UFiltroTiempoPreparacion;
            Z60UFiltroTiempoPreparacionMin = A60UFiltroTiempoPreparacionMin;
            Z61UFiltroTiempoPreparacionMax = A61UFiltroTiempoPreparacionMax;
         }
      }

      /// <summary>
      /// Reads the whole profile of the current e-mail into the A fields and takes them as the saved
      /// values.
      /// </summary>
      protected void Load099( )
      {
         /* Using cursor T00095 */
         pr_datastore1.execute(3, new Object[] {A4Perfiles_Email});
         // RcdFound9 is set only on a hit, so after a miss (status 101) it keeps its earlier
         // value, and the A fields keep theirs.
         if ( (pr_datastore1.getStatus(3) != 101) )
         {
            RcdFound9 = 1;
            A32UNombreUsuario = T00095_A32UNombreUsuario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32UNombreUsuario", A32UNombreUsuario);
            A33Perfiles_Nombre = T00095_A33Perfiles_Nombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33Perfiles_Nombre", A33Perfiles_Nombre);
            A34UApellido = T00095_A34UApellido[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34UApellido", A34UApellido);
            A35UFiltroAutomatico = T00095_A35UFiltroAutomatico[0];
            // Flags go to the browser as one digit with Str(x, 1, 0), while the Min, Max and Id
            // numbers use up to nine digits, left-trimmed. Example: a UFiltroPrecioMin of 250
            // becomes a right-aligned nine-character string that LTrim turns into "250".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35UFiltroAutomatico", StringUtil.Str( A35UFiltroAutomatico, 1, 0));
            A36UFiltroPrecio = T00095_A36UFiltroPrecio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36UFiltroPrecio", StringUtil.Str( A36UFiltroPrecio, 1, 0));
            A37UFiltroPrecioMin = T00095_A37UFiltroPrecioMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37UFiltroPrecioMin", StringUtil.LTrim( StringUtil.Str( A37UFiltroPrecioMin, 9, 0)));
            A38UFiltroPrecioMax = T00095_A38UFiltroPrecioMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38UFiltroPrecioMax", StringUtil.LTrim( StringUtil.Str( A38UFiltroPrecioMax, 9, 0)));
            A39UFiltroVegetariano = T00095_A39UFiltroVegetariano[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39UFiltroVegetariano", StringUtil.Str( A39UFiltroVegetariano, 1, 0));
            A40UFiltroVegano = T00095_A40UFiltroVegano[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40UFiltroVegano", StringUtil.Str( A40UFiltroVegano, 1, 0));
            A41UFiltroDiabetico = T00095_A41UFiltroDiabetico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41UFiltroDiabetico", StringUtil.Str( A41UFiltroDiabetico, 1, 0));
            A42UFiltroCeliaco = T00095_A42UFiltroCeliaco[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42UFiltroCeliaco", StringUtil.Str( A42UFiltroCeliaco, 1, 0));
            A43UFiltroCalorias = T00095_A43UFiltroCalorias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43UFiltroCalorias", StringUtil.Str( A43UFiltroCalorias, 1, 0));
            A44UFiltroCaloriasMin = T00095_A44UFiltroCaloriasMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44UFiltroCaloriasMin", StringUtil.LTrim( StringUtil.Str( A44UFiltroCaloriasMin, 9, 0)));
            A45UFiltroCaloriasMax = T00095_A45UFiltroCaloriasMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45UFiltroCaloriasMax", StringUtil.LTrim( StringUtil.Str( A45UFiltroCaloriasMax, 9, 0)));
            A46UFiltroMomentoDia = T00095_A46UFiltroMomentoDia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UFiltroMomentoDia", StringUtil.Str( A46UFiltroMomentoDia, 1, 0));
            A47UFiltroMomentoDiaId = T00095_A47UFiltroMomentoDiaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UFiltroMomentoDiaId", StringUtil.LTrim( StringUtil.Str( A47UFiltroMomentoDiaId, 9, 0)));
            // Each null flag (n47, n52, n31) is read next to its value; Insert099 and Update099
            // pass these flags ahead of the matching values, so a loaded null is written back as
            // null.
            n47UFiltroMomentoDiaId = T00095_n47UFiltroMomentoDiaId[0];
            A48UFiltroPuntuacion = T00095_A48UFiltroPuntuacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48UFiltroPuntuacion", StringUtil.Str( A48UFiltroPuntuacion, 1, 0));
            A49UFiltroPuntuacionMin = T00095_A49UFiltroPuntuacionMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49UFiltroPuntuacionMin", StringUtil.LTrim( StringUtil.Str( A49UFiltroPuntuacionMin, 9, 0)));
            A50UFiltroPuntuacionMax = T00095_A50UFiltroPuntuacionMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50UFiltroPuntuacionMax", StringUtil.LTrim( StringUtil.Str( A50UFiltroPuntuacionMax, 9, 0)));
            A51UFiltroEstacion = T00095_A51UFiltroEstacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51UFiltroEstacion", StringUtil.Str( A51UFiltroEstacion, 1, 0));
            A52UFiltroEstacionId = T00095_A52UFiltroEstacionId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A52UFiltroEstacionId", StringUtil.LTrim( StringUtil.Str( A52UFiltroEstacionId, 9, 0)));
            n52UFiltroEstacionId = T00095_n52UFiltroEstacionId[0];
            A53UFiltroDificultad = T00095_A53UFiltroDificultad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53UFiltroDificultad", StringUtil.Str( A53UFiltroDificultad, 1, 0));
            A54UFiltroDificultadMin = T00095_A54UFiltroDificultadMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54UFiltroDificultadMin", StringUtil.LTrim( StringUtil.Str( A54UFiltroDificultadMin, 9, 0)));
            A55UFiltroDificultadMax = T00095_A55UFiltroDificultadMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55UFiltroDificultadMax", StringUtil.LTrim( StringUtil.Str( A55UFiltroDificultadMax, 9, 0)));
            A56UFiltroCantPlatos = T00095_A56UFiltroCantPlatos[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56UFiltroCantPlatos", StringUtil.Str( A56UFiltroCantPlatos, 1, 0));
            A57UFiltroCantPlatosMin = T00095_A57UFiltroCantPlatosMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57UFiltroCantPlatosMin", StringUtil.LTrim( StringUtil.Str( A57UFiltroCantPlatosMin, 9, 0)));
            A58UFiltroCantPlatosMax = T00095_A58UFiltroCantPlatosMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58UFiltroCantPlatosMax", StringUtil.LTrim( StringUtil.Str( A58UFiltroCantPlatosMax, 9, 0)));
            A59UFiltroTiempoPreparacion = T00095_A59UFiltroTiempoPreparacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A59UFiltroTiempoPreparacion", StringUtil.Str( A59UFiltroTiempoPreparacion, 1, 0));
            A60UFiltroTiempoPreparacionMin = T00095_A60UFiltroTiempoPreparacionMin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A60UFiltroTiempoPreparacionMin", StringUtil.LTrim( StringUtil.Str( A60UFiltroTiempoPreparacionMin, 9, 0)));
            A61UFiltroTiempoPreparacionMax = T00095_A61UFiltroTiempoPreparacionMax[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A61UFiltroTiempoPreparacionMax", StringUtil.LTrim( StringUtil.Str( A61UFiltroTiempoPreparacionMax, 9, 0)));
            A31Perfiles_Foto = T00095_A31Perfiles_Foto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31Perfiles_Foto", A31Perfiles_Foto);
            // Besides its value, the photo field gets a URL property holding the stored path
            // turned into a site-relative URL.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerfiles_Foto_Internalname, "URL", context.PathToRelativeUrl( A31Perfiles_Foto), true);
            n31Perfiles_Foto = T00095_n31Perfiles_Foto[0];
            // Every column just read, e-mail and photo included, becomes the saved set that the
            // next concurrency check compares against.
            ZM099( -4) ;
         }
         // Cursor 3 is closed whether or not a row was found.
         pr_datastore1.close(3);
      }

      /// <summary>
      /// The profile's e-mail must be one of the users' (table Usuarios).
      /// </summary>
      protected void CheckExtendedTable099( )
      {
         /* Using cursor T00094 */
         pr_datastore1.execute(2, new Object[] {A4Perfiles_Email});
         // Status 101 means no user row has this e-mail; the error is tied to field PERFILES_EMAIL
         // and focus moves to the e-mail edit box.
         if ( (pr_datastore1.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Perfiles Usuarios'.", "ForeignKeyNotFound", 1, "PERFILES_EMAIL");
            AnyError = 1;
            GX_FocusControl = edtPerfiles_Email_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_datastore1.close(2);
      }

      /// <summary>
      /// Insert099 and Update099 call this at their end whether or not the foreign-key check ran.
      /// </summary>
      protected void CloseExtendedTableCursors099( )
      {
         pr_datastore1.close(2);
      }

      /// <summary>
      /// Delete acts on a stored profile, so its button is off while a new one is entered.
      /// </summary>
      protected void standaloneModal( )
      {
         // Display mode (DSP) is not INS, so the delete button is enabled here too;
         // disable_std_buttons then hides it in DSP and DLT.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
         else
         {
            bttBtn_delete_Enabled = 1;
         }
         // The Enabled flag goes to the browser as text, formatted to five positions and
         // left-trimmed, so 0 or 1 is sent as "0" or "1".
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( bttBtn_delete_Enabled, 5, 0)), true);
      }

      protected void standaloneNotModal( )
      {
         // The selection list that BTN_SELECT and PROMPT_4 open belongs to the larger program and is
         // not in these files, so both are drawn hidden.
         bttBtn_select_Visible = 0;
         imgprompt_4_Visible = 0;
         // A form opened for one profile keeps to it: the key comes from the parameter, its field is
         // read only and the toolbar that moves to other profiles is hidden.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7Perfiles_Email)) )
         {
            A4Perfiles_Email = AV7Perfiles_Email;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
            edtPerfiles_Email_Enabled = 0;
            bttBtn_first_Visible = 0;
            bttBtn_previous_Visible = 0;
            bttBtn_next_Visible = 0;
            bttBtn_last_Visible = 0;
         }
      }

      /// <summary>
      /// This form has no property defaults beyond those that initialize_properties sets.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Display shows a profile without changing it and a delete is confirmed with Confirm: neither
      /// shows Delete or the toolbar that moves to other profiles, display has no Confirm, and no
      /// field of either can be changed.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            bttBtn_delete_Visible = 0;
            bttBtn_first_Visible = 0;
            bttBtn_previous_Visible = 0;
            bttBtn_next_Visible = 0;
            bttBtn_last_Visible = 0;
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttBtn_enter_Visible = 0;
            }
            edtPerfiles_Email_Enabled = 0;
            edtPerfiles_Foto_Enabled = 0;
            edtUNombreUsuario_Enabled = 0;
            edtPerfiles_Nombre_Enabled = 0;
            edtUApellido_Enabled = 0;
            edtUFiltroAutomatico_Enabled = 0;
            edtUFiltroPrecio_Enabled = 0;
            edtUFiltroPrecioMin_Enabled = 0;
            edtUFiltroPrecioMax_Enabled = 0;
            edtUFiltroVegetariano_Enabled = 0;
            edtUFiltroVegano_Enabled = 0;
            edtUFiltroDiabetico_Enabled = 0;
            edtUFiltroCeliaco_Enabled = 0;
            edtUFiltroCalorias_Enabled = 0;
            edtUFiltroCaloriasMin_Enabled = 0;
            edtUFiltroCaloriasMax_Enabled = 0;
            edtUFiltroMomentoDia_Enabled = 0;
            edtUFiltroMomentoDiaId_Enabled = 0;
            edtUFiltroPuntuacion_Enabled = 0;
            edtUFiltroPuntuacionMin_Enabled = 0;
            edtUFiltroPuntuacionMax_Enabled = 0;
            edtUFiltroEstacion_Enabled = 0;
            edtUFiltroEstacionId_Enabled = 0;
            edtUFiltroDificultad_Enabled = 0;
            edtUFiltroDificultadMin_Enabled = 0;
            edtUFiltroDificultadMax_Enabled = 0;
            edtUFiltroCantPlatos_Enabled = 0;
            edtUFiltroCantPlatosMin_Enabled = 0;
            edtUFiltroCantPlatosMax_Enabled = 0;
            edtUFiltroTiempoPreparacion_Enabled = 0;
            edtUFiltroTiempoPreparacionMin_Enabled = 0;
            edtUFiltroTiempoPreparacionMax_Enabled = 0;
         }
      }

      /// <summary>
      /// Checks the loaded record as its save would; with no error it counts as confirmed.
      /// </summary>
      protected void CONFIRM_090( )
      {
         BeforeValidate099( ) ;
         if ( AnyError == 0 )
         {
            // In delete mode only the delete controls run, as in delete itself; other modes check
            // that the e-mail belongs to a user and close that cursor at once.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls099( ) ;
            }
            else
            {
               CheckExtendedTable099( ) ;
               CloseExtendedTableCursors099( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed goes to the browser as text; ConfirmValues090 sets it back to 0 after a
            // commit.
            IsConfirmed = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( IsConfirmed, 4, 0)));
         }
      }

      /// <summary>
      /// After a commit the values just stored are the saved ones, so the form drawn next checks its
      /// following change against this row.
      /// </summary>
      protected void ConfirmValues090( )
      {
         ZM099( -4) ;
         IsConfirmed = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( IsConfirmed, 4, 0)));
      }

      /// <summary>
      /// The buttons of this form keep one caption, so there is none to reset.
      /// </summary>
      protected void ResetCaption090( )
      {
      }

      /// <summary>
      /// Once a transaction has ended, runs After Trn and gets the form ready again; after an insert it
      /// is blank for the next profile.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is set only by EndLevel099 after a commit with no error, and it is cleared
         // here, so the event runs once for each committed transaction.
         if ( trnEnded == 1 )
         {
            /* Execute user event: After Trn */
            E12092 ();
            trnEnded = 0;
            // standaloneNotModal runs before standaloneModal: it may put the key back from
            // AV7Perfiles_Email before the delete button is set for the mode.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // Only insert mode clears the form; after an update or delete the A fields are kept.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               /* Clear variables for new insertion. */
               InitAll099( ) ;
            }
         }
      }

      /// <summary>
      /// Start: a calling page leaves the context of the call in the web session.
      /// </summary>
      protected void E11092( )
      {
         /* Start Routine */
         AV9TrnContext.FromXml(AV10WebSession.Get("TrnContext"));
      }

      /// <summary>
      /// After Trn: when a calling page left its URL, the browser goes back there.
      /// </summary>
      protected void E12092( )
      {
         /* After Trn Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9TrnContext.gxTpr_Callerurl)) )
         {
            // wjLoc takes the caller URL and nUserReturn becomes 1; with an empty caller URL
            // neither is set, and EndLevel099 clears both of these fields when an error is left.
            context.wjLoc = AV9TrnContext.gxTpr_Callerurl;
            context.nUserReturn = 1;
         }
      }

   }

}
