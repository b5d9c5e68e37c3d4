/*
 * Supplies a data-store helper for the "GAM" store that defines no cursors, so getCursors returns
 * an empty array and getResults reads nothing.
 */
using System;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Programs;
using EldeRen.Utils;

namespace EldeRen.Security.API
{
	public class repository_bc__gam : EldeRen.Data.NTier.DataStoreHelperBase, EldeRen.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0]{};
		}

		/// <summary>
		/// Static, so the empty definition array is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[0] {};

			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
	}

}
