using System;
using System.Collections.Generic;
using System.IO;
using EldeRen.Application;
using EldeRen.Configuration;
using EldeRen.Data.NTier;
using Npgsql;
using Xunit;

// The tests share one database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// The test database of test.config, emptied before each test that uses it.
	/// </summary>
	public abstract class DatabaseTest
	{
		public static readonly string TestConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.config");
		public static readonly string UnreachableConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unreachable.config");
		private const string ConnectionString = "Host=localhost;Database=agam_test;Username=agam;Password=agam;Pooling=false";

		protected DatabaseTest( )
		{
			Config.ConfigFileName = TestConfig;
			// A run that failed may have left its connection open inside a transaction.
			Execute("SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = current_database() AND pid <> pg_backend_pid()");
			Execute("DO $$ DECLARE t text; BEGIN FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'public' LOOP EXECUTE 'TRUNCATE ' || quote_ident(t); END LOOP; END $$");
		}

		protected static IGxContext NewContext( )
		{
			IGxContext context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			return context;
		}

		protected static void Execute( string sql, params object[] values )
		{
			using ( NpgsqlConnection connection = Open() )
			using ( NpgsqlCommand command = Command(connection, sql, values) )
			{
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The rows of a query, each column as its text ("" for null), columns joined by "|".
		/// </summary>
		protected static List<string> Rows( string sql, params object[] values )
		{
			List<string> rows = new List<string>();
			using ( NpgsqlConnection connection = Open() )
			using ( NpgsqlCommand command = Command(connection, sql, values) )
			using ( NpgsqlDataReader reader = command.ExecuteReader() )
			{
				while ( reader.Read() )
				{
					object[] row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(string.Join("|", Array.ConvertAll(row, Convert.ToString)));
				}
			}
			return rows;
		}

		private static NpgsqlConnection Open( )
		{
			NpgsqlConnection connection = new NpgsqlConnection(ConnectionString);
			connection.Open();
			return connection;
		}

		private static NpgsqlCommand Command( NpgsqlConnection connection, string sql, object[] values )
		{
			NpgsqlCommand command = new NpgsqlCommand(sql, connection);
			for ( int i = 0; i < values.Length; i++ )
			{
				command.Parameters.AddWithValue("p" + (i + 1), values[i] ?? DBNull.Value);
			}
			return command;
		}
	}
}
