// Stand-in for the EldeRen framework (not its code): the context that procedures and business
// components run in. It holds the configured data stores, the session and the message list.
using System;
using System.Collections.Generic;
using EldeRen.Data;
using EldeRen.Data.ADO;
using EldeRen.Data.NTier;
using EldeRen.Http;
using EldeRen.Resources;
using EldeRen.Utils;

namespace EldeRen.Application
{
	public interface IGxContext
	{
		short Gx_err { get; set; }
		msglist GX_msglist { get; set; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		string GetMessage( string id, string lang );
		string GetMessage( string id, object[] args );
		void SetDefaultTheme( string theme );
		void SetDefaultTheme( string theme, bool isDefault );
		IGxSession GetSession( );
		void SetSubmitInitialConfig( IGxContext caller );
		IGxDataStore GetDataStore( string name );
		IGxContext UtlClone( );
		void CommitDataStores( string callerName, IDataStoreProvider provider );
		void RollbackDataStores( string callerName, IDataStoreProvider provider );
		void CloseConnections( );
		void StatusMessage( string message );
	}

	public class GxContext : IGxContext
	{
		internal readonly List<GxDataStore> DataStores = new List<GxDataStore>();
		private IGxSession session = new GxSession();
		private string theme = "";

		public short Gx_err { get; set; }
		public msglist GX_msglist { get; set; } = new msglist();
		public string wjLoc { get; set; } = "";
		public short nUserReturn { get; set; }

		public string GetMessage( string id, string lang )
		{
			return Messages.Get(id);
		}

		public string GetMessage( string id, object[] args )
		{
			return StringUtil.Format(Messages.Get(id), Array.ConvertAll(args, Convert.ToString));
		}

		public void SetDefaultTheme( string theme )
		{
			this.theme = theme;
		}

		public void SetDefaultTheme( string theme, bool isDefault )
		{
			SetDefaultTheme(theme);
		}

		public IGxSession GetSession( )
		{
			return session;
		}

		public void SetSubmitInitialConfig( IGxContext caller )
		{
			session = caller.GetSession();
		}

		public IGxDataStore GetDataStore( string name )
		{
			return DataStores.Find(ds => string.Equals(ds.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Same configuration and session, but connections of its own.
		/// </summary>
		public IGxContext UtlClone( )
		{
			GxContext clone = new GxContext();
			clone.session = session;
			clone.theme = theme;
			foreach ( GxDataStore ds in DataStores )
			{
				clone.DataStores.Add(new GxDataStore(ds.Name, ds.ConnectionString));
			}
			return clone;
		}

		public void CommitDataStores( string callerName, IDataStoreProvider provider )
		{
			DataStores.ForEach(ds => ds.Commit());
		}

		public void RollbackDataStores( string callerName, IDataStoreProvider provider )
		{
			DataStores.ForEach(ds => ds.Rollback());
		}

		/// <summary>
		/// Rolls back what is not committed and closes every connection.
		/// </summary>
		public void CloseConnections( )
		{
			DataStores.ForEach(ds => ds.Close());
		}

		public void StatusMessage( string message )
		{
			Console.WriteLine(message);
		}
	}
}
