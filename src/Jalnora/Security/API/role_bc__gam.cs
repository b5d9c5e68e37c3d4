/*
 * Supplies a data store helper named "GAM" that defines no cursors: getCursors returns an empty
 * array, getResults reads nothing, and getDataStoreName returns the store name.
 */
using EldeRen.Utils;
using EldeRen.Resources;

using System;

namespace Jalnora.Security.API
{
	public class role_bc__gam : EldeRen.Data.NTier.DataStoreHelperBase, EldeRen.Data.NTier.IDataStoreHelper
	{

		private static EldeRen.Data.NTier.ADO.CursorDef[] def;
		public EldeRen.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new EldeRen.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions()
		{
			// Built on the first call only and shared by every instance through the static field.
			if (def == null)
			{
			 	def = new EldeRen.Data.NTier.ADO.CursorDef[] {};
			}
		}

		public void getResults( int cursor ,EldeRen.Data.NTier.IFieldGetter rslt ,Object[] buf )
		{
		}



		public override String getDataStoreName()
		{
			return "GAM";
		}
	}

}
