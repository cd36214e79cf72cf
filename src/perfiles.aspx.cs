/*
 * Shows and edits one profile record, keyed by its e-mail, with names, a photo and numeric filter
 * settings. webExecute reads the first URL parameter: two values answer Ajax calls at once, and
 * the others set the mode and e-mail before UserMain runs two steps in turn.
 * standaloneStartupServer reads, range-checks and verifies the posted form, and Process then runs
 * the pressed button's event. render writes the page, and SendCloseFormHiddens writes the hidden
 * fields that the next post reads back. The A fields hold current values and the Z fields those
 * last drawn, and GXKey, taken from the session cookie, signs and checks the mode.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Search;
using GeneXus.Programs;
using System.Data.SqlClient;
using GeneXus.Data.ADO;
using GeneXus.Db.Upd;
namespace GeneXus.Programs {
	public partial class perfiles : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the Start event and applies default properties, then, if neither raised an error,
		/// loads the request's state. A POST reads every field back from the form, range-checks
		/// each number, restores the saved Z values and hidden parameters, picks up the photo and
		/// verifies the signed mode before standaloneNotModal runs. Any other method chooses by
		/// mode: viewer loads one record for display, and the other modes load the record by key
		/// unless inserting. It must run before Process, which relies on the values and the
		/// AnyError it leaves.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// The flag stays 0 while the Start event E11092 runs and becomes 1 once it returns, so
			// the defaults below are applied after whatever the Start event set.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E11092 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// An error raised by the Start event or the defaults skips this whole block, so no
			// posted value is read and no record is loaded.
			if ( ( AnyError == 0 ) )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST")==0 )
				{
					// Each value read from the form is echoed into the Ajax response under its
					// attribute name, so the client holds the same value the server now uses. The
					// text fields are taken as posted, with no range check.
					A4Perfiles_Email = cgiGet( edtPerfiles_Email_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
					A31Perfiles_Foto = cgiGet( edtPerfiles_Foto_Internalname);
					n31Perfiles_Foto = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31Perfiles_Foto", A31Perfiles_Foto);
					// n31Perfiles_Foto marks the photo as null. It is first cleared, then set to
					// true when the posted text is empty or holds only trailing spaces, which
					// RTrim removes before the test.
					n31Perfiles_Foto = String.IsNullOrEmpty(StringUtil.RTrim( A31Perfiles_Foto));
					A32UNombreUsuario = cgiGet( edtUNombreUsuario_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32UNombreUsuario", A32UNombreUsuario);
					A33Perfiles_Nombre = cgiGet( edtPerfiles_Nombre_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33Perfiles_Nombre", A33Perfiles_Nombre);
					A34UApellido = cgiGet( edtUApellido_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34UApellido", A34UApellido);
					// One-digit fields accept 0 to 9. A value outside that range queues the
					// GXM_badnum message on this field, sets AnyError and wbErr, moves focus here
					// and resets the value to 0, echoing "0". Checking goes on for the other
					// fields, so several messages can queue and focus ends on the last field that
					// failed. Example: a posted 12 gives an error and 0, while a posted 3 is
					// stored as 3.
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroAutomatico_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroAutomatico_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROAUTOMATICO");
						AnyError = 1;
						GX_FocusControl = edtUFiltroAutomatico_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A35UFiltroAutomatico = 0;
						// A one-digit value is written with Str width 1, so there is no padding to
						// trim; the nine-digit fields below add LTrim.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35UFiltroAutomatico", StringUtil.Str( A35UFiltroAutomatico, 1, 0));
					}
					else
					{
						// The number from CToN is cast to short, which drops any fraction, so a
						// posted 3.7 passes the range test above and is stored as 3.
						A35UFiltroAutomatico = (short)(context.localUtil.CToN( cgiGet( edtUFiltroAutomatico_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35UFiltroAutomatico", StringUtil.Str( A35UFiltroAutomatico, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroPrecio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroPrecio_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROPRECIO");
						AnyError = 1;
						GX_FocusControl = edtUFiltroPrecio_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A36UFiltroPrecio = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36UFiltroPrecio", StringUtil.Str( A36UFiltroPrecio, 1, 0));
					}
					else
					{
						A36UFiltroPrecio = (short)(context.localUtil.CToN( cgiGet( edtUFiltroPrecio_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36UFiltroPrecio", StringUtil.Str( A36UFiltroPrecio, 1, 0));
					}
					// Nine-digit fields accept 0 to 999999999, which fits in an int. They are
					// echoed as Str with width 9 and then LTrim, so 1500 is padded to nine
					// characters and sent back as "1500".
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroPrecioMin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroPrecioMin_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROPRECIOMIN");
						AnyError = 1;
						GX_FocusControl = edtUFiltroPrecioMin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A37UFiltroPrecioMin = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37UFiltroPrecioMin", StringUtil.LTrim( StringUtil.Str( A37UFiltroPrecioMin, 9, 0)));
					}
					else
					{
						A37UFiltroPrecioMin = (int)(context.localUtil.CToN( cgiGet( edtUFiltroPrecioMin_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37UFiltroPrecioMin", StringUtil.LTrim( StringUtil.Str( A37UFiltroPrecioMin, 9, 0)));
					}
					// Each minimum and maximum is checked on its own against the same 0 to
					// 999999999 range; the two bounds of a pair are not compared with each other
					// at this step.
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroPrecioMax_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroPrecioMax_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROPRECIOMAX");
						AnyError = 1;
						GX_FocusControl = edtUFiltroPrecioMax_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A38UFiltroPrecioMax = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38UFiltroPrecioMax", StringUtil.LTrim( StringUtil.Str( A38UFiltroPrecioMax, 9, 0)));
					}
					else
					{
						A38UFiltroPrecioMax = (int)(context.localUtil.CToN( cgiGet( edtUFiltroPrecioMax_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38UFiltroPrecioMax", StringUtil.LTrim( StringUtil.Str( A38UFiltroPrecioMax, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroVegetariano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroVegetariano_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROVEGETARIANO");
						AnyError = 1;
						GX_FocusControl = edtUFiltroVegetariano_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A39UFiltroVegetariano = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39UFiltroVegetariano", StringUtil.Str( A39UFiltroVegetariano, 1, 0));
					}
					else
					{
						A39UFiltroVegetariano = (short)(context.localUtil.CToN( cgiGet( edtUFiltroVegetariano_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39UFiltroVegetariano", StringUtil.Str( A39UFiltroVegetariano, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroVegano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroVegano_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROVEGANO");
						AnyError = 1;
						GX_FocusControl = edtUFiltroVegano_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A40UFiltroVegano = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40UFiltroVegano", StringUtil.Str( A40UFiltroVegano, 1, 0));
					}
					else
					{
						A40UFiltroVegano = (short)(context.localUtil.CToN( cgiGet( edtUFiltroVegano_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40UFiltroVegano", StringUtil.Str( A40UFiltroVegano, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroDiabetico_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroDiabetico_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTRODIABETICO");
						AnyError = 1;
						GX_FocusControl = edtUFiltroDiabetico_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A41UFiltroDiabetico = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41UFiltroDiabetico", StringUtil.Str( A41UFiltroDiabetico, 1, 0));
					}
					else
					{
						A41UFiltroDiabetico = (short)(context.localUtil.CToN( cgiGet( edtUFiltroDiabetico_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41UFiltroDiabetico", StringUtil.Str( A41UFiltroDiabetico, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroCeliaco_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroCeliaco_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROCELIACO");
						AnyError = 1;
						GX_FocusControl = edtUFiltroCeliaco_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A42UFiltroCeliaco = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42UFiltroCeliaco", StringUtil.Str( A42UFiltroCeliaco, 1, 0));
					}
					else
					{
						A42UFiltroCeliaco = (short)(context.localUtil.CToN( cgiGet( edtUFiltroCeliaco_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42UFiltroCeliaco", StringUtil.Str( A42UFiltroCeliaco, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroCalorias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroCalorias_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROCALORIAS");
						AnyError = 1;
						GX_FocusControl = edtUFiltroCalorias_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A43UFiltroCalorias = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43UFiltroCalorias", StringUtil.Str( A43UFiltroCalorias, 1, 0));
					}
					else
					{
						A43UFiltroCalorias = (short)(context.localUtil.CToN( cgiGet( edtUFiltroCalorias_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43UFiltroCalorias", StringUtil.Str( A43UFiltroCalorias, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroCaloriasMin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroCaloriasMin_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROCALORIASMIN");
						AnyError = 1;
						GX_FocusControl = edtUFiltroCaloriasMin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A44UFiltroCaloriasMin = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44UFiltroCaloriasMin", StringUtil.LTrim( StringUtil.Str( A44UFiltroCaloriasMin, 9, 0)));
					}
					else
					{
						A44UFiltroCaloriasMin = (int)(context.localUtil.CToN( cgiGet( edtUFiltroCaloriasMin_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44UFiltroCaloriasMin", StringUtil.LTrim( StringUtil.Str( A44UFiltroCaloriasMin, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroCaloriasMax_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroCaloriasMax_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROCALORIASMAX");
						AnyError = 1;
						GX_FocusControl = edtUFiltroCaloriasMax_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A45UFiltroCaloriasMax = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45UFiltroCaloriasMax", StringUtil.LTrim( StringUtil.Str( A45UFiltroCaloriasMax, 9, 0)));
					}
					else
					{
						A45UFiltroCaloriasMax = (int)(context.localUtil.CToN( cgiGet( edtUFiltroCaloriasMax_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45UFiltroCaloriasMax", StringUtil.LTrim( StringUtil.Str( A45UFiltroCaloriasMax, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroMomentoDia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroMomentoDia_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROMOMENTODIA");
						AnyError = 1;
						GX_FocusControl = edtUFiltroMomentoDia_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A46UFiltroMomentoDia = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UFiltroMomentoDia", StringUtil.Str( A46UFiltroMomentoDia, 1, 0));
					}
					else
					{
						A46UFiltroMomentoDia = (short)(context.localUtil.CToN( cgiGet( edtUFiltroMomentoDia_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UFiltroMomentoDia", StringUtil.Str( A46UFiltroMomentoDia, 1, 0));
					}
					// Ids take nine digits like the bounds, but unlike them they have a null flag
					// that is set right after the value is read.
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroMomentoDiaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroMomentoDiaId_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROMOMENTODIAID");
						AnyError = 1;
						GX_FocusControl = edtUFiltroMomentoDiaId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A47UFiltroMomentoDiaId = 0;
						n47UFiltroMomentoDiaId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UFiltroMomentoDiaId", StringUtil.LTrim( StringUtil.Str( A47UFiltroMomentoDiaId, 9, 0)));
					}
					else
					{
						A47UFiltroMomentoDiaId = (int)(context.localUtil.CToN( cgiGet( edtUFiltroMomentoDiaId_Internalname), ",", "."));
						n47UFiltroMomentoDiaId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UFiltroMomentoDiaId", StringUtil.LTrim( StringUtil.Str( A47UFiltroMomentoDiaId, 9, 0)));
					}
					// Zero means null for this id. A posted 0, or the 0 left by a failed range
					// check, sets n47UFiltroMomentoDiaId to true, and any other value leaves it
					// false.
					n47UFiltroMomentoDiaId = (0==A47UFiltroMomentoDiaId);
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroPuntuacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroPuntuacion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROPUNTUACION");
						AnyError = 1;
						GX_FocusControl = edtUFiltroPuntuacion_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A48UFiltroPuntuacion = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48UFiltroPuntuacion", StringUtil.Str( A48UFiltroPuntuacion, 1, 0));
					}
					else
					{
						A48UFiltroPuntuacion = (short)(context.localUtil.CToN( cgiGet( edtUFiltroPuntuacion_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48UFiltroPuntuacion", StringUtil.Str( A48UFiltroPuntuacion, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroPuntuacionMin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroPuntuacionMin_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROPUNTUACIONMIN");
						AnyError = 1;
						GX_FocusControl = edtUFiltroPuntuacionMin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A49UFiltroPuntuacionMin = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49UFiltroPuntuacionMin", StringUtil.LTrim( StringUtil.Str( A49UFiltroPuntuacionMin, 9, 0)));
					}
					else
					{
						A49UFiltroPuntuacionMin = (int)(context.localUtil.CToN( cgiGet( edtUFiltroPuntuacionMin_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49UFiltroPuntuacionMin", StringUtil.LTrim( StringUtil.Str( A49UFiltroPuntuacionMin, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroPuntuacionMax_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroPuntuacionMax_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROPUNTUACIONMAX");
						AnyError = 1;
						GX_FocusControl = edtUFiltroPuntuacionMax_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A50UFiltroPuntuacionMax = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50UFiltroPuntuacionMax", StringUtil.LTrim( StringUtil.Str( A50UFiltroPuntuacionMax, 9, 0)));
					}
					else
					{
						A50UFiltroPuntuacionMax = (int)(context.localUtil.CToN( cgiGet( edtUFiltroPuntuacionMax_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50UFiltroPuntuacionMax", StringUtil.LTrim( StringUtil.Str( A50UFiltroPuntuacionMax, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroEstacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroEstacion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROESTACION");
						AnyError = 1;
						GX_FocusControl = edtUFiltroEstacion_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A51UFiltroEstacion = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51UFiltroEstacion", StringUtil.Str( A51UFiltroEstacion, 1, 0));
					}
					else
					{
						A51UFiltroEstacion = (short)(context.localUtil.CToN( cgiGet( edtUFiltroEstacion_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51UFiltroEstacion", StringUtil.Str( A51UFiltroEstacion, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroEstacionId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroEstacionId_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROESTACIONID");
						AnyError = 1;
						GX_FocusControl = edtUFiltroEstacionId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A52UFiltroEstacionId = 0;
						n52UFiltroEstacionId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A52UFiltroEstacionId", StringUtil.LTrim( StringUtil.Str( A52UFiltroEstacionId, 9, 0)));
					}
					else
					{
						A52UFiltroEstacionId = (int)(context.localUtil.CToN( cgiGet( edtUFiltroEstacionId_Internalname), ",", "."));
						n52UFiltroEstacionId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A52UFiltroEstacionId", StringUtil.LTrim( StringUtil.Str( A52UFiltroEstacionId, 9, 0)));
					}
					// The same zero-means-null rule holds for A52UFiltroEstacionId and its flag.
					n52UFiltroEstacionId = (0==A52UFiltroEstacionId);
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroDificultad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroDificultad_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTRODIFICULTAD");
						AnyError = 1;
						GX_FocusControl = edtUFiltroDificultad_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A53UFiltroDificultad = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53UFiltroDificultad", StringUtil.Str( A53UFiltroDificultad, 1, 0));
					}
					else
					{
						A53UFiltroDificultad = (short)(context.localUtil.CToN( cgiGet( edtUFiltroDificultad_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53UFiltroDificultad", StringUtil.Str( A53UFiltroDificultad, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroDificultadMin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroDificultadMin_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTRODIFICULTADMIN");
						AnyError = 1;
						GX_FocusControl = edtUFiltroDificultadMin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A54UFiltroDificultadMin = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54UFiltroDificultadMin", StringUtil.LTrim( StringUtil.Str( A54UFiltroDificultadMin, 9, 0)));
					}
					else
					{
						A54UFiltroDificultadMin = (int)(context.localUtil.CToN( cgiGet( edtUFiltroDificultadMin_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54UFiltroDificultadMin", StringUtil.LTrim( StringUtil.Str( A54UFiltroDificultadMin, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroDificultadMax_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroDificultadMax_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTRODIFICULTADMAX");
						AnyError = 1;
						GX_FocusControl = edtUFiltroDificultadMax_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A55UFiltroDificultadMax = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55UFiltroDificultadMax", StringUtil.LTrim( StringUtil.Str( A55UFiltroDificultadMax, 9, 0)));
					}
					else
					{
						A55UFiltroDificultadMax = (int)(context.localUtil.CToN( cgiGet( edtUFiltroDificultadMax_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55UFiltroDificultadMax", StringUtil.LTrim( StringUtil.Str( A55UFiltroDificultadMax, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroCantPlatos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroCantPlatos_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROCANTPLATOS");
						AnyError = 1;
						GX_FocusControl = edtUFiltroCantPlatos_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A56UFiltroCantPlatos = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56UFiltroCantPlatos", StringUtil.Str( A56UFiltroCantPlatos, 1, 0));
					}
					else
					{
						A56UFiltroCantPlatos = (short)(context.localUtil.CToN( cgiGet( edtUFiltroCantPlatos_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A56UFiltroCantPlatos", StringUtil.Str( A56UFiltroCantPlatos, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroCantPlatosMin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroCantPlatosMin_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROCANTPLATOSMIN");
						AnyError = 1;
						GX_FocusControl = edtUFiltroCantPlatosMin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A57UFiltroCantPlatosMin = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57UFiltroCantPlatosMin", StringUtil.LTrim( StringUtil.Str( A57UFiltroCantPlatosMin, 9, 0)));
					}
					else
					{
						A57UFiltroCantPlatosMin = (int)(context.localUtil.CToN( cgiGet( edtUFiltroCantPlatosMin_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57UFiltroCantPlatosMin", StringUtil.LTrim( StringUtil.Str( A57UFiltroCantPlatosMin, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroCantPlatosMax_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroCantPlatosMax_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROCANTPLATOSMAX");
						AnyError = 1;
						GX_FocusControl = edtUFiltroCantPlatosMax_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A58UFiltroCantPlatosMax = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58UFiltroCantPlatosMax", StringUtil.LTrim( StringUtil.Str( A58UFiltroCantPlatosMax, 9, 0)));
					}
					else
					{
						A58UFiltroCantPlatosMax = (int)(context.localUtil.CToN( cgiGet( edtUFiltroCantPlatosMax_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58UFiltroCantPlatosMax", StringUtil.LTrim( StringUtil.Str( A58UFiltroCantPlatosMax, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROTIEMPOPREPARACION");
						AnyError = 1;
						GX_FocusControl = edtUFiltroTiempoPreparacion_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A59UFiltroTiempoPreparacion = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A59UFiltroTiempoPreparacion", StringUtil.Str( A59UFiltroTiempoPreparacion, 1, 0));
					}
					else
					{
						A59UFiltroTiempoPreparacion = (short)(context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacion_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A59UFiltroTiempoPreparacion", StringUtil.Str( A59UFiltroTiempoPreparacion, 1, 0));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacionMin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacionMin_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROTIEMPOPREPARACIONMIN");
						AnyError = 1;
						GX_FocusControl = edtUFiltroTiempoPreparacionMin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A60UFiltroTiempoPreparacionMin = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A60UFiltroTiempoPreparacionMin", StringUtil.LTrim( StringUtil.Str( A60UFiltroTiempoPreparacionMin, 9, 0)));
					}
					else
					{
						A60UFiltroTiempoPreparacionMin = (int)(context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacionMin_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A60UFiltroTiempoPreparacionMin", StringUtil.LTrim( StringUtil.Str( A60UFiltroTiempoPreparacionMin, 9, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacionMax_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacionMax_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "UFILTROTIEMPOPREPARACIONMAX");
						AnyError = 1;
						GX_FocusControl = edtUFiltroTiempoPreparacionMax_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A61UFiltroTiempoPreparacionMax = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A61UFiltroTiempoPreparacionMax", StringUtil.LTrim( StringUtil.Str( A61UFiltroTiempoPreparacionMax, 9, 0)));
					}
					else
					{
						A61UFiltroTiempoPreparacionMax = (int)(context.localUtil.CToN( cgiGet( edtUFiltroTiempoPreparacionMax_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A61UFiltroTiempoPreparacionMax", StringUtil.LTrim( StringUtil.Str( A61UFiltroTiempoPreparacionMax, 9, 0)));
					}
					/* Read saved values. */
					Z4Perfiles_Email = cgiGet( "Z4Perfiles_Email");
					// The Z fields come from hidden inputs that SendCloseFormHiddens wrote when
					// the page was last drawn, so they hold the values the form started from
					// rather than what the user typed. Z4Perfiles_Email, read just above, is
					// compared with the posted e-mail in the signature check below.
					Z35UFiltroAutomatico = (short)(context.localUtil.CToN( cgiGet( "Z35UFiltroAutomatico"), ",", "."));
					Z36UFiltroPrecio = (short)(context.localUtil.CToN( cgiGet( "Z36UFiltroPrecio"), ",", "."));
					Z37UFiltroPrecioMin = (int)(context.localUtil.CToN( cgiGet( "Z37UFiltroPrecioMin"), ",", "."));
					Z38UFiltroPrecioMax = (int)(context.localUtil.CToN( cgiGet( "Z38UFiltroPrecioMax"), ",", "."));
					Z39UFiltroVegetariano = (short)(context.localUtil.CToN( cgiGet( "Z39UFiltroVegetariano"), ",", "."));
					Z40UFiltroVegano = (short)(context.localUtil.CToN( cgiGet( "Z40UFiltroVegano"), ",", "."));
					Z41UFiltroDiabetico = (short)(context.localUtil.CToN( cgiGet( "Z41UFiltroDiabetico"), ",", "."));
					Z42UFiltroCeliaco = (short)(context.localUtil.CToN( cgiGet( "Z42UFiltroCeliaco"), ",", "."));
					Z43UFiltroCalorias = (short)(context.localUtil.CToN( cgiGet( "Z43UFiltroCalorias"), ",", "."));
					Z44UFiltroCaloriasMin = (int)(context.localUtil.CToN( cgiGet( "Z44UFiltroCaloriasMin"), ",", "."));
					Z45UFiltroCaloriasMax = (int)(context.localUtil.CToN( cgiGet( "Z45UFiltroCaloriasMax"), ",", "."));
					Z46UFiltroMomentoDia = (short)(context.localUtil.CToN( cgiGet( "Z46UFiltroMomentoDia"), ",", "."));
					Z47UFiltroMomentoDiaId = (int)(context.localUtil.CToN( cgiGet( "Z47UFiltroMomentoDiaId"), ",", "."));
					// The null flag is recomputed from the current A47UFiltroMomentoDiaId, not
					// from Z47UFiltroMomentoDiaId, so it gives the same result as the test made
					// right after the field was read.
					n47UFiltroMomentoDiaId = (0==A47UFiltroMomentoDiaId);
					Z48UFiltroPuntuacion = (short)(context.localUtil.CToN( cgiGet( "Z48UFiltroPuntuacion"), ",", "."));
					Z49UFiltroPuntuacionMin = (int)(context.localUtil.CToN( cgiGet( "Z49UFiltroPuntuacionMin"), ",", "."));
					Z50UFiltroPuntuacionMax = (int)(context.localUtil.CToN( cgiGet( "Z50UFiltroPuntuacionMax"), ",", "."));
					Z51UFiltroEstacion = (short)(context.localUtil.CToN( cgiGet( "Z51UFiltroEstacion"), ",", "."));
					Z52UFiltroEstacionId = (int)(context.localUtil.CToN( cgiGet( "Z52UFiltroEstacionId"), ",", "."));
					n52UFiltroEstacionId = (0==A52UFiltroEstacionId);
					Z53UFiltroDificultad = (short)(context.localUtil.CToN( cgiGet( "Z53UFiltroDificultad"), ",", "."));
					Z54UFiltroDificultadMin = (int)(context.localUtil.CToN( cgiGet( "Z54UFiltroDificultadMin"), ",", "."));
					Z55UFiltroDificultadMax = (int)(context.localUtil.CToN( cgiGet( "Z55UFiltroDificultadMax"), ",", "."));
					Z56UFiltroCantPlatos = (short)(context.localUtil.CToN( cgiGet( "Z56UFiltroCantPlatos"), ",", "."));
					Z57UFiltroCantPlatosMin = (int)(context.localUtil.CToN( cgiGet( "Z57UFiltroCantPlatosMin"), ",", "."));
					Z58UFiltroCantPlatosMax = (int)(context.localUtil.CToN( cgiGet( "Z58UFiltroCantPlatosMax"), ",", "."));
					Z59UFiltroTiempoPreparacion = (short)(context.localUtil.CToN( cgiGet( "Z59UFiltroTiempoPreparacion"), ",", "."));
					Z60UFiltroTiempoPreparacionMin = (int)(context.localUtil.CToN( cgiGet( "Z60UFiltroTiempoPreparacionMin"), ",", "."));
					Z61UFiltroTiempoPreparacionMax = (int)(context.localUtil.CToN( cgiGet( "Z61UFiltroTiempoPreparacionMax"), ",", "."));
					// IsConfirmed and IsModified make the round trip through hidden fields written
					// with width 4.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// The mode is read from two hidden fields. The vMODE value read three lines
					// below replaces this one, and SendCloseFormHiddens writes both from the same
					// Gx_mode.
					Gx_mode = cgiGet( "Mode");
					// AV7Perfiles_Email comes back from vPERFILES_EMAIL and replaces the value
					// webExecute took from the URL for this request.
					AV7Perfiles_Email = cgiGet( "vPERFILES_EMAIL");
					AV11Pgmname = cgiGet( "vPGMNAME");
					Gx_mode = cgiGet( "vMODE");
					// The photo's name and type start from the hidden fields. When a file came
					// with the post, the upload's own name and type replace them.
					edtPerfiles_Foto_Filename = cgiGet( "PERFILES_FOTO_Filename");
					edtPerfiles_Foto_Filetype = cgiGet( "PERFILES_FOTO_Filetype");
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A31Perfiles_Foto)) )
					{
						edtPerfiles_Foto_Filename = CGIGetFileName(edtPerfiles_Foto_Internalname);
						edtPerfiles_Foto_Filetype = CGIGetFileType(edtPerfiles_Foto_Internalname);
					}
					// With no file uploaded, the photo keeps the stored path that render wrote to
					// PERFILES_FOTO_gxBlob, and its null flag is set again from that path; an
					// empty stored path leaves the photo null.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A31Perfiles_Foto)) )
					{
						GXCCtlgxBlob = "PERFILES_FOTO_gxBlob";
						A31Perfiles_Foto = cgiGet( GXCCtlgxBlob);
						n31Perfiles_Foto = false;
						n31Perfiles_Foto = String.IsNullOrEmpty(StringUtil.RTrim( A31Perfiles_Foto));
					}
					// GXKey is rebuilt from the session cookie and the server key. It has to equal
					// the key render used to sign hsh, so a post sent under a different session
					// cookie fails the check.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// The signed string is "hshPerfiles" followed by the mode, formatted with the
					// "@!" picture and right-trimmed. With mode UPD it is "hshPerfilesUPD".
					forbiddenHiddens = "hshPerfiles";
					forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"));
					hsh = cgiGet( "hsh");
					// The signature is checked when the e-mail matches its saved value or the mode
					// is INS. On failure the request is logged and answered with a 403 page, and
					// AnyError and GxWebError are set before returning, so standaloneNotModal is
					// skipped, UserMain skips Process and webExecute skips render. Example: a page
					// drawn in UPD whose vMODE comes back as DLT builds "hshPerfilesDLT", which
					// does not match the hash signed for "hshPerfilesUPD".
					if ( ( ( StringUtil.StrCmp(A4Perfiles_Email, Z4Perfiles_Email) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
					{
						GXUtil.WriteLog("perfiles:[SecurityCheckFailed value for]Gx_mode:"+StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Reached only by a post that passed the signature check or that the check did
					// not cover.
					standaloneNotModal( ) ;
				}
				else
				{
					// A non-POST request reads no form values. standaloneNotModal runs first, and
					// then the mode decides what is loaded.
					standaloneNotModal( ) ;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						// A viewer request always displays. The mode is forced to DSP and its
						// signed token sent, the e-mail comes from the next URL parameter, and
						// getEqualNoModal loads that record. DSP is then set and signed again, the
						// standard buttons are disabled, and standaloneModal runs last.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
						A4Perfiles_Email = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4Perfiles_Email", A4Perfiles_Email);
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							// For DSP the mode is switched to UPD and its signed token sent, then
							// DSP is restored and its own token sent, so the last values the
							// client receives are the ones for DSP. sMode9 only holds the mode
							// across the switch.
							sMode9 = Gx_mode;
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
							Gx_mode = sMode9;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
						}
						standaloneModal( ) ;
						// Every mode but INS loads the record by key, and a RcdFound9 of 1 means
						// it was found. In DLT mode CONFIRM_090 then runs and, if it raises no
						// error, focus goes to the Confirm button. When no record matches,
						// GXM_noinsert is shown on the e-mail field, AnyError is set and focus
						// moves to that field.
						if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound9 == 1 )
							{
								if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
								{
									/* Confirm record */
									CONFIRM_090( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "PERFILES_EMAIL");
								AnyError = 1;
								GX_FocusControl = edtPerfiles_Email_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Each page instance gets its own GxContext, the DataStore1 data store and the Carmine
		/// theme, and is marked as the main program.
		/// </summary>
		public perfiles( )
		{
			context = new GxContext(  );
			dsDataStore1 = context.GetDataStore("DataStore1");
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// The request entry. The first URL parameter is the mode (INS, UPD, DLT, DSP or viewer) or one
		/// of the two Ajax calls, and the next one is the profile's e-mail.
		/// </summary>
		protected override void webExecute( )
		{
			// Both initializers run before any parameter is read, so every path below, Ajax or
			// page, starts from initialized fields.
			initialize( ) ;
			initialize_properties( ) ;
			// GXKey is the session cookie decrypted with the server key. SendCloseFormHiddens
			// signs hsh with it, and standaloneStartupServer checks hsh against it.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			gxfirstwebparm = GetFirstPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The two Ajax actions answer at once: one validates the e-mail passed as the next
			// parameter, and the other loads the record for it through gxLoad_5. Neither runs
			// UserMain or render, and cleanup still runs after them.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_Valid_Perfiles_email") == 0 )
			{
				Valid_Perfiles_email( GetNextPar( )) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
			{
				A4Perfiles_Email = GetNextPar( );
				gxLoad_5( A4Perfiles_Email) ;
			}
			else
			{
				// The viewer mode reads its e-mail in standaloneStartupServer.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					// Any other first parameter is taken as the mode and the second as
					// AV7Perfiles_Email; for example, a first parameter of UPD sets Gx_mode to
					// UPD. Both values are echoed to the Ajax response.
					Gx_mode = gxfirstwebparm;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					AV7Perfiles_Email = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7Perfiles_Email", AV7Perfiles_Email);
				}
				UserMain( ) ;
				// An nUserReturn of 1 left by UserMain sends control back to the caller; whether
				// the page is still drawn is decided by the test below.
				if ( context.nUserReturn == 1 )
				{
					context.ReturnToCaller( ) ;
				}
				// The HTML page is written only when no 403 page was produced and no redirect is
				// pending, so an error response is never followed by the form.
				if ( ( GxWebError == 0 ) && ! context.WillRedirect( ) )
				{
					GxWebStd.set_html_headers( context, 0, "", "");
					render( ) ;
				}
			}
			// cleanup runs on every path, after an Ajax answer as well as after a drawn page.
			cleanup( ) ;
		}

		/// <summary>
		/// Runs the request in a fixed order: first the startup that reads and checks input, then,
		/// unless that produced an error page, disable_std_buttons and the pressed button's event.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartupServer( ) ;
			if ( GxWebError == 0 )
			{
				disable_std_buttons( ) ;
				Process( ) ;
			}
		}

		/// <summary>
		/// Runs the event of the button that was pressed, which the post names in _EventName. A posted
		/// value that failed its check keeps the form where it is: no other profile is shown.
		/// </summary>
		protected void Process( )
		{
			// Only a POST carries a button event. A GET goes straight on to render with the state
			// that standaloneStartupServer loaded.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				// The event names end in a dot and must match those given to the buttons in
				// render. Enter and Delete run even when AnyError is set.
				if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
				{
					btn_enter( ) ;
				}
				else if ( StringUtil.StrCmp(sEvt, "EDELETE.") == 0 )
				{
					btn_delete( ) ;
				}
				else if ( ( StringUtil.StrCmp(sEvt, "EFIRST.") == 0 ) && ( AnyError == 0 ) )
				{
					btn_first( ) ;
				}
				else if ( ( StringUtil.StrCmp(sEvt, "EPREVIOUS.") == 0 ) && ( AnyError == 0 ) )
				{
					btn_previous( ) ;
				}
				else if ( ( StringUtil.StrCmp(sEvt, "ENEXT.") == 0 ) && ( AnyError == 0 ) )
				{
					btn_next( ) ;
				}
				else if ( ( StringUtil.StrCmp(sEvt, "ELAST.") == 0 ) && ( AnyError == 0 ) )
				{
					btn_last( ) ;
				}
			}
		}

		/// <summary>
		/// Draws the page: the messages, the toolbar, every field with its state, the buttons and the
		/// hidden fields that standaloneStartupServer reads back from the next post.
		/// </summary>
		protected void render( )
		{
			// The head gets the page caption, then the styles and scripts from define_styles and
			// include_jscripts, before the body opens.
			context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>"+Form.Caption+"</title>") ;
			define_styles( ) ;
			include_jscripts( ) ;
			// The form posts back to perfiles.aspx with the current query string,
			// HTML-attribute-encoded, so the next post brings the same mode and e-mail parameters
			// to webExecute. multipart/form-data is needed for the photo upload that
			// CGIGetFileName and CGIGetFileType read.
			context.WriteHtmlText( "</head><body><form id=\""+Form.Internalname+"\" method=\"post\" enctype=\"multipart/form-data\" action=\"perfiles.aspx"+System.Web.HttpUtility.HtmlAttributeEncode( context.HttpContext.Request.Url.Query)+"\">") ;
			context.WriteHtmlText( "<div id=\""+divMaintable_Internalname+"\"><div id=\""+divTitlecontainer_Internalname+"\"><h1 id=\""+lblTitle_Internalname+"\">"+Form.Caption+"</h1></div>") ;
			GxWebStd.gx_msg_list( context) ;
			context.WriteHtmlText( "<div id=\""+divToolbarcell_Internalname+"\">") ;
			// The navigation and select buttons take their visibility from their _Visible fields
			// and are always enabled; their event names are the ones Process compares.
			GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1) ;
			GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1) ;
			GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1) ;
			GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1) ;
			GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", "ESELECT.", bttBtn_select_Visible, 1) ;
			context.WriteHtmlText( "</div><div id=\""+divFormcontainer_Internalname+"\">") ;
			// Each field shows its A value and is editable according to its _Enabled field. The
			// control names must be the ones standaloneStartupServer reads with cgiGet.
			GxWebStd.gx_single_line_edit( context, edtPerfiles_Email_Internalname, "Email", A4Perfiles_Email, edtPerfiles_Email_Enabled) ;
			GxWebStd.gx_bitmap( context, imgprompt_4_Internalname, imgprompt_4_Link, imgprompt_4_Visible) ;
			// The photo is shown from its stored path, converted to a relative URL by
			// PathToRelativeUrl.
			GxWebStd.gx_blob_field( context, edtPerfiles_Foto_Internalname, "Foto", context.PathToRelativeUrl( A31Perfiles_Foto), edtPerfiles_Foto_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUNombreUsuario_Internalname, "Nombre de usuario", A32UNombreUsuario, edtUNombreUsuario_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtPerfiles_Nombre_Internalname, "Nombre", A33Perfiles_Nombre, edtPerfiles_Nombre_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUApellido_Internalname, "Apellido", A34UApellido, edtUApellido_Enabled) ;
			// One-digit values use Str width 1, and nine-digit values Str width 9 with LTrim. This
			// is the same text the POST branch echoes, so a value sent back unchanged parses to
			// the same number.
			GxWebStd.gx_single_line_edit( context, edtUFiltroAutomatico_Internalname, "Filtro automático", StringUtil.Str( A35UFiltroAutomatico, 1, 0), edtUFiltroAutomatico_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroPrecio_Internalname, "Filtro de precio", StringUtil.Str( A36UFiltroPrecio, 1, 0), edtUFiltroPrecio_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroPrecioMin_Internalname, "Precio mínimo", StringUtil.LTrim( StringUtil.Str( A37UFiltroPrecioMin, 9, 0)), edtUFiltroPrecioMin_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroPrecioMax_Internalname, "Precio máximo", StringUtil.LTrim( StringUtil.Str( A38UFiltroPrecioMax, 9, 0)), edtUFiltroPrecioMax_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroVegetariano_Internalname, "Vegetariano", StringUtil.Str( A39UFiltroVegetariano, 1, 0), edtUFiltroVegetariano_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroVegano_Internalname, "Vegano", StringUtil.Str( A40UFiltroVegano, 1, 0), edtUFiltroVegano_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroDiabetico_Internalname, "Diabético", StringUtil.Str( A41UFiltroDiabetico, 1, 0), edtUFiltroDiabetico_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroCeliaco_Internalname, "Celíaco", StringUtil.Str( A42UFiltroCeliaco, 1, 0), edtUFiltroCeliaco_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroCalorias_Internalname, "Filtro de calorías", StringUtil.Str( A43UFiltroCalorias, 1, 0), edtUFiltroCalorias_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroCaloriasMin_Internalname, "Calorías mínimas", StringUtil.LTrim( StringUtil.Str( A44UFiltroCaloriasMin, 9, 0)), edtUFiltroCaloriasMin_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroCaloriasMax_Internalname, "Calorías máximas", StringUtil.LTrim( StringUtil.Str( A45UFiltroCaloriasMax, 9, 0)), edtUFiltroCaloriasMax_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroMomentoDia_Internalname, "Filtro de momento del día", StringUtil.Str( A46UFiltroMomentoDia, 1, 0), edtUFiltroMomentoDia_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroMomentoDiaId_Internalname, "Momento del día", StringUtil.LTrim( StringUtil.Str( A47UFiltroMomentoDiaId, 9, 0)), edtUFiltroMomentoDiaId_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroPuntuacion_Internalname, "Filtro de puntuación", StringUtil.Str( A48UFiltroPuntuacion, 1, 0), edtUFiltroPuntuacion_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroPuntuacionMin_Internalname, "Puntuación mínima", StringUtil.LTrim( StringUtil.Str( A49UFiltroPuntuacionMin, 9, 0)), edtUFiltroPuntuacionMin_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroPuntuacionMax_Internalname, "Puntuación máxima", StringUtil.LTrim( StringUtil.Str( A50UFiltroPuntuacionMax, 9, 0)), edtUFiltroPuntuacionMax_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroEstacion_Internalname, "Filtro de estación", StringUtil.Str( A51UFiltroEstacion, 1, 0), edtUFiltroEstacion_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroEstacionId_Internalname, "Estación", StringUtil.LTrim( StringUtil.Str( A52UFiltroEstacionId, 9, 0)), edtUFiltroEstacionId_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroDificultad_Internalname, "Filtro de dificultad", StringUtil.Str( A53UFiltroDificultad, 1, 0), edtUFiltroDificultad_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroDificultadMin_Internalname, "Dificultad mínima", StringUtil.LTrim( StringUtil.Str( A54UFiltroDificultadMin, 9, 0)), edtUFiltroDificultadMin_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroDificultadMax_Internalname, "Dificultad máxima", StringUtil.LTrim( StringUtil.Str( A55UFiltroDificultadMax, 9, 0)), edtUFiltroDificultadMax_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroCantPlatos_Internalname, "Filtro de cantidad de platos", StringUtil.Str( A56UFiltroCantPlatos, 1, 0), edtUFiltroCantPlatos_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroCantPlatosMin_Internalname, "Platos mínimos", StringUtil.LTrim( StringUtil.Str( A57UFiltroCantPlatosMin, 9, 0)), edtUFiltroCantPlatosMin_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroCantPlatosMax_Internalname, "Platos máximos", StringUtil.LTrim( StringUtil.Str( A58UFiltroCantPlatosMax, 9, 0)), edtUFiltroCantPlatosMax_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroTiempoPreparacion_Internalname, "Filtro de tiempo de preparación", StringUtil.Str( A59UFiltroTiempoPreparacion, 1, 0), edtUFiltroTiempoPreparacion_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroTiempoPreparacionMin_Internalname, "Tiempo de preparación mínimo", StringUtil.LTrim( StringUtil.Str( A60UFiltroTiempoPreparacionMin, 9, 0)), edtUFiltroTiempoPreparacionMin_Enabled) ;
			GxWebStd.gx_single_line_edit( context, edtUFiltroTiempoPreparacionMax_Internalname, "Tiempo de preparación máximo", StringUtil.LTrim( StringUtil.Str( A61UFiltroTiempoPreparacionMax, 9, 0)), edtUFiltroTiempoPreparacionMax_Enabled) ;
			context.WriteHtmlText( "</div>") ;
			// Confirm and Delete take both their visibility and their enabled state from fields.
			// Cancel has no event name, so a post from it matches no branch in Process.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled) ;
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "", bttBtn_cancel_Visible, 1) ;
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled) ;
			// The hidden fields are written inside the form so that they are posted with the next
			// submit.
			SendCloseFormHiddens( ) ;
			context.WriteHtmlText( "</div></form></body></html>") ;
		}

		/// <summary>
		/// The hidden fields: the saved (Z) values, the mode, the parameters, the photo's name, type and
		/// stored file, and hsh, the mode signed with this session's key.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// Each saved value is written under the exact name that standaloneStartupServer reads
			// it back with, and in the same width as its field. Renaming one side alone would
			// break that round trip.
			GxWebStd.gx_hidden_field( context, "Z4Perfiles_Email", Z4Perfiles_Email);
			GxWebStd.gx_hidden_field( context, "Z35UFiltroAutomatico", StringUtil.Str( Z35UFiltroAutomatico, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z36UFiltroPrecio", StringUtil.Str( Z36UFiltroPrecio, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z37UFiltroPrecioMin", StringUtil.LTrim( StringUtil.Str( Z37UFiltroPrecioMin, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z38UFiltroPrecioMax", StringUtil.LTrim( StringUtil.Str( Z38UFiltroPrecioMax, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z39UFiltroVegetariano", StringUtil.Str( Z39UFiltroVegetariano, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z40UFiltroVegano", StringUtil.Str( Z40UFiltroVegano, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z41UFiltroDiabetico", StringUtil.Str( Z41UFiltroDiabetico, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z42UFiltroCeliaco", StringUtil.Str( Z42UFiltroCeliaco, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z43UFiltroCalorias", StringUtil.Str( Z43UFiltroCalorias, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z44UFiltroCaloriasMin", StringUtil.LTrim( StringUtil.Str( Z44UFiltroCaloriasMin, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z45UFiltroCaloriasMax", StringUtil.LTrim( StringUtil.Str( Z45UFiltroCaloriasMax, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z46UFiltroMomentoDia", StringUtil.Str( Z46UFiltroMomentoDia, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z47UFiltroMomentoDiaId", StringUtil.LTrim( StringUtil.Str( Z47UFiltroMomentoDiaId, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z48UFiltroPuntuacion", StringUtil.Str( Z48UFiltroPuntuacion, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z49UFiltroPuntuacionMin", StringUtil.LTrim( StringUtil.Str( Z49UFiltroPuntuacionMin, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z50UFiltroPuntuacionMax", StringUtil.LTrim( StringUtil.Str( Z50UFiltroPuntuacionMax, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z51UFiltroEstacion", StringUtil.Str( Z51UFiltroEstacion, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z52UFiltroEstacionId", StringUtil.LTrim( StringUtil.Str( Z52UFiltroEstacionId, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z53UFiltroDificultad", StringUtil.Str( Z53UFiltroDificultad, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z54UFiltroDificultadMin", StringUtil.LTrim( StringUtil.Str( Z54UFiltroDificultadMin, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z55UFiltroDificultadMax", StringUtil.LTrim( StringUtil.Str( Z55UFiltroDificultadMax, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z56UFiltroCantPlatos", StringUtil.Str( Z56UFiltroCantPlatos, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z57UFiltroCantPlatosMin", StringUtil.LTrim( StringUtil.Str( Z57UFiltroCantPlatosMin, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z58UFiltroCantPlatosMax", StringUtil.LTrim( StringUtil.Str( Z58UFiltroCantPlatosMax, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z59UFiltroTiempoPreparacion", StringUtil.Str( Z59UFiltroTiempoPreparacion, 1, 0));
			GxWebStd.gx_hidden_field( context, "Z60UFiltroTiempoPreparacionMin", StringUtil.LTrim( StringUtil.Str( Z60UFiltroTiempoPreparacionMin, 9, 0)));
			GxWebStd.gx_hidden_field( context, "Z61UFiltroTiempoPreparacionMax", StringUtil.LTrim( StringUtil.Str( Z61UFiltroTiempoPreparacionMax, 9, 0)));
			// IsConfirmed and IsModified use width 4 with LTrim, matching how they are parsed back
			// as short.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( IsConfirmed, 4, 0)));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.Str( IsModified, 4, 0)));
			// Mode and vMODE carry the same Gx_mode; on the next post vMODE is read last and
			// decides the mode.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// vPERFILES_EMAIL and vPGMNAME carry AV7Perfiles_Email and AV11Pgmname to the next
			// post.
			GxWebStd.gx_hidden_field( context, "vPERFILES_EMAIL", AV7Perfiles_Email);
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV11Pgmname));
			// The photo's file name, file type and stored path go back in hidden fields.
			// PERFILES_FOTO_gxBlob keeps the current photo when the next post uploads no file.
			GxWebStd.gx_hidden_field( context, "PERFILES_FOTO_Filename", StringUtil.RTrim( edtPerfiles_Foto_Filename));
			GxWebStd.gx_hidden_field( context, "PERFILES_FOTO_Filetype", StringUtil.RTrim( edtPerfiles_Foto_Filetype));
			GxWebStd.gx_hidden_field( context, "PERFILES_FOTO_gxBlob", A31Perfiles_Foto);
			// hsh signs "hshPerfiles" plus the formatted mode with GXKey, built exactly as
			// standaloneStartupServer rebuilds it. If the mode posted back differs from the one
			// signed here, or the session key differs, that check answers 403, so any change to
			// how this string is built has to be made in the check as well.
			forbiddenHiddens = "hshPerfiles";
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"));
			GxWebStd.gx_hidden_field( context, "hsh", GXUtil.GetEncryptedHash( forbiddenHiddens, GXKey));
		}
	}
}
