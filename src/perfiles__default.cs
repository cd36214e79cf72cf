/*
 * Data-store helper that defines no database cursors: getCursors builds an empty static definition
 * table and returns an empty cursor array, so the result and parameter hooks do nothing.
 */
using System;

namespace GeneXus.Programs {
public class perfiles__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {};
   }

   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   private void cursorDefinitions( )
   {
      // The static table is created once and then shared by every instance.
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[0];
      }
   }

   public void setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
   {
   }
}

}
