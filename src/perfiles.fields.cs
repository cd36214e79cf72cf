/*
 * Sets up the starting state of the perfiles web form and declares every field that holds it.
 * initialize clears the string fields to empty and creates the web form, a GxFile at the context's
 * physical path, a transaction context and the session handle. It then allocates one-element
 * arrays for each column of every T-prefixed group. It hands those arrays, grouped, to a
 * DataStoreProvider over perfiles__datastore1, and builds a second provider over perfiles__default
 * with no arrays. The field list below follows the same layout: A- and Z-prefixed attribute
 * values, per-control settings, and the buffer arrays named by their group.
 */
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
		/// Assigns pr_datastore1, pr_default and every T-prefixed buffer array, which stay null
		/// until this method runs. A second call creates new arrays and new providers together, so
		/// each provider keeps pointing at the arrays made in the same call as itself.
		/// </summary>
		public override void initialize( )
		{
			// The string fields set in this method start as empty text rather than null; any
			// string field it does not assign keeps the null default of a C# string field.
			sPrefix = "";
			// Only the wcpO-prefixed copies of the mode and email are cleared here; Gx_mode and
			// AV7Perfiles_Email themselves are not touched by this method.
			wcpOGx_mode = "";
			wcpOAV7Perfiles_Email = "";
			// Z4Perfiles_Email and A4Perfiles_Email, set a few lines below, both start empty, so
			// comparing them right after this method finds them equal. The same holds for every
			// other Z and A pair, including the numeric ones, which both start at zero.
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
			// The physical path is read once, when initialize runs, and passed to the GxFile
			// constructor as a value; later calls on gxblobfileaux do not re-read it.
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			// A31Perfiles_Foto starts empty while its bool companion n31Perfiles_Foto keeps the
			// false default of a bool field. The same pairing exists for A47 and A52, whose int
			// values start at zero with n47 and n52 false.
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
			// Both objects come from the current context: AV9TrnContext is built over it, and
			// AV10WebSession is whatever context.GetSession() returns at this point.
			AV9TrnContext = new SdtTransactionContext(context);
			AV10WebSession = context.GetSession();
			Z31Perfiles_Foto = "";
			Z32UNombreUsuario = "";
			Z33Perfiles_Nombre = "";
			Z34UApellido = "";
			// Buffers for the T00095 group: one array per column, each of length 1, in the same
			// 35-entry order used when the group is listed for the provider. String arrays are
			// seeded with one empty string and bool arrays with false, while short and int arrays
			// get the zero default of a new array. For example, T00095_A35UFiltroAutomatico is the
			// fourth entry, after the three name strings.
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
			// The bool array comes right after its int column, both here and in the provider list,
			// so each value and its companion flag sit next to each other; n52 and n31 follow the
			// same placement.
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
			// Email, foto and the foto flag close every full group, at positions 33, 34 and 35 of
			// its 35 entries.
			T00095_A4Perfiles_Email = new string[] {""} ;
			T00095_A31Perfiles_Foto = new string[] {""} ;
			T00095_n31Perfiles_Foto = new bool[] {false} ;
			// T00094, T00096 and T00097 each carry only the email column, so each gets a single
			// one-element string array.
			T00094_A4Perfiles_Email = new string[] {""} ;
			T00096_A4Perfiles_Email = new string[] {""} ;
			T00097_A4Perfiles_Email = new string[] {""} ;
			// T00093 repeats the column layout of T00095 entry for entry. Keeping the declaration,
			// this allocation and the provider list in the same order keeps every position aligned
			// across the three.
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
			// T00098 and T00099 are further email-only groups, allocated like T00094.
			T00098_A4Perfiles_Email = new string[] {""} ;
			T00099_A4Perfiles_Email = new string[] {""} ;
			// T00092 has the same 35-column layout as T00093 and T00095 and is listed first for
			// the provider.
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
			// T000914 and T000915 are email-only groups and fill the last two entries of the
			// provider list.
			T000914_A4Perfiles_Email = new string[] {""} ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			T000915_A4Perfiles_Email = new string[] {""} ;
			// isValidOutput starts as an empty collection.
			isValidOutput = new GxUnknownObjectCollection();
			// The provider receives the arrays themselves, not copies of their contents, so it has
			// to be built after every buffer above exists. Assigning a new array to one of those
			// fields afterwards would leave the provider holding the old one. The outer array has
			// 14 entries in this order: T00092, T00093, T00094, T00095, T00096, T00097, T00098,
			// T00099, four empty entries, then T000914 and T000915. Inserting or removing an entry
			// shifts the position of every later group.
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
			// pr_default is given an empty buffer list, so no result arrays are attached to it.
			this.pr_default = new DataStoreProvider(context, new perfiles__default(),
				new Object[][] {
				}
			);
			// Overwrites the empty value given to AV11Pgmname near the start of the method, so
			// once initialize returns the field holds "Perfiles".
			AV11Pgmname = "Perfiles";
		}

		/// <summary>
		/// There are thirteen short attribute fields. Each has a Z-prefixed twin declared below and
		/// a matching short[] buffer in each of the T00092, T00093 and T00095 groups.
		/// </summary>
		private short A35UFiltroAutomatico ;
		private short A36UFiltroPrecio ;
		private short A39UFiltroVegetariano ;
		private short A40UFiltroVegano ;
		private short A41UFiltroDiabetico ;
		private short A42UFiltroCeliaco ;
		private short A43UFiltroCalorias ;
		private short A46UFiltroMomentoDia ;
		private short A48UFiltroPuntuacion ;
		private short A51UFiltroEstacion ;
		private short A53UFiltroDificultad ;
		private short A56UFiltroCantPlatos ;
		private short A59UFiltroTiempoPreparacion ;
		/// <summary>
		/// initialize assigns none of AnyError, GxWebError, IsConfirmed, IsModified, RcdFound9,
		/// nKeyPressed or trnEnded, so each starts at zero.
		/// </summary>
		private short AnyError ;
		private short GxWebError ;
		private short IsConfirmed ;
		private short IsModified ;
		private short RcdFound9 ;
		private short Z35UFiltroAutomatico ;
		private short Z36UFiltroPrecio ;
		private short Z39UFiltroVegetariano ;
		private short Z40UFiltroVegano ;
		private short Z41UFiltroDiabetico ;
		private short Z42UFiltroCeliaco ;
		private short Z43UFiltroCalorias ;
		private short Z46UFiltroMomentoDia ;
		private short Z48UFiltroPuntuacion ;
		private short Z51UFiltroEstacion ;
		private short Z53UFiltroDificultad ;
		private short Z56UFiltroCantPlatos ;
		private short Z59UFiltroTiempoPreparacion ;
		private short nKeyPressed ;
		private short trnEnded ;
		/// <summary>
		/// The int attribute fields each have a Z-prefixed twin below and an int[] buffer in each
		/// full group. A47 and A52 also have the bool companions n47 and n52.
		/// </summary>
		private int A37UFiltroPrecioMin ;
		private int A38UFiltroPrecioMax ;
		private int A44UFiltroCaloriasMin ;
		private int A45UFiltroCaloriasMax ;
		private int A47UFiltroMomentoDiaId ;
		private int A49UFiltroPuntuacionMin ;
		private int A50UFiltroPuntuacionMax ;
		private int A52UFiltroEstacionId ;
		private int A54UFiltroDificultadMin ;
		private int A55UFiltroDificultadMax ;
		private int A57UFiltroCantPlatosMin ;
		private int A58UFiltroCantPlatosMax ;
		private int A60UFiltroTiempoPreparacionMin ;
		private int A61UFiltroTiempoPreparacionMax ;
		private int Z37UFiltroPrecioMin ;
		private int Z38UFiltroPrecioMax ;
		private int Z44UFiltroCaloriasMin ;
		private int Z45UFiltroCaloriasMax ;
		private int Z47UFiltroMomentoDiaId ;
		private int Z49UFiltroPuntuacionMin ;
		private int Z50UFiltroPuntuacionMax ;
		private int Z52UFiltroEstacionId ;
		private int Z54UFiltroDificultadMin ;
		private int Z55UFiltroDificultadMax ;
		private int Z57UFiltroCantPlatosMin ;
		private int Z58UFiltroCantPlatosMax ;
		private int Z60UFiltroTiempoPreparacionMin ;
		private int Z61UFiltroTiempoPreparacionMax ;
		/// <summary>
		/// initialize sets none of the button visibility or enabling values, so each starts at 0
		/// until it is assigned.
		/// </summary>
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Enabled ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_first_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_select_Visible ;
		/// <summary>
		/// There is one _Enabled int per edit control; like the button fields, each starts at 0.
		/// </summary>
		private int edtPerfiles_Email_Enabled ;
		private int edtPerfiles_Foto_Enabled ;
		private int edtPerfiles_Nombre_Enabled ;
		private int edtUApellido_Enabled ;
		private int edtUFiltroAutomatico_Enabled ;
		private int edtUFiltroCaloriasMax_Enabled ;
		private int edtUFiltroCaloriasMin_Enabled ;
		private int edtUFiltroCalorias_Enabled ;
		private int edtUFiltroCantPlatosMax_Enabled ;
		private int edtUFiltroCantPlatosMin_Enabled ;
		private int edtUFiltroCantPlatos_Enabled ;
		private int edtUFiltroCeliaco_Enabled ;
		private int edtUFiltroDiabetico_Enabled ;
		private int edtUFiltroDificultadMax_Enabled ;
		private int edtUFiltroDificultadMin_Enabled ;
		private int edtUFiltroDificultad_Enabled ;
		private int edtUFiltroEstacionId_Enabled ;
		private int edtUFiltroEstacion_Enabled ;
		private int edtUFiltroMomentoDiaId_Enabled ;
		private int edtUFiltroMomentoDia_Enabled ;
		private int edtUFiltroPrecioMax_Enabled ;
		private int edtUFiltroPrecioMin_Enabled ;
		private int edtUFiltroPrecio_Enabled ;
		private int edtUFiltroPuntuacionMax_Enabled ;
		private int edtUFiltroPuntuacionMin_Enabled ;
		private int edtUFiltroPuntuacion_Enabled ;
		private int edtUFiltroTiempoPreparacionMax_Enabled ;
		private int edtUFiltroTiempoPreparacionMin_Enabled ;
		private int edtUFiltroTiempoPreparacion_Enabled ;
		private int edtUFiltroVegano_Enabled ;
		private int edtUFiltroVegetariano_Enabled ;
		private int edtUNombreUsuario_Enabled ;
		private int idxLst ;
		/// <summary>
		/// imgprompt_4_Visible, like its _Internalname and _Link strings, is not assigned in
		/// initialize.
		/// </summary>
		private int imgprompt_4_Visible ;
		/// <summary>
		/// n31, n47 and n52 match the n-prefixed bool[] buffers declared further down. initialize
		/// does not assign them, so they start false.
		/// </summary>
		private bool Gx_longc ;
		private bool n31Perfiles_Foto ;
		private bool n47UFiltroMomentoDiaId ;
		private bool n52UFiltroEstacionId ;
		private bool wbErr ;
		/// <summary>
		/// Of the string attribute values, A4Perfiles_Email is the only one whose column also
		/// appears alone in groups: T00094, T00096 to T00099, T000914 and T000915. It is also part
		/// of the three full layouts.
		/// </summary>
		private string A31Perfiles_Foto ;
		private string A32UNombreUsuario ;
		private string A33Perfiles_Nombre ;
		private string A34UApellido ;
		private string A4Perfiles_Email ;
		private string AV11Pgmname ;
		/// <summary>
		/// initialize does not assign AV7Perfiles_Email, so it starts as null, while
		/// wcpOAV7Perfiles_Email starts empty.
		/// </summary>
		private string AV7Perfiles_Email ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXCCtlgxBlob ;
		private string GXKey ;
		private string GX_FocusControl ;
		/// <summary>
		/// initialize does not assign Gx_mode either, so it also starts as null, unlike
		/// wcpOGx_mode.
		/// </summary>
		private string Gx_mode ;
		private string PreviousCaption ;
		private string PreviousTooltip ;
		private string StyleString ;
		private string TempTags ;
		/// <summary>
		/// These are the Z-prefixed string twins of A31 to A34 and A4; initialize clears all five
		/// to empty.
		/// </summary>
		private string Z31Perfiles_Foto ;
		private string Z32UNombreUsuario ;
		private string Z33Perfiles_Nombre ;
		private string Z34UApellido ;
		private string Z4Perfiles_Email ;
		private string bodyStyle ;
		/// <summary>
		/// Button fields come in pairs: an _Internalname, which initialize does not set, and a
		/// _Jsonclick, which it clears to empty for all eight buttons.
		/// </summary>
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_first_Internalname ;
		private string bttBtn_first_Jsonclick ;
		private string bttBtn_last_Internalname ;
		private string bttBtn_last_Jsonclick ;
		private string bttBtn_next_Internalname ;
		private string bttBtn_next_Jsonclick ;
		private string bttBtn_previous_Internalname ;
		private string bttBtn_previous_Jsonclick ;
		private string bttBtn_select_Internalname ;
		private string bttBtn_select_Jsonclick ;
		private string divFormcontainer_Internalname ;
		private string divMaintable_Internalname ;
		private string divTitlecontainer_Internalname ;
		private string divToolbarcell_Internalname ;
		private string edtPerfiles_Email_Internalname ;
		/// <summary>
		/// These are extra settings for the Foto control: content type, file name, file type, click
		/// handler and parameters. initialize assigns none of them.
		/// </summary>
		private string edtPerfiles_Foto_Contenttype ;
		private string edtPerfiles_Foto_Filename ;
		private string edtPerfiles_Foto_Filetype ;
		private string edtPerfiles_Foto_Internalname ;
		private string edtPerfiles_Foto_Jsonclick ;
		private string edtPerfiles_Foto_Parameters ;
		private string edtPerfiles_Nombre_Internalname ;
		private string edtUApellido_Internalname ;
		/// <summary>
		/// Each filter edit control has an _Internalname and a _Jsonclick. Unlike the button
		/// _Jsonclick fields, initialize assigns neither of them.
		/// </summary>
		private string edtUFiltroAutomatico_Internalname ;
		private string edtUFiltroAutomatico_Jsonclick ;
		private string edtUFiltroCaloriasMax_Internalname ;
		private string edtUFiltroCaloriasMax_Jsonclick ;
		private string edtUFiltroCaloriasMin_Internalname ;
		private string edtUFiltroCaloriasMin_Jsonclick ;
		private string edtUFiltroCalorias_Internalname ;
		private string edtUFiltroCalorias_Jsonclick ;
		private string edtUFiltroCantPlatosMax_Internalname ;
		private string edtUFiltroCantPlatosMax_Jsonclick ;
		private string edtUFiltroCantPlatosMin_Internalname ;
		private string edtUFiltroCantPlatosMin_Jsonclick ;
		private string edtUFiltroCantPlatos_Internalname ;
		private string edtUFiltroCantPlatos_Jsonclick ;
		private string edtUFiltroCeliaco_Internalname ;
		private string edtUFiltroCeliaco_Jsonclick ;
		private string edtUFiltroDiabetico_Internalname ;
		private string edtUFiltroDiabetico_Jsonclick ;
		private string edtUFiltroDificultadMax_Internalname ;
		private string edtUFiltroDificultadMax_Jsonclick ;
		private string edtUFiltroDificultadMin_Internalname ;
		private string edtUFiltroDificultadMin_Jsonclick ;
		private string edtUFiltroDificultad_Internalname ;
		private string edtUFiltroDificultad_Jsonclick ;
		private string edtUFiltroEstacionId_Internalname ;
		private string edtUFiltroEstacionId_Jsonclick ;
		private string edtUFiltroEstacion_Internalname ;
		private string edtUFiltroEstacion_Jsonclick ;
		private string edtUFiltroMomentoDiaId_Internalname ;
		private string edtUFiltroMomentoDiaId_Jsonclick ;
		private string edtUFiltroMomentoDia_Internalname ;
		private string edtUFiltroMomentoDia_Jsonclick ;
		private string edtUFiltroPrecioMax_Internalname ;
		private string edtUFiltroPrecioMax_Jsonclick ;
		private string edtUFiltroPrecioMin_Internalname ;
		private string edtUFiltroPrecioMin_Jsonclick ;
		private string edtUFiltroPrecio_Internalname ;
		private string edtUFiltroPrecio_Jsonclick ;
		private string edtUFiltroPuntuacionMax_Internalname ;
		private string edtUFiltroPuntuacionMax_Jsonclick ;
		private string edtUFiltroPuntuacionMin_Internalname ;
		private string edtUFiltroPuntuacionMin_Jsonclick ;
		private string edtUFiltroPuntuacion_Internalname ;
		private string edtUFiltroPuntuacion_Jsonclick ;
		private string edtUFiltroTiempoPreparacionMax_Internalname ;
		private string edtUFiltroTiempoPreparacionMax_Jsonclick ;
		private string edtUFiltroTiempoPreparacionMin_Internalname ;
		private string edtUFiltroTiempoPreparacionMin_Jsonclick ;
		private string edtUFiltroTiempoPreparacion_Internalname ;
		private string edtUFiltroTiempoPreparacion_Jsonclick ;
		private string edtUFiltroVegano_Internalname ;
		private string edtUFiltroVegano_Jsonclick ;
		private string edtUFiltroVegetariano_Internalname ;
		private string edtUFiltroVegetariano_Jsonclick ;
		private string edtUNombreUsuario_Internalname ;
		private string forbiddenHiddens ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string hsh ;
		private string imgprompt_4_Internalname ;
		private string imgprompt_4_Link ;
		private string lblTitle_Internalname ;
		private string lblTitle_Jsonclick ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sImgUrl ;
		private string sMode9 ;
		private string sPrefix ;
		private string scmdbuf ;
		private string wcpOAV7Perfiles_Email ;
		private string wcpOGx_mode ;
		/// <summary>
		/// These are the short[] buffers of the T00092, T00093 and T00095 groups. initialize
		/// allocates each with length 1 and places it in that group's list for pr_datastore1.
		/// </summary>
		private short[] T00092_A35UFiltroAutomatico ;
		private short[] T00092_A36UFiltroPrecio ;
		private short[] T00092_A39UFiltroVegetariano ;
		private short[] T00092_A40UFiltroVegano ;
		private short[] T00092_A41UFiltroDiabetico ;
		private short[] T00092_A42UFiltroCeliaco ;
		private short[] T00092_A43UFiltroCalorias ;
		private short[] T00092_A46UFiltroMomentoDia ;
		private short[] T00092_A48UFiltroPuntuacion ;
		private short[] T00092_A51UFiltroEstacion ;
		private short[] T00092_A53UFiltroDificultad ;
		private short[] T00092_A56UFiltroCantPlatos ;
		private short[] T00092_A59UFiltroTiempoPreparacion ;
		private short[] T00093_A35UFiltroAutomatico ;
		private short[] T00093_A36UFiltroPrecio ;
		private short[] T00093_A39UFiltroVegetariano ;
		private short[] T00093_A40UFiltroVegano ;
		private short[] T00093_A41UFiltroDiabetico ;
		private short[] T00093_A42UFiltroCeliaco ;
		private short[] T00093_A43UFiltroCalorias ;
		private short[] T00093_A46UFiltroMomentoDia ;
		private short[] T00093_A48UFiltroPuntuacion ;
		private short[] T00093_A51UFiltroEstacion ;
		private short[] T00093_A53UFiltroDificultad ;
		private short[] T00093_A56UFiltroCantPlatos ;
		private short[] T00093_A59UFiltroTiempoPreparacion ;
		private short[] T00095_A35UFiltroAutomatico ;
		private short[] T00095_A36UFiltroPrecio ;
		private short[] T00095_A39UFiltroVegetariano ;
		private short[] T00095_A40UFiltroVegano ;
		private short[] T00095_A41UFiltroDiabetico ;
		private short[] T00095_A42UFiltroCeliaco ;
		private short[] T00095_A43UFiltroCalorias ;
		private short[] T00095_A46UFiltroMomentoDia ;
		private short[] T00095_A48UFiltroPuntuacion ;
		private short[] T00095_A51UFiltroEstacion ;
		private short[] T00095_A53UFiltroDificultad ;
		private short[] T00095_A56UFiltroCantPlatos ;
		private short[] T00095_A59UFiltroTiempoPreparacion ;
		/// <summary>
		/// These are the int[] buffers of the same three groups, allocated with length 1 and listed
		/// for the provider in the same way as the short[] buffers.
		/// </summary>
		private int[] T00092_A37UFiltroPrecioMin ;
		private int[] T00092_A38UFiltroPrecioMax ;
		private int[] T00092_A44UFiltroCaloriasMin ;
		private int[] T00092_A45UFiltroCaloriasMax ;
		private int[] T00092_A47UFiltroMomentoDiaId ;
		private int[] T00092_A49UFiltroPuntuacionMin ;
		private int[] T00092_A50UFiltroPuntuacionMax ;
		private int[] T00092_A52UFiltroEstacionId ;
		private int[] T00092_A54UFiltroDificultadMin ;
		private int[] T00092_A55UFiltroDificultadMax ;
		private int[] T00092_A57UFiltroCantPlatosMin ;
		private int[] T00092_A58UFiltroCantPlatosMax ;
		private int[] T00092_A60UFiltroTiempoPreparacionMin ;
		private int[] T00092_A61UFiltroTiempoPreparacionMax ;
		private int[] T00093_A37UFiltroPrecioMin ;
		private int[] T00093_A38UFiltroPrecioMax ;
		private int[] T00093_A44UFiltroCaloriasMin ;
		private int[] T00093_A45UFiltroCaloriasMax ;
		private int[] T00093_A47UFiltroMomentoDiaId ;
		private int[] T00093_A49UFiltroPuntuacionMin ;
		private int[] T00093_A50UFiltroPuntuacionMax ;
		private int[] T00093_A52UFiltroEstacionId ;
		private int[] T00093_A54UFiltroDificultadMin ;
		private int[] T00093_A55UFiltroDificultadMax ;
		private int[] T00093_A57UFiltroCantPlatosMin ;
		private int[] T00093_A58UFiltroCantPlatosMax ;
		private int[] T00093_A60UFiltroTiempoPreparacionMin ;
		private int[] T00093_A61UFiltroTiempoPreparacionMax ;
		private int[] T00095_A37UFiltroPrecioMin ;
		private int[] T00095_A38UFiltroPrecioMax ;
		private int[] T00095_A44UFiltroCaloriasMin ;
		private int[] T00095_A45UFiltroCaloriasMax ;
		private int[] T00095_A47UFiltroMomentoDiaId ;
		private int[] T00095_A49UFiltroPuntuacionMin ;
		private int[] T00095_A50UFiltroPuntuacionMax ;
		private int[] T00095_A52UFiltroEstacionId ;
		private int[] T00095_A54UFiltroDificultadMin ;
		private int[] T00095_A55UFiltroDificultadMax ;
		private int[] T00095_A57UFiltroCantPlatosMin ;
		private int[] T00095_A58UFiltroCantPlatosMax ;
		private int[] T00095_A60UFiltroTiempoPreparacionMin ;
		private int[] T00095_A61UFiltroTiempoPreparacionMax ;
		/// <summary>
		/// These are the bool[] companions, each seeded in initialize with a single false and
		/// listed right after its value array.
		/// </summary>
		private bool[] T00092_n31Perfiles_Foto ;
		private bool[] T00092_n47UFiltroMomentoDiaId ;
		private bool[] T00092_n52UFiltroEstacionId ;
		private bool[] T00093_n31Perfiles_Foto ;
		private bool[] T00093_n47UFiltroMomentoDiaId ;
		private bool[] T00093_n52UFiltroEstacionId ;
		private bool[] T00095_n31Perfiles_Foto ;
		private bool[] T00095_n47UFiltroMomentoDiaId ;
		private bool[] T00095_n52UFiltroEstacionId ;
		/// <summary>
		/// In the string[] buffers, every email-only group holds just its single email array.
		/// </summary>
		private string[] T000914_A4Perfiles_Email ;
		private string[] T000915_A4Perfiles_Email ;
		private string[] T00092_A31Perfiles_Foto ;
		private string[] T00092_A32UNombreUsuario ;
		private string[] T00092_A33Perfiles_Nombre ;
		private string[] T00092_A34UApellido ;
		private string[] T00092_A4Perfiles_Email ;
		private string[] T00093_A31Perfiles_Foto ;
		private string[] T00093_A32UNombreUsuario ;
		private string[] T00093_A33Perfiles_Nombre ;
		private string[] T00093_A34UApellido ;
		private string[] T00093_A4Perfiles_Email ;
		private string[] T00094_A4Perfiles_Email ;
		private string[] T00095_A31Perfiles_Foto ;
		private string[] T00095_A32UNombreUsuario ;
		private string[] T00095_A33Perfiles_Nombre ;
		private string[] T00095_A34UApellido ;
		private string[] T00095_A4Perfiles_Email ;
		private string[] T00096_A4Perfiles_Email ;
		private string[] T00097_A4Perfiles_Email ;
		private string[] T00098_A4Perfiles_Email ;
		private string[] T00099_A4Perfiles_Email ;
		/// <summary>
		/// initialize creates both of these from context: the session handle and the transaction
		/// context.
		/// </summary>
		private GxWebSession AV10WebSession ;
		private SdtTransactionContext AV9TrnContext ;
		private GXWebForm Form ;
		/// <summary>
		/// initialize does not assign dsDataStore1; the data access objects it creates are the two
		/// providers below.
		/// </summary>
		private GxDataStore dsDataStore1 ;
		private GxFile gxblobfileaux ;
		private GxUnknownObjectCollection isValidOutput ;
		/// <summary>
		/// pr_datastore1 holds the 14-entry buffer list built in initialize, while pr_default holds
		/// an empty one.
		/// </summary>
		private DataStoreProvider pr_datastore1 ;
		private DataStoreProvider pr_default ;
	}
}
