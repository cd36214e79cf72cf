using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class perfiles : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Puts every field in a known state before the form handles a request. The data stores are
		/// created last because their constructors take the buffer arrays built above them.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so the request handling can compare and
			// concatenate them without null checks.
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV7Perfiles_Email = "";
			Z4Perfiles_Email = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A4Perfiles_Email = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			lblTitle_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			sImgUrl = "";
			// The blob helper is rooted at the application's physical path, so photo files resolve
			// against the server folder rather than the request URL.
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			A31Perfiles_Foto = "";
			A32UNombreUsuario = "";
			A33Perfiles_Nombre = "";
			A34UApellido = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			AV11Pgmname = "";
			GXCCtlgxBlob = "";
			forbiddenHiddens = "";
			hsh = "";
			sMode9 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The session lookup depends on the class declaring IRequiresSessionState, without
			// which ASP.NET does not load session state for the request.
			AV9TrnContext = new SdtTransactionContext(context);
			AV10WebSession = context.GetSession();
			Z31Perfiles_Foto = "";
			Z32UNombreUsuario = "";
			Z33Perfiles_Nombre = "";
			Z34UApellido = "";
			// Each single-element array is a one-row output buffer, and the data layer writes the
			// current row's column into element 0. The length must stay 1. The reference must not
			// be replaced once the data store holds it.
			T00095_A32UNombreUsuario = new string[] {""} ;
			T00095_A33Perfiles_Nombre = new string[] {""} ;
			T00095_A34UApellido = new string[] {""} ;
			T00095_A35UFiltroAutomatico = new short[1] ;
			T00095_A36UFiltroPrecio = new short[1] ;
			T00095_A37UFiltroPrecioMin = new int[1] ;
			T00095_A38UFiltroPrecioMax = new int[1] ;
			T00095_A39UFiltroVegetariano = new short[1] ;
			T00095_A40UFiltroVegano = new short[1] ;
			T00095_A41UFiltroDiabetico = new short[1] ;
			T00095_A42UFiltroCeliaco = new short[1] ;
			T00095_A43UFiltroCalorias = new short[1] ;
			T00095_A44UFiltroCaloriasMin = new int[1] ;
			T00095_A45UFiltroCaloriasMax = new int[1] ;
			T00095_A46UFiltroMomentoDia = new short[1] ;
			T00095_A47UFiltroMomentoDiaId = new int[1] ;
			// The bool buffers beside the MomentoDiaId, EstacionId and Foto columns are companion
			// flags for those columns. Each one must stay directly after its value buffer in the
			// column lists passed below.
			T00095_n47UFiltroMomentoDiaId = new bool[] {false} ;
			T00095_A48UFiltroPuntuacion = new short[1] ;
			T00095_A49UFiltroPuntuacionMin = new int[1] ;
			T00095_A50UFiltroPuntuacionMax = new int[1] ;
			T00095_A51UFiltroEstacion = new short[1] ;
			T00095_A52UFiltroEstacionId = new int[1] ;
			T00095_n52UFiltroEstacionId = new bool[] {false} ;
			T00095_A53UFiltroDificultad = new short[1] ;
			T00095_A54UFiltroDificultadMin = new int[1] ;
			T00095_A55UFiltroDificultadMax = new int[1] ;
			T00095_A56UFiltroCantPlatos = new short[1] ;
			T00095_A57UFiltroCantPlatosMin = new int[1] ;
			T00095_A58UFiltroCantPlatosMax = new int[1] ;
			T00095_A59UFiltroTiempoPreparacion = new short[1] ;
			T00095_A60UFiltroTiempoPreparacionMin = new int[1] ;
			T00095_A61UFiltroTiempoPreparacionMax = new int[1] ;
			T00095_A4Perfiles_Email = new string[] {""} ;
			T00095_A31Perfiles_Foto = new string[] {""} ;
			T00095_n31Perfiles_Foto = new bool[] {false} ;
			// Buffers holding only Perfiles_Email serve statements that return just that column.
			T00094_A4Perfiles_Email = new string[] {""} ;
			T00096_A4Perfiles_Email = new string[] {""} ;
			T00097_A4Perfiles_Email = new string[] {""} ;
			// The T00093 and T00092 buffers mirror the T00095 layout column for column. Adding or
			// reordering a column means changing all three sets together.
			T00093_A32UNombreUsuario = new string[] {""} ;
			T00093_A33Perfiles_Nombre = new string[] {""} ;
			T00093_A34UApellido = new string[] {""} ;
			T00093_A35UFiltroAutomatico = new short[1] ;
			T00093_A36UFiltroPrecio = new short[1] ;
			T00093_A37UFiltroPrecioMin = new int[1] ;
			T00093_A38UFiltroPrecioMax = new int[1] ;
			T00093_A39UFiltroVegetariano = new short[1] ;
			T00093_A40UFiltroVegano = new short[1] ;
			T00093_A41UFiltroDiabetico = new short[1] ;
			T00093_A42UFiltroCeliaco = new short[1] ;
			T00093_A43UFiltroCalorias = new short[1] ;
			T00093_A44UFiltroCaloriasMin = new int[1] ;
			T00093_A45UFiltroCaloriasMax = new int[1] ;
			T00093_A46UFiltroMomentoDia = new short[1] ;
			T00093_A47UFiltroMomentoDiaId = new int[1] ;
			T00093_n47UFiltroMomentoDiaId = new bool[] {false} ;
			T00093_A48UFiltroPuntuacion = new short[1] ;
			T00093_A49UFiltroPuntuacionMin = new int[1] ;
			T00093_A50UFiltroPuntuacionMax = new int[1] ;
			T00093_A51UFiltroEstacion = new short[1] ;
			T00093_A52UFiltroEstacionId = new int[1] ;
			T00093_n52UFiltroEstacionId = new bool[] {false} ;
			T00093_A53UFiltroDificultad = new short[1] ;
			T00093_A54UFiltroDificultadMin = new int[1] ;
			T00093_A55UFiltroDificultadMax = new int[1] ;
			T00093_A56UFiltroCantPlatos = new short[1] ;
			T00093_A57UFiltroCantPlatosMin = new int[1] ;
			T00093_A58UFiltroCantPlatosMax = new int[1] ;
			T00093_A59UFiltroTiempoPreparacion = new short[1] ;
			T00093_A60UFiltroTiempoPreparacionMin = new int[1] ;
			T00093_A61UFiltroTiempoPreparacionMax = new int[1] ;
			T00093_A4Perfiles_Email = new string[] {""} ;
			T00093_A31Perfiles_Foto = new string[] {""} ;
			T00093_n31Perfiles_Foto = new bool[] {false} ;
			T00098_A4Perfiles_Email = new string[] {""} ;
			T00099_A4Perfiles_Email = new string[] {""} ;
			T00092_A32UNombreUsuario = new string[] {""} ;
			T00092_A33Perfiles_Nombre = new string[] {""} ;
			T00092_A34UApellido = new string[] {""} ;
			T00092_A35UFiltroAutomatico = new short[1] ;
			T00092_A36UFiltroPrecio = new short[1] ;
			T00092_A37UFiltroPrecioMin = new int[1] ;
			T00092_A38UFiltroPrecioMax = new int[1] ;
			T00092_A39UFiltroVegetariano = new short[1] ;
			T00092_A40UFiltroVegano = new short[1] ;
			T00092_A41UFiltroDiabetico = new short[1] ;
			T00092_A42UFiltroCeliaco = new short[1] ;
			T00092_A43UFiltroCalorias = new short[1] ;
			T00092_A44UFiltroCaloriasMin = new int[1] ;
			T00092_A45UFiltroCaloriasMax = new int[1] ;
			T00092_A46UFiltroMomentoDia = new short[1] ;
			T00092_A47UFiltroMomentoDiaId = new int[1] ;
			T00092_n47UFiltroMomentoDiaId = new bool[] {false} ;
			T00092_A48UFiltroPuntuacion = new short[1] ;
			T00092_A49UFiltroPuntuacionMin = new int[1] ;
			T00092_A50UFiltroPuntuacionMax = new int[1] ;
			T00092_A51UFiltroEstacion = new short[1] ;
			T00092_A52UFiltroEstacionId = new int[1] ;
			T00092_n52UFiltroEstacionId = new bool[] {false} ;
			T00092_A53UFiltroDificultad = new short[1] ;
			T00092_A54UFiltroDificultadMin = new int[1] ;
			T00092_A55UFiltroDificultadMax = new int[1] ;
			T00092_A56UFiltroCantPlatos = new short[1] ;
			T00092_A57UFiltroCantPlatosMin = new int[1] ;
			T00092_A58UFiltroCantPlatosMax = new int[1] ;
			T00092_A59UFiltroTiempoPreparacion = new short[1] ;
			T00092_A60UFiltroTiempoPreparacionMin = new int[1] ;
			T00092_A61UFiltroTiempoPreparacionMax = new int[1] ;
			T00092_A4Perfiles_Email = new string[] {""} ;
			T00092_A31Perfiles_Foto = new string[] {""} ;
			T00092_n31Perfiles_Foto = new bool[] {false} ;
			T000914_A4Perfiles_Email = new string[] {""} ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			T000915_A4Perfiles_Email = new string[] {""} ;
			isValidOutput = new GxUnknownObjectCollection();
			// Each inner array binds the buffers for one statement of perfiles__datastore1 by
			// position. The Nth inner array belongs to statement N, and inside it the buffers must
			// follow that statement's column order. The four empty arrays are statements that
			// return no columns. They still hold their slots so that the later indexes stay
			// aligned.
			this.pr_datastore1 = new DataStoreProvider(context, new perfiles__datastore1(), new Object[][]{ new Object[]{
			T00092_A32UNombreUsuario, T00092_A33Perfiles_Nombre, T00092_A34UApellido, T00092_A35UFiltroAutomatico, T00092_A36UFiltroPrecio, T00092_A37UFiltroPrecioMin, T00092_A38UFiltroPrecioMax, T00092_A39UFiltroVegetariano, T00092_A40UFiltroVegano, T00092_A41UFiltroDiabetico, 
			T00092_A42UFiltroCeliaco, T00092_A43UFiltroCalorias, T00092_A44UFiltroCaloriasMin, T00092_A45UFiltroCaloriasMax, T00092_A46UFiltroMomentoDia, T00092_A47UFiltroMomentoDiaId, T00092_n47UFiltroMomentoDiaId, T00092_A48UFiltroPuntuacion, T00092_A49UFiltroPuntuacionMin, T00092_A50UFiltroPuntuacionMax, 
			T00092_A51UFiltroEstacion, T00092_A52UFiltroEstacionId, T00092_n52UFiltroEstacionId, T00092_A53UFiltroDificultad, T00092_A54UFiltroDificultadMin, T00092_A55UFiltroDificultadMax, T00092_A56UFiltroCantPlatos, T00092_A57UFiltroCantPlatosMin, T00092_A58UFiltroCantPlatosMax, T00092_A59UFiltroTiempoPreparacion, 
			T00092_A60UFiltroTiempoPreparacionMin, T00092_A61UFiltroTiempoPreparacionMax, T00092_A4Perfiles_Email, T00092_A31Perfiles_Foto, T00092_n31Perfiles_Foto
			}
			, new Object[] {
			T00093_A32UNombreUsuario, T00093_A33Perfiles_Nombre, T00093_A34UApellido, T00093_A35UFiltroAutomatico, T00093_A36UFiltroPrecio, T00093_A37UFiltroPrecioMin, T00093_A38UFiltroPrecioMax, T00093_A39UFiltroVegetariano, T00093_A40UFiltroVegano, T00093_A41UFiltroDiabetico, 
			T00093_A42UFiltroCeliaco, T00093_A43UFiltroCalorias, T00093_A44UFiltroCaloriasMin, T00093_A45UFiltroCaloriasMax, T00093_A46UFiltroMomentoDia, T00093_A47UFiltroMomentoDiaId, T00093_n47UFiltroMomentoDiaId, T00093_A48UFiltroPuntuacion, T00093_A49UFiltroPuntuacionMin, T00093_A50UFiltroPuntuacionMax, 
			T00093_A51UFiltroEstacion, T00093_A52UFiltroEstacionId, T00093_n52UFiltroEstacionId, T00093_A53UFiltroDificultad, T00093_A54UFiltroDificultadMin, T00093_A55UFiltroDificultadMax, T00093_A56UFiltroCantPlatos, T00093_A57UFiltroCantPlatosMin, T00093_A58UFiltroCantPlatosMax, T00093_A59UFiltroTiempoPreparacion, 
			T00093_A60UFiltroTiempoPreparacionMin, T00093_A61UFiltroTiempoPreparacionMax, T00093_A4Perfiles_Email, T00093_A31Perfiles_Foto, T00093_n31Perfiles_Foto
			}
			, new Object[] {
			T00094_A4Perfiles_Email
			}
			, new Object[] {
			T00095_A32UNombreUsuario, T00095_A33Perfiles_Nombre, T00095_A34UApellido, T00095_A35UFiltroAutomatico, T00095_A36UFiltroPrecio, T00095_A37UFiltroPrecioMin, T00095_A38UFiltroPrecioMax, T00095_A39UFiltroVegetariano, T00095_A40UFiltroVegano, T00095_A41UFiltroDiabetico, 
			T00095_A42UFiltroCeliaco, T00095_A43UFiltroCalorias, T00095_A44UFiltroCaloriasMin, T00095_A45UFiltroCaloriasMax, T00095_A46UFiltroMomentoDia, T00095_A47UFiltroMomentoDiaId, T00095_n47UFiltroMomentoDiaId, T00095_A48UFiltroPuntuacion, T00095_A49UFiltroPuntuacionMin, T00095_A50UFiltroPuntuacionMax, 
			T00095_A51UFiltroEstacion, T00095_A52UFiltroEstacionId, T00095_n52UFiltroEstacionId, T00095_A53UFiltroDificultad, T00095_A54UFiltroDificultadMin, T00095_A55UFiltroDificultadMax, T00095_A56UFiltroCantPlatos, T00095_A57UFiltroCantPlatosMin, T00095_A58UFiltroCantPlatosMax, T00095_A59UFiltroTiempoPreparacion, 
			T00095_A60UFiltroTiempoPreparacionMin, T00095_A61UFiltroTiempoPreparacionMax, T00095_A4Perfiles_Email, T00095_A31Perfiles_Foto, T00095_n31Perfiles_Foto
			}
			, new Object[] {
			T00096_A4Perfiles_Email
			}
			, new Object[] {
			T00097_A4Perfiles_Email
			}
			, new Object[] {
			T00098_A4Perfiles_Email
			}
			, new Object[] {
			T00099_A4Perfiles_Email
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			T000914_A4Perfiles_Email
			}
			, new Object[] {
			T000915_A4Perfiles_Email
			}
			}
			);
			// The default store gets no buffer arrays, so none of its statements have result
			// buffers bound in this form.
			this.pr_default = new DataStoreProvider(context, new perfiles__default(),
				new Object[][] {
				}
			);
			// Replaces the empty value set earlier in this method. Moving this line above that
			// reset would leave the name empty.
			AV11Pgmname = "Perfiles";
		}

	}
}
