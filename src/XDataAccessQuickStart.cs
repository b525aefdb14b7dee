/*
 * Reads an XML SQL file path from app settings, loads it as an XPathDocument, then creates,
 * updates and deletes one Customer through XDAO with that document. The same customer object goes
 * to all three calls in that order.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Configuration;
using System.Xml.XPath;
using Simbiosis.XDataAccess;
using Simbiosis.XDataAccess.Tests;

namespace XDataAccessQuickStart
{
	class XDataAccessQuickStart
	{
		[STAThread]
		static void Main(string[] args)
		{
			//setup trace to console
			Debug.Listeners.Add(new TextWriterTraceListener(Console.Out));			
			// Flushes each Debug message to the console at once instead of buffering it.
			Debug.AutoFlush = true;			

			string xmlFileLoc = ConfigurationSettings.AppSettings["Simbiosis.XDataAccess.XSqlFileLocation"];
			Console.WriteLine("SQL File location is: "+xmlFileLoc);

			XPathDocument xSql = new XPathDocument(xmlFileLoc);
			
			Customer cust = new Customer("TEST","TESTCORP");
			cust.ContactName = "Jhon Doe";
			cust.ContactTitle = "Msc.";

			//use xsql file to create object
			XDAO.CreateObject(xSql,cust);

			//update contact title
			cust.ContactTitle = "PhD";
			XDAO.UpdateObject(xSql, cust);

			XDAO.DeleteObject(xSql,cust);
			
			//pause
			Console.WriteLine("Hit [Enter] to continue");
			// Waits for Enter so the console output stays visible.
			Console.ReadLine();		
			
		}
	}
}
