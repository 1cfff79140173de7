/*
 * Holds a SQL server name, user name and password, and loads them from or saves them to an XML
 * file whose root holds one element per value.
 */
using System.Xml.Linq;

namespace ZendeFen.Core
{
    public class SqlBaglantiBilgileri
    {
        public SqlBaglantiBilgileri() { _SqlServer = ""; _SqlUserName = ""; _SqlPassword = ""; }
        public SqlBaglantiBilgileri(string SqlServer, string SqlUserName, string SqlPassword)
        {
            _SqlServer = SqlServer;
            _SqlUserName = SqlUserName;
            _SqlPassword = SqlPassword;
        }
        /// <summary>
        /// A missing file, malformed XML or a missing element (Element returns null, so .Value
        /// throws) all end in the catch. There all three values are set to empty, so a failed load
        /// cannot be told apart from a file with empty values.
        /// </summary>
        public SqlBaglantiBilgileri(string XmlFileName)
        {
		try
		{
			using System.IO.StreamReader xmlfilel = System.IO.File.OpenText(XmlFileName);
			XDocument xml = XDocument.Load(xmlfilel);

			// Only the child element names are checked; the root element's name is not, although
			// Save writes it as Config.
			_SqlServer = xml.Root.Element("SqlServer").Value; 
			_SqlUserName = xml.Root.Element("SqlUserName").Value; 
			_SqlPassword = xml.Root.Element("SqlPassword").Value; 
		}
		catch
		{
			_SqlServer = "";
			_SqlUserName = "";
			_SqlPassword = "";
		}
        }
        /// <summary>
        /// Writes a comment followed by a Config element with the three values, replacing the file.
        /// Returns false instead of throwing on any error.
        /// </summary>
        public bool Save(string FileName)
        {
		try
		{
			XDocument xml = new XDocument();
			xml.Add(new XComment("BaglantiAyarlari"));

			XElement params_ = new XElement("Config");
			params_.Add(new XElement("SqlServer", _SqlServer));
			params_.Add(new XElement("SqlUserName", _SqlUserName));
			params_.Add(new XElement("SqlPassword", _SqlPassword));
			xml.Add(params_);
			xml.Save(FileName);
			return (true);
		}
		catch
		{
			return (false);
		} 
        }
        private string _SqlServer,_SqlUserName,_SqlPassword;
        public string SqlServer { get { return _SqlServer; } set { _SqlServer = value; } }
        public string SqlUserName { get { return _SqlUserName; } set { _SqlUserName = value; } }
        public string SqlPassword { get { return _SqlPassword; } set { _SqlPassword = value; } }
    }
}
