// Stand-in for the EldeRen framework (not its code): the cursor layer. A helper names its data
// store, holds the statements of its cursors, binds their parameters and copies a row into the
// caller's buffers; the provider runs the cursors on the store's connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Configuration;
using EldeRen.Data.ADO;
using EldeRen.Data.NTier.ADO;
using Npgsql;

namespace EldeRen.Data.NTier
{
	public static class DataStoreUtil
	{
		/// <summary>
		/// Registers one data store for each connection string of the configuration file; without
		/// that file there is none.
		/// </summary>
		public static void LoadDataStores( IGxContext context )
		{
			string file = Config.ConfigFileName ?? AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			if ( !File.Exists(file) )
			{
				return;
			}
			foreach ( XElement add in XDocument.Load(file).Descendants("connectionStrings").Elements("add") )
			{
				((GxContext)context).DataStores.Add(new GxDataStore((string)add.Attribute("name"), (string)add.Attribute("connectionString")));
			}
		}
	}

	public interface ICursor
	{
		string Statement { get; }
	}

	public interface IFieldGetter
	{
		bool wasNull( int column );
		object getValue( int column, Type type );
	}

	public interface IFieldSetter
	{
		void SetParameter( int position, object value, bool isNull = false );
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
		void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
		String getDataStoreName( );
	}

	public abstract class DataStoreHelperBase
	{
		public virtual void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
		{
		}

		public virtual String getDataStoreName( )
		{
			return "Default";
		}

		/// <summary>
		/// Copies the row into the buffers in their order, a column each. The buffer at each of the
		/// nullFlags positions takes the null flag of the column before it instead.
		/// </summary>
		protected static void ReadResults( IFieldGetter rslt, Object[] buf, params int[] nullFlags )
		{
			int column = 0;
			for ( int i = 0; i < buf.Length; i++ )
			{
				Array buffer = (Array)buf[i];
				if ( Array.IndexOf(nullFlags, i) >= 0 )
				{
					buffer.SetValue(rslt.wasNull(column), 0);
				}
				else
				{
					buffer.SetValue(rslt.getValue(++column, buffer.GetType().GetElementType()), 0);
				}
			}
		}

		/// <summary>
		/// Binds the values in their order to @p1, @p2, ... The value at each of the nullFlags
		/// positions is the null flag of the value after it, and takes no place of its own.
		/// </summary>
		protected static void BindParameters( IFieldSetter stmt, Object[] parms, params int[] nullFlags )
		{
			int position = 1;
			for ( int i = 0; i < parms.Length; i++ )
			{
				if ( Array.IndexOf(nullFlags, i) >= 0 )
				{
					stmt.SetParameter(position++, parms[i + 1], (bool)parms[i]);
					i++;
				}
				else
				{
					stmt.SetParameter(position++, parms[i]);
				}
			}
		}
	}

	public interface IDataStoreProvider
	{
		SmartCacheProvider SmartCacheProvider { get; }
		void execute( int cursor );
		void execute( int cursor, Object[] parms );
		void readNext( int cursor );
		int getStatus( int cursor );
		void close( int cursor );
	}

	/// <summary>
	/// Status: 0 done, 101 no (more) rows, 1 an insert hit an existing key, 103 the row is locked
	/// by another transaction. A statement that fails with 1 or 103 is rolled back to a savepoint
	/// taken just before it, so the transaction goes on. A SELECT reads its rows at once.
	/// </summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		private readonly IGxContext context;
		private readonly IDataStoreHelper helper;
		private readonly Object[][] buffers;
		private readonly ICursor[] cursors;
		private readonly List<object[]>[] rows;
		private readonly int[] position;
		private readonly int[] status;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			rows = new List<object[]>[cursors.Length];
			position = new int[cursors.Length];
			status = new int[cursors.Length];
		}

		private GxDataStore Store
		{
			get
			{
				return (GxDataStore)context.GetDataStore(helper.getDataStoreName()) ?? throw new InvalidOperationException("Data store " + helper.getDataStoreName() + " is not configured");
			}
		}

		public SmartCacheProvider SmartCacheProvider
		{
			get { return Store.SmartCacheProvider; }
		}

		public void execute( int cursor )
		{
			execute(cursor, new Object[0]);
		}

		public void execute( int cursor, Object[] parms )
		{
			NpgsqlTransaction transaction = Store.Transaction;
			List<object[]> read = new List<object[]>();
			using ( NpgsqlCommand command = new NpgsqlCommand(cursors[cursor].Statement, transaction.Connection, transaction) )
			{
				helper.setParameters(cursor, new FieldSetter(command), parms);
				transaction.Save("cursor");
				try
				{
					using ( NpgsqlDataReader reader = command.ExecuteReader() )
					{
						while ( reader.Read() )
						{
							object[] row = new object[reader.FieldCount];
							reader.GetValues(row);
							read.Add(row);
						}
						status[cursor] = reader.FieldCount > 0 && read.Count == 0 ? 101 : 0;
					}
					transaction.Release("cursor");
				}
				catch ( PostgresException e ) when ( e.SqlState == PostgresErrorCodes.UniqueViolation || e.SqlState == PostgresErrorCodes.LockNotAvailable )
				{
					transaction.Rollback("cursor");
					status[cursor] = e.SqlState == PostgresErrorCodes.UniqueViolation ? 1 : 103;
				}
			}
			rows[cursor] = read;
			position[cursor] = 0;
			LoadRow(cursor);
		}

		public void readNext( int cursor )
		{
			position[cursor]++;
			if ( rows[cursor] == null || position[cursor] >= rows[cursor].Count )
			{
				status[cursor] = 101;
			}
			LoadRow(cursor);
		}

		private void LoadRow( int cursor )
		{
			if ( status[cursor] == 0 && position[cursor] < rows[cursor].Count )
			{
				helper.getResults(cursor, new FieldGetter(rows[cursor][position[cursor]]), buffers[cursor]);
			}
		}

		public int getStatus( int cursor )
		{
			return status[cursor];
		}

		public void close( int cursor )
		{
			rows[cursor] = null;
		}

		private class FieldSetter : IFieldSetter
		{
			private readonly NpgsqlCommand command;

			public FieldSetter( NpgsqlCommand command )
			{
				this.command = command;
			}

			public void SetParameter( int position, object value, bool isNull = false )
			{
				command.Parameters.AddWithValue("p" + position, isNull ? DBNull.Value : value);
			}
		}

		/// <summary>
		/// Null values read as "", 0, false or DateTime.MinValue; wasNull tells them apart.
		/// </summary>
		private class FieldGetter : IFieldGetter
		{
			private readonly object[] row;

			public FieldGetter( object[] row )
			{
				this.row = row;
			}

			public bool wasNull( int column )
			{
				return row[column - 1] is DBNull;
			}

			public object getValue( int column, Type type )
			{
				if ( wasNull(column) )
				{
					return type == typeof(string) ? "" : Activator.CreateInstance(type);
				}
				return Convert.ChangeType(row[column - 1], type);
			}
		}
	}
}

namespace EldeRen.Data.NTier.ADO
{
	public class CursorDef
	{
		public CursorDef( string statement )
		{
			Statement = statement;
		}

		public string Statement { get; }
	}

	public class Cursor : ICursor
	{
		private readonly CursorDef def;

		public Cursor( CursorDef def )
		{
			this.def = def;
		}

		public string Statement
		{
			get { return def.Statement; }
		}
	}
}
