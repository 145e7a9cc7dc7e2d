// Stand-in for the Jet OLE DB provider, which can't be had under Mono: these classes take the
// place of System.Data.OleDb's inside this program (warning CS0436) and keep each .mdb file as a
// SQLite database through Mono.Data.Sqlite. Only the members that the forms call are here.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType { VarWChar, Variant }

	public class OleDbConnection
	{
		internal SqliteConnection Sqlite;

		public string ConnectionString { get; set; }

		/// <summary>Opens the Data Source of the Jet connection string, relative to the working directory.</summary>
		public void Open()
		{
			string source = Regex.Match(ConnectionString, "Data Source=\"?([^\";]*)").Groups[1].Value;
			string path = Path.GetFullPath(source.Replace('\\', Path.DirectorySeparatorChar));
			if (!File.Exists(path))
				throw new FileNotFoundException("Could not find file '" + path + "'.", path);
			Sqlite = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
			Sqlite.Open();
		}

		public void Close()
		{
			Sqlite.Dispose();
		}
	}

	public class OleDbParameter
	{
		internal string ParameterName;

		public object Value { get; set; }

		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
		{
			ParameterName = name;
		}

		public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction,
			bool isNullable, byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
		{
			ParameterName = parameterName;
			Value = value;
		}
	}

	public class OleDbParameterCollection
	{
		internal List<OleDbParameter> Items = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter value)
		{
			Items.Add(value);
			return value;
		}

		public OleDbParameter this[string parameterName]
		{
			get { return Items.Find(p => p.ParameterName == parameterName); }
		}
	}

	public class OleDbCommand
	{
		public string CommandText { get; set; }
		public OleDbConnection Connection { get; set; }
		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		/// <summary>The command on the open connection, with the parameters in the order of their ? marks.</summary>
		SqliteCommand ToSqlite()
		{
			SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
			foreach (OleDbParameter parameter in Parameters.Items)
				command.Parameters.Add(new SqliteParameter { Value = parameter.Value ?? DBNull.Value });
			return command;
		}

		public int ExecuteNonQuery()
		{
			return ToSqlite().ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(ToSqlite().ExecuteReader());
		}
	}

	public class OleDbDataReader
	{
		internal SqliteDataReader Sqlite;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			Sqlite = reader;
		}

		public bool Read()
		{
			return Sqlite.Read();
		}

		public object this[string name]
		{
			get { return Sqlite[name]; }
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand { get; set; }
		public OleDbCommand InsertCommand { get; set; }
		public DataTableMappingCollection TableMappings { get; } = new DataTableMappingCollection();

		/// <summary>Fills the table that the "Table" mapping names, opening and closing the connection itself.</summary>
		public int Fill(DataSet dataSet)
		{
			DataTable table = dataSet.Tables[TableMappings["Table"].DataSetTable];
			int before = table.Rows.Count;
			SelectCommand.Connection.Open();
			try
			{
				table.Load(SelectCommand.ExecuteReader().Sqlite);
			}
			finally
			{
				SelectCommand.Connection.Close();
			}
			return table.Rows.Count - before;
		}
	}
}
