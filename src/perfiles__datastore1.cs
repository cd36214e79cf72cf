/*
 * Maps each cursor index of the Perfiles transaction to one statement on the Perfiles and Usuarios
 * tables, and moves values between those statements and flat object arrays. getCursors wraps the
 * statement table in Cursor objects, and their positions are the indices that getResults and
 * setParameters switch on, so the three must stay in step: position 0 in getCursors is the first
 * CursorDef and case 0 in both switches. setParameters fills a statement's placeholders from an
 * argument array before it runs. getResults copies one fetched row into the row buffers, one slot
 * at a time. The statement table is static, so every instance shares it once it is built.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
/// <summary>
/// The SQL of the Perfiles transaction for PostgreSQL, one statement a cursor, in the order of the
/// row buffers that perfiles.initialize() binds. Values always go as parameters.
/// </summary>
public class perfiles__datastore1 : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Selects, by this name, the data store on which all fourteen statements run.
   /// </summary>
   public override string getDataStoreName( )
   {
      return "DataStore1";
   }

   /// <summary>
   /// Builds the statement table if it is missing and returns one Cursor per CursorDef, fourteen in
   /// all. The array position is the cursor index that getResults and setParameters use, so a
   /// statement added to the table also needs an entry here and its cases in both switches.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
          new Cursor(def[0]),
          new Cursor(def[1]),
          new Cursor(def[2]),
          new Cursor(def[3]),
          new Cursor(def[4]),
          new Cursor(def[5]),
          new Cursor(def[6]),
          new Cursor(def[7]),
          new Cursor(def[8]),
          new Cursor(def[9]),
          new Cursor(def[10]),
          new Cursor(def[11]),
          new Cursor(def[12]),
          new Cursor(def[13])
       };
   }

   /// <summary>
   /// Shared by every instance of this class; null until the first getCursors call builds it, and
   /// never replaced after that.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Later calls keep the existing table, so getCursors on a second instance wraps the same
      // CursorDef objects.
      if ( def == null )
      {
          // Index by index: 0 reads a profile by email and locks it with FOR UPDATE NOWAIT, which
          // in PostgreSQL fails at once instead of waiting when another transaction holds the row;
          // 1 and 3 read the same 32 columns without a lock; 2, 4 and 13 look the email up in
          // Usuarios, aliased so that the column keeps the name Perfiles_Email; 5 only tests that
          // the key exists; 6 and 7 find the next and previous key; 8 inserts; 9 updates
          // everything but the photo; 10 updates only the photo; 11 deletes; 12 lists every key in
          // order.
          def= new CursorDef[] {
             new CursorDef("T00092", "SELECT UNombreUsuario, Perfiles_Nombre, UApellido, UFiltroAutomatico, UFiltroPrecio, UFiltroPrecioMin, UFiltroPrecioMax, UFiltroVegetariano, UFiltroVegano, UFiltroDiabetico, UFiltroCeliaco, UFiltroCalorias, UFiltroCaloriasMin, UFiltroCaloriasMax, UFiltroMomentoDia, UFiltroMomentoDiaId, UFiltroPuntuacion, UFiltroPuntuacionMin, UFiltroPuntuacionMax, UFiltroEstacion, UFiltroEstacionId, UFiltroDificultad, UFiltroDificultadMin, UFiltroDificultadMax, UFiltroCantPlatos, UFiltroCantPlatosMin, UFiltroCantPlatosMax, UFiltroTiempoPreparacion, UFiltroTiempoPreparacionMin, UFiltroTiempoPreparacionMax, Perfiles_Email, Perfiles_Foto FROM Perfiles WHERE Perfiles_Email = @Perfiles_Email FOR UPDATE NOWAIT", new string[] {"Perfiles_Email"}),
             new CursorDef("T00093", "SELECT UNombreUsuario, Perfiles_Nombre, UApellido, UFiltroAutomatico, UFiltroPrecio, UFiltroPrecioMin, UFiltroPrecioMax, UFiltroVegetariano, UFiltroVegano, UFiltroDiabetico, UFiltroCeliaco, UFiltroCalorias, UFiltroCaloriasMin, UFiltroCaloriasMax, UFiltroMomentoDia, UFiltroMomentoDiaId, UFiltroPuntuacion, UFiltroPuntuacionMin, UFiltroPuntuacionMax, UFiltroEstacion, UFiltroEstacionId, UFiltroDificultad, UFiltroDificultadMin, UFiltroDificultadMax, UFiltroCantPlatos, UFiltroCantPlatosMin, UFiltroCantPlatosMax, UFiltroTiempoPreparacion, UFiltroTiempoPreparacionMin, UFiltroTiempoPreparacionMax, Perfiles_Email, Perfiles_Foto FROM Perfiles WHERE Perfiles_Email = @Perfiles_Email", new string[] {"Perfiles_Email"}),
             new CursorDef("T00094", "SELECT UEmail AS Perfiles_Email FROM Usuarios WHERE UEmail = @Perfiles_Email", new string[] {"Perfiles_Email"}),
             new CursorDef("T00095", "SELECT UNombreUsuario, Perfiles_Nombre, UApellido, UFiltroAutomatico, UFiltroPrecio, UFiltroPrecioMin, UFiltroPrecioMax, UFiltroVegetariano, UFiltroVegano, UFiltroDiabetico, UFiltroCeliaco, UFiltroCalorias, UFiltroCaloriasMin, UFiltroCaloriasMax, UFiltroMomentoDia, UFiltroMomentoDiaId, UFiltroPuntuacion, UFiltroPuntuacionMin, UFiltroPuntuacionMax, UFiltroEstacion, UFiltroEstacionId, UFiltroDificultad, UFiltroDificultadMin, UFiltroDificultadMax, UFiltroCantPlatos, UFiltroCantPlatosMin, UFiltroCantPlatosMax, UFiltroTiempoPreparacion, UFiltroTiempoPreparacionMin, UFiltroTiempoPreparacionMax, Perfiles_Email, Perfiles_Foto FROM Perfiles WHERE Perfiles_Email = @Perfiles_Email", new string[] {"Perfiles_Email"}),
             new CursorDef("T00096", "SELECT UEmail AS Perfiles_Email FROM Usuarios WHERE UEmail = @Perfiles_Email", new string[] {"Perfiles_Email"}),
             new CursorDef("T00097", "SELECT Perfiles_Email FROM Perfiles WHERE Perfiles_Email = @Perfiles_Email", new string[] {"Perfiles_Email"}),
             new CursorDef("T00098", "SELECT Perfiles_Email FROM Perfiles WHERE Perfiles_Email > @Perfiles_Email ORDER BY Perfiles_Email", new string[] {"Perfiles_Email"}),
             new CursorDef("T00099", "SELECT Perfiles_Email FROM Perfiles WHERE Perfiles_Email < @Perfiles_Email ORDER BY Perfiles_Email DESC", new string[] {"Perfiles_Email"}),
             new CursorDef("T000910", "INSERT INTO Perfiles(Perfiles_Foto, UNombreUsuario, Perfiles_Nombre, UApellido, UFiltroAutomatico, UFiltroPrecio, UFiltroPrecioMin, UFiltroPrecioMax, UFiltroVegetariano, UFiltroVegano, UFiltroDiabetico, UFiltroCeliaco, UFiltroCalorias, UFiltroCaloriasMin, UFiltroCaloriasMax, UFiltroMomentoDia, UFiltroMomentoDiaId, UFiltroPuntuacion, UFiltroPuntuacionMin, UFiltroPuntuacionMax, UFiltroEstacion, UFiltroEstacionId, UFiltroDificultad, UFiltroDificultadMin, UFiltroDificultadMax, UFiltroCantPlatos, UFiltroCantPlatosMin, UFiltroCantPlatosMax, UFiltroTiempoPreparacion, UFiltroTiempoPreparacionMin, UFiltroTiempoPreparacionMax, Perfiles_Email) VALUES(@Perfiles_Foto, @UNombreUsuario, @Perfiles_Nombre, @UApellido, @UFiltroAutomatico, @UFiltroPrecio, @UFiltroPrecioMin, @UFiltroPrecioMax, @UFiltroVegetariano, @UFiltroVegano, @UFiltroDiabetico, @UFiltroCeliaco, @UFiltroCalorias, @UFiltroCaloriasMin, @UFiltroCaloriasMax, @UFiltroMomentoDia, @UFiltroMomentoDiaId, @UFiltroPuntuacion, @UFiltroPuntuacionMin, @UFiltroPuntuacionMax, @UFiltroEstacion, @UFiltroEstacionId, @UFiltroDificultad, @UFiltroDificultadMin, @UFiltroDificultadMax, @UFiltroCantPlatos, @UFiltroCantPlatosMin, @UFiltroCantPlatosMax, @UFiltroTiempoPreparacion, @UFiltroTiempoPreparacionMin, @UFiltroTiempoPreparacionMax, @Perfiles_Email)", new string[] {"Perfiles_Foto", "UNombreUsuario", "Perfiles_Nombre", "UApellido", "UFiltroAutomatico", "UFiltroPrecio", "UFiltroPrecioMin", "UFiltroPrecioMax", "UFiltroVegetariano", "UFiltroVegano", "UFiltroDiabetico", "UFiltroCeliaco", "UFiltroCalorias", "UFiltroCaloriasMin", "UFiltroCaloriasMax", "UFiltroMomentoDia", "UFiltroMomentoDiaId", "UFiltroPuntuacion", "UFiltroPuntuacionMin", "UFiltroPuntuacionMax", "UFiltroEstacion", "UFiltroEstacionId", "UFiltroDificultad", "UFiltroDificultadMin", "UFiltroDificultadMax", "UFiltroCantPlatos", "UFiltroCantPlatosMin", "UFiltroCantPlatosMax", "UFiltroTiempoPreparacion", "UFiltroTiempoPreparacionMin", "UFiltroTiempoPreparacionMax", "Perfiles_Email"}),
             new CursorDef("T000911", "UPDATE Perfiles SET UNombreUsuario=@UNombreUsuario, Perfiles_Nombre=@Perfiles_Nombre, UApellido=@UApellido, UFiltroAutomatico=@UFiltroAutomatico, UFiltroPrecio=@UFiltroPrecio, UFiltroPrecioMin=@UFiltroPrecioMin, UFiltroPrecioMax=@UFiltroPrecioMax, UFiltroVegetariano=@UFiltroVegetariano, UFiltroVegano=@UFiltroVegano, UFiltroDiabetico=@UFiltroDiabetico, UFiltroCeliaco=@UFiltroCeliaco, UFiltroCalorias=@UFiltroCalorias, UFiltroCaloriasMin=@UFiltroCaloriasMin, UFiltroCaloriasMax=@UFiltroCaloriasMax, UFiltroMomentoDia=@UFiltroMomentoDia, UFiltroMomentoDiaId=@UFiltroMomentoDiaId, UFiltroPuntuacion=@UFiltroPuntuacion, UFiltroPuntuacionMin=@UFiltroPuntuacionMin, UFiltroPuntuacionMax=@UFiltroPuntuacionMax, UFiltroEstacion=@UFiltroEstacion, UFiltroEstacionId=@UFiltroEstacionId, UFiltroDificultad=@UFiltroDificultad, UFiltroDificultadMin=@UFiltroDificultadMin, UFiltroDificultadMax=@UFiltroDificultadMax, UFiltroCantPlatos=@UFiltroCantPlatos, UFiltroCantPlatosMin=@UFiltroCantPlatosMin, UFiltroCantPlatosMax=@UFiltroCantPlatosMax, UFiltroTiempoPreparacion=@UFiltroTiempoPreparacion, UFiltroTiempoPreparacionMin=@UFiltroTiempoPreparacionMin, UFiltroTiempoPreparacionMax=@UFiltroTiempoPreparacionMax WHERE Perfiles_Email = @Perfiles_Email", new string[] {"UNombreUsuario", "Perfiles_Nombre", "UApellido", "UFiltroAutomatico", "UFiltroPrecio", "UFiltroPrecioMin", "UFiltroPrecioMax", "UFiltroVegetariano", "UFiltroVegano", "UFiltroDiabetico", "UFiltroCeliaco", "UFiltroCalorias", "UFiltroCaloriasMin", "UFiltroCaloriasMax", "UFiltroMomentoDia", "UFiltroMomentoDiaId", "UFiltroPuntuacion", "UFiltroPuntuacionMin", "UFiltroPuntuacionMax", "UFiltroEstacion", "UFiltroEstacionId", "UFiltroDificultad", "UFiltroDificultadMin", "UFiltroDificultadMax", "UFiltroCantPlatos", "UFiltroCantPlatosMin", "UFiltroCantPlatosMax", "UFiltroTiempoPreparacion", "UFiltroTiempoPreparacionMin", "UFiltroTiempoPreparacionMax", "Perfiles_Email"}),
             new CursorDef("T000912", "UPDATE Perfiles SET Perfiles_Foto=@Perfiles_Foto WHERE Perfiles_Email = @Perfiles_Email", new string[] {"Perfiles_Foto", "Perfiles_Email"}),
             new CursorDef("T000913", "DELETE FROM Perfiles WHERE Perfiles_Email = @Perfiles_Email", new string[] {"Perfiles_Email"}),
             new CursorDef("T000914", "SELECT Perfiles_Email FROM Perfiles ORDER BY Perfiles_Email", new string[] {}),
             new CursorDef("T000915", "SELECT UEmail AS Perfiles_Email FROM Usuarios WHERE UEmail = @Perfiles_Email", new string[] {"Perfiles_Email"})
          };
      }
   }

   /// <summary>
   /// Copies the current row of a query cursor into buf, where each element is a one-slot array
   /// that the owner of the buffers reads after the call. A cursor with no case here leaves buf
   /// untouched; that covers the four writes, 8 to 11, and any unknown index.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Cursors 0, 1 and 3 return the same 32 columns in the same order, so they share one
            // mapping. Three null flags are slotted in among the values: buf[16] flags
            // UFiltroMomentoDiaId (column 16), buf[22] flags UFiltroEstacionId (column 21), and
            // buf[34] flags Perfiles_Foto (column 32). So column c goes to buf[c-1] up to 16, to
            // buf[c] from 17 to 21, and to buf[c+1] from 22 on. For example, UFiltroCantPlatos,
            // column 25, lands in buf[26].
            case 0 :
            case 1 :
            case 3 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
               ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
               ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((short[]) buf[4])[0] = rslt.getShort(5) ;
               ((int[]) buf[5])[0] = rslt.getInt(6) ;
               ((int[]) buf[6])[0] = rslt.getInt(7) ;
               ((short[]) buf[7])[0] = rslt.getShort(8) ;
               ((short[]) buf[8])[0] = rslt.getShort(9) ;
               ((short[]) buf[9])[0] = rslt.getShort(10) ;
               ((short[]) buf[10])[0] = rslt.getShort(11) ;
               ((short[]) buf[11])[0] = rslt.getShort(12) ;
               ((int[]) buf[12])[0] = rslt.getInt(13) ;
               ((int[]) buf[13])[0] = rslt.getInt(14) ;
               ((short[]) buf[14])[0] = rslt.getShort(15) ;
               ((int[]) buf[15])[0] = rslt.getInt(16) ;
               ((bool[]) buf[16])[0] = rslt.wasNull(16);
               ((short[]) buf[17])[0] = rslt.getShort(17) ;
               ((int[]) buf[18])[0] = rslt.getInt(18) ;
               ((int[]) buf[19])[0] = rslt.getInt(19) ;
               ((short[]) buf[20])[0] = rslt.getShort(20) ;
               ((int[]) buf[21])[0] = rslt.getInt(21) ;
               ((bool[]) buf[22])[0] = rslt.wasNull(21);
               ((short[]) buf[23])[0] = rslt.getShort(22) ;
               ((int[]) buf[24])[0] = rslt.getInt(23) ;
               ((int[]) buf[25])[0] = rslt.getInt(24) ;
               ((short[]) buf[26])[0] = rslt.getShort(25) ;
               ((int[]) buf[27])[0] = rslt.getInt(26) ;
               ((int[]) buf[28])[0] = rslt.getInt(27) ;
               ((short[]) buf[29])[0] = rslt.getShort(28) ;
               ((int[]) buf[30])[0] = rslt.getInt(29) ;
               ((int[]) buf[31])[0] = rslt.getInt(30) ;
               ((string[]) buf[32])[0] = rslt.getVarchar(31) ;
               ((string[]) buf[33])[0] = rslt.getBLOBFile(32) ;
               ((bool[]) buf[34])[0] = rslt.wasNull(32);
               // Each wasNull call checks the column read just before it, so each flag describes
               // the value stored next to it. The other 29 columns have no flag to report a null.
               return;
            // The Usuarios lookups, the key check, the neighbour searches and the key list each
            // return a single varchar column, which goes into buf[0].
            case 2 :
            case 4 :
            case 5 :
            // With keys a, b and c and b current, cursor 6 returns c first, and cursor 7, sorted
            // DESC, returns a first. The first row is therefore the nearest neighbour either way,
            // and at either end of the table no row comes back.
            case 6 :
            case 7 :
            // Cursor 12 has no WHERE clause, so its first row is the smallest key in the table,
            // and an empty table gives no row.
            case 12 :
            case 13 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
               return;
      }
   }

   /// <summary>
   /// Binds a statement's placeholders from parms before it runs. Ordinal n matches the n-th name
   /// in that cursor's CursorDef name array, so each case binds in that array's order. parms holds
   /// a boolean just before each nullable value, and these flags shift the parms index away from
   /// the ordinal. Cursor 12 takes no parameter and has no case, as with any unknown index, so
   /// nothing is bound for it.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Each of these statements has the email as its only parameter, taken from parms[0].
            case 0 :
            case 1 :
            case 2 :
            case 3 :
            case 4 :
            case 5 :
            case 6 :
            case 7 :
            case 11 :
            case 13 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
            // The insert: parms[0] says whether the photo is null and parms[1] holds it otherwise.
            // The photo is first in the column list, so ordinal 1 is either NULL or a blob bound
            // from parms[1].
            case 8 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 );
               }
               else
               {
                  stmt.SetParameterBlob(1, (string)parms[1]);
               }
               // From here, ordinal n reads parms[n] up to 16, parms[n+1] from 18 to 21, and
               // parms[n+2] from 23 to 32, because two more flags sit at parms[17] and parms[23].
               // Ordinal 32, the email key, comes from parms[34].
               stmt.SetParameter(2, (string)parms[2]);
               stmt.SetParameter(3, (string)parms[3]);
               stmt.SetParameter(4, (string)parms[4]);
               stmt.SetParameter(5, (short)parms[5]);
               stmt.SetParameter(6, (short)parms[6]);
               stmt.SetParameter(7, (int)parms[7]);
               stmt.SetParameter(8, (int)parms[8]);
               stmt.SetParameter(9, (short)parms[9]);
               stmt.SetParameter(10, (short)parms[10]);
               stmt.SetParameter(11, (short)parms[11]);
               stmt.SetParameter(12, (short)parms[12]);
               stmt.SetParameter(13, (short)parms[13]);
               stmt.SetParameter(14, (int)parms[14]);
               stmt.SetParameter(15, (int)parms[15]);
               stmt.SetParameter(16, (short)parms[16]);
               // UFiltroMomentoDiaId, ordinal 17: when parms[17] is true, NULL is stored and
               // parms[18] is not read.
               if ( (bool)parms[17] )
               {
                  stmt.setNull( 17 );
               }
               else
               {
                  stmt.SetParameter(17, (int)parms[18]);
               }
               stmt.SetParameter(18, (short)parms[19]);
               stmt.SetParameter(19, (int)parms[20]);
               stmt.SetParameter(20, (int)parms[21]);
               stmt.SetParameter(21, (short)parms[22]);
               // UFiltroEstacionId, ordinal 22, follows the same pattern, with its flag in
               // parms[23] and its value in parms[24].
               if ( (bool)parms[23] )
               {
                  stmt.setNull( 22 );
               }
               else
               {
                  stmt.SetParameter(22, (int)parms[24]);
               }
               stmt.SetParameter(23, (short)parms[25]);
               stmt.SetParameter(24, (int)parms[26]);
               stmt.SetParameter(25, (int)parms[27]);
               stmt.SetParameter(26, (short)parms[28]);
               stmt.SetParameter(27, (int)parms[29]);
               stmt.SetParameter(28, (int)parms[30]);
               stmt.SetParameter(29, (short)parms[31]);
               stmt.SetParameter(30, (int)parms[32]);
               stmt.SetParameter(31, (int)parms[33]);
               // The email is bound last because it is the last column of the INSERT list.
               stmt.SetParameter(32, (string)parms[34]);
               return;
            // The update leaves out the photo, so there is no leading flag: ordinal n reads
            // parms[n-1] up to 15, parms[n] from 17 to 20, and parms[n+1] from 22 to 31. The
            // email, ordinal 31, comes last because it feeds the WHERE clause, and it is read from
            // parms[32].
            case 9 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (short)parms[4]);
               stmt.SetParameter(6, (int)parms[5]);
               stmt.SetParameter(7, (int)parms[6]);
               stmt.SetParameter(8, (short)parms[7]);
               stmt.SetParameter(9, (short)parms[8]);
               stmt.SetParameter(10, (short)parms[9]);
               stmt.SetParameter(11, (short)parms[10]);
               stmt.SetParameter(12, (short)parms[11]);
               stmt.SetParameter(13, (int)parms[12]);
               stmt.SetParameter(14, (int)parms[13]);
               stmt.SetParameter(15, (short)parms[14]);
               // UFiltroMomentoDiaId is ordinal 16 here. Its flag is parms[15], two indices lower
               // than in the insert's parms, because the photo's flag and value are missing.
               if ( (bool)parms[15] )
               {
                  stmt.setNull( 16 );
               }
               else
               {
                  stmt.SetParameter(16, (int)parms[16]);
               }
               stmt.SetParameter(17, (short)parms[17]);
               stmt.SetParameter(18, (int)parms[18]);
               stmt.SetParameter(19, (int)parms[19]);
               stmt.SetParameter(20, (short)parms[20]);
               // UFiltroEstacionId is ordinal 21, with its flag in parms[21] and its value in
               // parms[22].
               if ( (bool)parms[21] )
               {
                  stmt.setNull( 21 );
               }
               else
               {
                  stmt.SetParameter(21, (int)parms[22]);
               }
               stmt.SetParameter(22, (short)parms[23]);
               stmt.SetParameter(23, (int)parms[24]);
               stmt.SetParameter(24, (int)parms[25]);
               stmt.SetParameter(25, (short)parms[26]);
               stmt.SetParameter(26, (int)parms[27]);
               stmt.SetParameter(27, (int)parms[28]);
               stmt.SetParameter(28, (short)parms[29]);
               stmt.SetParameter(29, (int)parms[30]);
               stmt.SetParameter(30, (int)parms[31]);
               stmt.SetParameter(31, (string)parms[32]);
               return;
            // The photo update binds only two placeholders. The photo uses the same flag-and-value
            // pair as in the insert, parms[0] and parms[1], and the email key for the WHERE clause
            // comes from parms[2].
            case 10 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 );
               }
               else
               {
                  stmt.SetParameterBlob(1, (string)parms[1]);
               }
               stmt.SetParameter(2, (string)parms[2]);
               return;
      }
   }

}

}
