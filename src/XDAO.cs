/*
 * Runs a create, update or delete statement for an object against SQLite, reading the SQL and the
 * connection string from an XML document. Each public method passes its action name to one shared
 * routine, which opens a new connection for every call and binds each public field of the object
 * as a parameter.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Xml.XPath;
using Mono.Data.Sqlite;

namespace Simbiosis.XDataAccess
{
	public class XDAO
	{
		public static void CreateObject(XPathDocument xSql, object obj)
		{
			Execute(xSql, obj, "Create");
		}

		public static void UpdateObject(XPathDocument xSql, object obj)
		{
			Execute(xSql, obj, "Update");
		}

		public static void DeleteObject(XPathDocument xSql, object obj)
		{
			Execute(xSql, obj, "Delete");
		}

		private static void Execute(XPathDocument xSql, object obj, string action)
		{
			XPathNavigator nav = xSql.CreateNavigator();
			// For a Customer and "Update", the path is xsql/Customer/@Update.
			string sql = nav.SelectSingleNode("xsql/" + obj.GetType().Name + "/@" + action).Value;
			using (SqliteConnection conn = new SqliteConnection(nav.SelectSingleNode("xsql/@connection").Value))
			{
				conn.Open();
				SqliteCommand cmd = new SqliteCommand(sql, conn);
				//each public field is a parameter
				foreach (FieldInfo field in obj.GetType().GetFields())
					cmd.Parameters.AddWithValue("@" + field.Name, field.GetValue(obj) ?? DBNull.Value);
				// The affected row count is used only for the debug output below.
				int rows = cmd.ExecuteNonQuery();
				Debug.WriteLine(sql + " -> " + rows + " row(s)");
			}
		}
	}
}
