using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SolvoRio.Library.DBComponents
{
	/// <summary>
	/// One database connection, named in the program's App.config and opened through the
	/// ADO.NET provider that its providerName names.
	/// </summary>
	public class DBMethods
	{
		private DbProviderFactory DBFactory;
		private DbConnection DBConnection;

		public bool OpenDBConnection(string ConnectionName)
		{
			try
			{
				ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConnectionName];
				if(settings == null)
				{
					throw new ConfigurationErrorsException("No connection string named " + ConnectionName + " in App.config.");
				}

				DBFactory = DbProviderFactories.GetFactory(settings.ProviderName);
				DBConnection = DBFactory.CreateConnection();
				DBConnection.ConnectionString = settings.ConnectionString;
				DBConnection.Open();
				return true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message, "OpenDBConnection", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Closes and releases the connection, if one was made.
		/// </summary>
		public void CloseDBConnection()
		{
			if(DBConnection != null)
			{
				DBConnection.Dispose();
			}
		}

		/// <summary>
		/// Runs the query and puts its rows into ds under TableName. A table of that name is
		/// removed first and a new one filled, so a grid still bound to the old table is not
		/// touched. The Values are bound to the query's parameters @p0, @p1, ...
		/// </summary>
		public bool GetTableRecords(string TableName, string SQLStatement, ref DataSet ds, params object[] Values)
		{
			try
			{
				using(DbCommand command = DBConnection.CreateCommand())
				{
					command.CommandText = SQLStatement;
					for(int i = 0; i < Values.Length; i++)
					{
						DbParameter parameter = command.CreateParameter();
						parameter.ParameterName = "p" + i;
						parameter.Value = Values[i];
						command.Parameters.Add(parameter);
					}

					DataTable table = new DataTable(TableName);
					using(DbDataAdapter adapter = DBFactory.CreateDataAdapter())
					{
						adapter.SelectCommand = command;
						adapter.Fill(table);
					}

					if(ds.Tables.Contains(TableName))
					{
						ds.Tables.Remove(TableName);
					}
					ds.Tables.Add(table);
				}
				return true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message, "GetTableRecords", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}
	}
}
