// Stand-in for the EldeRen framework (not its code): a data store on PostgreSQL through Npgsql,
// and the smart cache that records which tables were written.
using System;
using System.Collections.Generic;
using EldeRen.Cache;
using Npgsql;

namespace EldeRen.Data
{
	public interface IGxDataStore
	{
		string Name { get; }
		SmartCacheProvider SmartCacheProvider { get; }
	}
}

namespace EldeRen.Cache
{
	public class SmartCacheProvider
	{
		private readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>();

		public void SetUpdated( string table )
		{
			updated[table] = DateTime.Now;
		}
	}
}

namespace EldeRen.Data.ADO
{
	/// <summary>
	/// The connection opens on first use and works inside a transaction until a commit or a
	/// rollback ends it.
	/// </summary>
	public class GxDataStore : IGxDataStore
	{
		private NpgsqlConnection connection;
		private NpgsqlTransaction transaction;

		public GxDataStore( string name, string connectionString )
		{
			Name = name;
			ConnectionString = connectionString;
		}

		public string Name { get; }
		public string ConnectionString { get; }
		public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

		public NpgsqlTransaction Transaction
		{
			get
			{
				if ( connection == null )
				{
					NpgsqlConnection opened = new NpgsqlConnection(ConnectionString);
					opened.Open();
					connection = opened;
				}
				if ( transaction == null )
				{
					transaction = connection.BeginTransaction();
				}
				return transaction;
			}
		}

		public void Commit( )
		{
			transaction?.Commit();
			transaction = null;
		}

		public void Rollback( )
		{
			transaction?.Rollback();
			transaction = null;
		}

		public void Close( )
		{
			Rollback();
			connection?.Close();
			connection = null;
		}
	}
}
