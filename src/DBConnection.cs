using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Microsoft.Win32;

namespace GalmeLix
{
	/// <summary>
	/// Provides the SQL connection string from the registry or the application settings.
	/// </summary>
	public class DBConnection
	{
		private DBConnectionType _connType;
		public DBConnectionType ConnType
		{
			get {return _connType;}
			// Setting the type reads the registry right away; a missing key, a missing value or an
			// empty string throws ArgumentException.
			set {
				_connType = value;
				RegistryKey rootKey = Registry.CurrentConfig;
				RegistryKey zenvoriaSubKey = rootKey.OpenSubKey("Software\\Zenvoria\\Connection Strings");
				if(zenvoriaSubKey == null)
					throw new ArgumentException("Cannot find Connection Strings Registry Key");

				object connStr = zenvoriaSubKey.GetValue(_connType.ToString());
				_connString = connStr==null?null:connStr.ToString();
				if(_connString == null || _connString == "")
					throw new ArgumentException("Invalid or Missing Connection String:" + _connType);
			}
		}

		private string _connString;
		public string ConnString { get { return _connString;} }

		private SqlConnection _connection;
		public SqlConnection Connection 
		{
			get 
			{
				// Created once on first use and shared by every caller of this instance.
				if(this._connection == null)
					this._connection = new SqlConnection(_connString);
				return this._connection;
			}
		}
		public DBConnection()
		{
			// Outside a web request the Production string comes from the registry; inside one the
			// "connectionString" app setting is used, the registry is not read and ConnType stays
			// at its default.
			if(HttpContext.Current == null)
			{
				// We are not in an HTTP context.
				ConnType = DBConnectionType.Production;
				return;
			}

			// Fall back on HTTPContext Connection String
			this._connString = System.Configuration.ConfigurationSettings.AppSettings["connectionString"];
		}

		/// <summary>
		/// Pass in either Production or Development to get the appropriate connection string.
		/// </summary>
		/// <param name="RequestedType"></param>
		public DBConnection(DBConnectionType RequestedType)
		{
			ConnType = RequestedType;
		}

		public DBConnection(string[] Args)
		{
			ConnType = DBConnectionType.Production;
			
			// Later flags win, so "-dev -test" ends as Testing; each assignment reads the
			// registry, so a Production value must exist even when a flag is passed.
			foreach(string s in Args)
			{
				if(s == "-dev")
				{
					ConnType = DBConnectionType.Development;
				}
				else if(s == "-test")
				{
					ConnType = DBConnectionType.Testing;
				}
			}
		}
		/// <summary>
		/// Takes the string as given, with no registry lookup.
		/// </summary>
		public DBConnection(DBConnectionType RequestedType, string ConnectionString)
		{
			_connType = RequestedType;
			this._connString = ConnectionString;
		}
	}
}
