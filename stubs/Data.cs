// Stands in for the GeneXus runtime (namespaces GeneXus.Data and GeneXus.Data.NTier): data stores
// and the provider that runs a data-store class's statements on PostgreSQL through Npgsql.
using System;
using System.Configuration;
using System.Text;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		NpgsqlConnection Connection { get; }
		void Close( );
	}

	// One store for each name; its connection is the configuration's connection string of that
	// name, opened on first use.
	public class GxDataStore : IGxDataStore
	{
		readonly string name;
		NpgsqlConnection connection;

		public GxDataStore( string name ) { this.name = name; }

		public NpgsqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					connection = new NpgsqlConnection( ConfigurationManager.ConnectionStrings[name].ConnectionString );
					connection.Open( );
				}
				return connection;
			}
		}

		public void Close( )
		{
			connection?.Dispose( );
			connection = null;
		}
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			foreach ( ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings )
				context.GetDataStore( settings.Name );
		}
	}
}

namespace GeneXus.Data.NTier
{
	public enum GXType { Char, VarChar, LongVarChar, Int16, Int64, Date }

	public class ParDef
	{
		public readonly string Name;
		public readonly GXType Type;

		/// <summary>
		/// Length and decimals are dropped, so this stub binds no parameter size; the GeneXus
		/// runtime keeps both on the parameter.
		/// </summary>
		public ParDef( string name, GXType type, int length, int decimals )
		{
			Name = name;
			Type = type;
		}
	}

	public class CursorDef
	{
		public readonly string Statement;
		public readonly Object[] Parameters;

		/// <summary>
		/// The cursor name is ignored in this stub.
		/// </summary>
		public CursorDef( string name, string statement, Object[] parameters )
		{
			Statement = statement;
			Parameters = parameters;
		}
	}

	public interface IFieldGetter
	{
		bool wasNull( int id );
		string getString( int id, int size );
		string getVarchar( int id );
		short getShort( int id );
		long getLong( int id );
		DateTime getGXDate( int id );
	}

	public interface IDataStoreHelper
	{
		CursorDef[] getCursors( );
		Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
	}

	public abstract class DataStoreHelperBase
	{
		public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
		{
			return null;
		}

		protected void AddWhere( StringBuilder where, string condition )
		{
			where.Append( where.Length == 0 ? " WHERE " : " and " ).Append( condition );
		}
	}

	public interface IDataStoreProvider
	{
		void dynParam( int cursor, Object[] dynConstraints );
		void execute( int cursor, Object[] parms );
		int getStatus( int cursor );
		void readNext( int cursor );
		void close( int cursor );
	}

	// Runs the helper's statements on the Default store. A dynamic statement comes with a flag for
	// each parameter; a flagged one is not in the statement and is not bound.
	public class DataStoreProvider : IDataStoreProvider
	{
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly CursorDef[] cursors;
		readonly string[] statements;
		readonly short[][] unused;
		readonly NpgsqlDataReader[] readers;
		readonly int[] status;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors( );
			statements = new string[cursors.Length];
			unused = new short[cursors.Length][];
			readers = new NpgsqlDataReader[cursors.Length];
			status = new int[cursors.Length];
		}

		public void dynParam( int cursor, Object[] dynConstraints )
		{
			Object[] statement = helper.getDynamicStatement( cursor, context, (Object[])dynConstraints[0] );
			statements[cursor] = (string)statement[0];
			unused[cursor] = (short[])statement[1];
		}

		public void execute( int cursor, Object[] parms )
		{
			close( cursor );
			NpgsqlCommand command = new NpgsqlCommand( statements[cursor] ?? cursors[cursor].Statement, context.GetDataStore( "Default" ).Connection );
			for ( int i = 0; i < parms.Length; i++ )
			{
				if ( unused[cursor] != null && unused[cursor][i] != 0 )
					continue;
				ParDef par = (ParDef)cursors[cursor].Parameters[i];
				command.Parameters.Add( new NpgsqlParameter( par.Name, DbType( par.Type ) ) { Value = parms[i] } );
			}
			readers[cursor] = command.ExecuteReader( );
			readNext( cursor );
		}

		// Char is bound as character, so trailing blanks count in a comparison neither on the
		// column's side nor on the value's.
		static NpgsqlDbType DbType( GXType type )
		{
			switch ( type )
			{
				case GXType.Char: return NpgsqlDbType.Char;
				case GXType.Int16: return NpgsqlDbType.Smallint;
				case GXType.Int64: return NpgsqlDbType.Bigint;
				case GXType.Date: return NpgsqlDbType.Date;
				default: return NpgsqlDbType.Text;
			}
		}

		public int getStatus( int cursor ) => status[cursor];

		public void readNext( int cursor )
		{
			if ( readers[cursor].Read( ) )
			{
				status[cursor] = 0;
				helper.getResults( cursor, new FieldGetter( readers[cursor] ), buffers[cursor] );
			}
			else
				status[cursor] = 101;
		}

		public void close( int cursor )
		{
			readers[cursor]?.Dispose( );
			readers[cursor] = null;
		}

		// Columns are numbered from 1; a null reads as the type's empty value.
		class FieldGetter : IFieldGetter
		{
			readonly NpgsqlDataReader reader;
			public FieldGetter( NpgsqlDataReader reader ) { this.reader = reader; }
			public bool wasNull( int id ) => reader.IsDBNull( id - 1 );
			public string getString( int id, int size ) => getVarchar( id );
			public string getVarchar( int id ) => wasNull( id ) ? "" : reader.GetString( id - 1 );
			public short getShort( int id ) => wasNull( id ) ? (short)0 : reader.GetInt16( id - 1 );
			public long getLong( int id ) => wasNull( id ) ? 0 : reader.GetInt64( id - 1 );
			public DateTime getGXDate( int id ) => wasNull( id ) ? DateTime.MinValue : reader.GetDateTime( id - 1 );
		}
	}
}
