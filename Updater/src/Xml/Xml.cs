/*
 * Stores settings in an XML document whose root holds section elements, matched by their name
 * attribute, each holding value elements matched by key, with the setting as element text. The
 * backing store is either a file path or a stream, told apart by an empty file name. The document
 * is loaded lazily on first access and cached; every change saves the whole document back.
 * XmlConfig adds typed getters and setters that convert to and from text: getters return the
 * caller's default when a key is missing or cannot be converted, and store that default only when
 * CreateIfMissing is set.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Xml.XPath;
using System.Text;
using System.IO;

namespace VeroComponents.Xml
{


	// -------------------------------------------- XmlConfigBase  -----
	public class XmlConfigBase
	{
		/// <summary>
		/// Used only when building a new empty document.
		/// </summary>
		private Encoding kodowanie;

		/// <summary>
		/// An empty string means stream mode; loading, saving and creating the document all branch
		/// on it.
		/// </summary>
		private string plik_xml;
		private Stream xml_stream;
		/// <summary>
		/// Null until the first access; set back to null when loading fails so the next call tries
		/// again.
		/// </summary>
		private XmlDocument dokument_xml;

		public XmlConfigBase(string xml_file_name)
		{
			// The directory is created here, before anything is read or written. A null name skips
			// this check and is rejected just below.
			if (!string.IsNullOrEmpty(Path.GetDirectoryName(xml_file_name)) && !Directory.Exists(Path.GetDirectoryName(xml_file_name))){
				Directory.CreateDirectory(Path.GetDirectoryName(xml_file_name));
			}
			kodowanie = Encoding.UTF8;
			if (xml_file_name == null)
			{
				throw new ArgumentNullException("Brak podanej nazwy pliku XML");
			}
			plik_xml = xml_file_name;
			xml_stream = null;
			dokument_xml = null;
		}

		/// <summary>
		/// The stream must be readable; a writable stream must also be seekable because saving
		/// truncates and rewinds it. A read-only stream is accepted, but any later save throws.
		/// </summary>
		public XmlConfigBase(Stream ms)
		{
			if (ms == null)
			{
				throw new ArgumentNullException("Strumień ma wartośc NULL");
			}

			xml_stream = ms;
			plik_xml = string.Empty;


			if (!xml_stream.CanRead)
			{
				throw new IOException("Brak możliwości odczytywania ze strumienia");
			}

			if (xml_stream.CanWrite)
			{
				if (!xml_stream.CanSeek)
				{
					throw new IOException("Brak możliwości przesuwania wskaźnika strumienia");
				}
			}

		}

		protected string GetFileName()
		{
			return plik_xml;
		}

		/// <summary>
		/// Null data or data whose text is empty deletes the key instead of storing an empty value.
		/// Names are trimmed, missing section and value elements are appended, then the document is
		/// saved.
		/// </summary>
		protected void SetValue(string section, string key, object data)
		{
			if (section == null)
			{
				throw new ArgumentNullException("section");
			}

			if (key == null)
			{
				throw new ArgumentNullException("key");
			}

			if (data == null || data.ToString() == string.Empty)
			{
				DeleteValueKey(section, key);
				return;
			}

			section = section.Trim();
			key = key.Trim();

			string parametr = data.ToString();

			try
			{

				CreateXmlDocument();

				XmlElement InternalRoot = dokument_xml.DocumentElement;
				// Only direct children of the root are searched; with duplicate names the first
				// match is used.
				XmlNode AktualnaSekcja = InternalRoot.SelectSingleNode(SciezkaSekcji(section));
				if (AktualnaSekcja == null)
				{
					// dodaj podelemnt sections
					XmlElement NowySekcja = dokument_xml.CreateElement("section");
					XmlAttribute atnazwasekcji = dokument_xml.CreateAttribute("name");
					atnazwasekcji.Value = section;
					NowySekcja.Attributes.Append(atnazwasekcji);
					AktualnaSekcja = InternalRoot.AppendChild(NowySekcja);
				}
				XmlNode NodeKey = AktualnaSekcja.SelectSingleNode(SciezkaWartosci(key));
				if (NodeKey == null)
				{
					XmlElement NowaWartosc = dokument_xml.CreateElement("value");
					XmlAttribute atnazwawartosci = dokument_xml.CreateAttribute("key");
					atnazwawartosci.Value = key;
					NowaWartosc.Attributes.Append(atnazwawartosci);

					NodeKey = AktualnaSekcja.AppendChild(NowaWartosc);

				}
				NodeKey.InnerText = parametr;

				WriteXML();

			}
			catch (XmlException ex)
			{
				throw ex;
			}
			catch (IOException ex)
			{
				throw ex;
			}
			catch
			{
				throw;
			}

		}

		/// <summary>
		/// In stream mode the stream is cut to zero length before saving, so a shorter document
		/// leaves no old bytes behind.
		/// </summary>
		private void WriteXML()
		{
			if (plik_xml != string.Empty)
			{
				dokument_xml.Save(plik_xml);
			}
			else
			{
				if (!xml_stream.CanWrite)
				{
					throw new IOException("Nie mogę zapisywać do strumienia");
				}
				xml_stream.SetLength(0);
				xml_stream.Seek(0, SeekOrigin.Begin);
				dokument_xml.Save(xml_stream);
			}
		}

		private void LoadXML()
		{
			if (plik_xml != string.Empty)
			{
				dokument_xml.Load(plik_xml);
			}
			else
			{
				// A stream that cannot seek is read from its current position.
				if (xml_stream.CanSeek) xml_stream.Seek(0, SeekOrigin.Begin);
				dokument_xml.Load(xml_stream);
			}
		}

		/// <summary>
		/// Returns the value's text, or null when the key is absent: the null node raises an
		/// exception that the bare catch turns into null, as does any other failure except an
		/// XmlException.
		/// </summary>
		protected object GetData(string section, string key)
		{
			if (section == null)
			{
				throw new ArgumentNullException("section");
			}

			if (key == null)
			{
				throw new ArgumentNullException("key");
			}

			section = section.Trim();
			key = key.Trim();

			// For section "Service" and key "LinkAddress" this gives
			// section[@name="Service"]/value[@key="LinkAddress"].
			string xpath = string.Format("{0}/{1}", SciezkaSekcji(section), SciezkaWartosci(key));

			try
			{
				CreateXmlDocument();

				XmlElement InternalRoot = dokument_xml.DocumentElement;
				XmlNode WezelZawartosci = InternalRoot.SelectSingleNode(xpath);
				return WezelZawartosci.InnerText;

			}

			catch (XmlException ex)
			{
				throw ex;
			}
			catch
			{
				return null;
			}

		}

		public void DeleteValueKey(string section, string key)
		{
			if (section == null)
			{
				throw new ArgumentNullException("section");
			}

			if (key == null)
			{
				throw new ArgumentNullException("key");
			}

			section = section.Trim();
			key = key.Trim();

			string xpath = string.Format("{0}/{1}", SciezkaSekcji(section), SciezkaWartosci(key));

			try
			{
				CreateXmlDocument();
				XmlElement InternalRoot = dokument_xml.DocumentElement;
				XmlNode WezelZawartosci = InternalRoot.SelectSingleNode(xpath);

				if (WezelZawartosci != null)
				{
					WezelZawartosci.ParentNode.RemoveChild(WezelZawartosci);
				}

				// Saves even when nothing was removed, so the file is written out if it did not
				// exist.
				WriteXML();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Removes the section together with all of its values.
		/// </summary>
		public void DeleteSection(string section)
		{
			if (section == null)
			{
				throw new ArgumentNullException("section");
			}

			section = section.Trim();

			string xpath = SciezkaSekcji(section);

			try
			{
				CreateXmlDocument();
				XmlElement InternalRoot = dokument_xml.DocumentElement;
				XmlNode WezelZawartosci = InternalRoot.SelectSingleNode(xpath);

				if (WezelZawartosci != null)
				{
					WezelZawartosci.ParentNode.RemoveChild(WezelZawartosci);
				}

				WriteXML();
			}
			catch
			{
				throw;
			}

		}



		/// <summary>
		/// Returns the cached document, builds an empty one in memory when the file is missing or a
		/// seekable stream is empty, and otherwise loads it. The empty document is not saved here,
		/// so reading a missing file leaves it missing.
		/// </summary>
		private XmlDocument CreateXmlDocument()
		{
			if (dokument_xml != null)
			{
				return dokument_xml;
			}

			bool needToCreateEmptyFile = false;

			if (plik_xml != string.Empty && !System.IO.File.Exists(plik_xml))
			{
				needToCreateEmptyFile = true;
			}

			if (plik_xml == string.Empty && xml_stream != null && xml_stream.CanSeek && xml_stream.Length == 0)
			{
				needToCreateEmptyFile = true;
			}

			if (needToCreateEmptyFile)
			{
				InternalCrteateEmptyXmlFile();
				return dokument_xml;
			}

			dokument_xml = new XmlDocument();

			try
			{
				LoadXML();
			}
			catch
			{
				dokument_xml = null;
				throw;
			}

			return dokument_xml;
		}

		/// <summary>
		/// Writes an XML declaration and an empty conf root into memory, rewinds the stream and
		/// loads the document from it.
		/// </summary>
		private void InternalCrteateEmptyXmlFile()
		{
			MemoryStream ms = new MemoryStream();
			XmlTextWriter xmlwriter = new XmlTextWriter(ms, kodowanie);
			xmlwriter.Formatting = Formatting.Indented;
			xmlwriter.WriteStartDocument();
			xmlwriter.WriteStartElement("conf");
			xmlwriter.WriteEndElement();

			xmlwriter.Flush();
			xmlwriter.BaseStream.Position = 0;


			dokument_xml = new XmlDocument();
			dokument_xml.Load(xmlwriter.BaseStream);

			xmlwriter.Close();

		}

		private string SciezkaWartosci(string nazwa)
		{
			// A name containing a double quote is wrapped in single quotes instead: a"b gives
			// value[@key='a"b'].
			return string.Format(nazwa.Contains("\"") ? "value[@key='{0}']" : "value[@key=\"{0}\"]", nazwa);
		}

		private string SciezkaSekcji(string nazwa)
		{
			return string.Format(nazwa.Contains("\"") ? "section[@name='{0}']" : "section[@name=\"{0}\"]", nazwa);
		}

	}


	// -------------------------------------------- XmlConfig  -----
	public class XmlConfig : XmlConfigBase
	{
		/// <summary>
		/// Defaults to false unless set by the two-argument constructor or directly.
		/// </summary>
		public bool CreateIfMissing;

		public XmlConfig(string xml_file_name) : base(xml_file_name)
		{ }

		public XmlConfig(string xml_file_name, bool CreateIfMissing)
			: base(xml_file_name)
		{
			this.CreateIfMissing = CreateIfMissing;
		}

		public XmlConfig(Stream stream) : base(stream) { }

		public string XML_FileName
		{
			get { return base.GetFileName(); }
		}
		
		/// <summary>
		/// Missing key: return the default, stored first if CreateIfMissing is set. Text that does
		/// not convert, such as "12x", also returns the default, but nothing is written.
		/// </summary>
		public int GetValue(string section, string key, int default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}
				return default_value;
			}
			try
			{
				return Convert.ToInt32(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		public uint GetValue(string section, string key, uint default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}

			try
			{
				return Convert.ToUInt32(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		public long GetValue(string section, string key, long default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToInt64(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		public ulong GetValue(string section, string key, ulong default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToUInt64(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		/// <summary>
		/// A null or empty default is never stored, because SetValue treats such data as a delete.
		/// </summary>
		public string GetValue(string section, string key, string default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToString(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		/// <summary>
		/// Both the conversion here and the setter's ToString use the current culture, so the
		/// decimal separator follows the machine's settings.
		/// </summary>
		public decimal GetValue(string section, string key, decimal default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToDecimal(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		public double GetValue(string section, string key, double default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToDouble(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		/// <summary>
		/// bool.ToString writes "True" or "False", and Convert.ToBoolean reads them back regardless
		/// of case.
		/// </summary>
		public bool GetValue(string section, string key, bool default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToBoolean(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		public byte GetValue(string section, string key, byte default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToByte(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		public char GetValue(string section, string key, char default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				return Convert.ToChar(valueFromXml);
			}
			catch
			{
				return default_value;
			}
		}

		/// <summary>
		/// The text is decoded as Base64, matching the byte[] setter; invalid Base64 returns the
		/// default.
		/// </summary>
		public byte[] GetValue(string section, string key, byte[] default_value)
		{
			object valueFromXml = base.GetData(section, key);
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}

				return default_value;
			}
			try
			{
				string value_base64 = Convert.ToString(valueFromXml);

				return Convert.FromBase64String(value_base64);
			}
			catch
			{
				return default_value;
			}
		}

		/// <summary>
		/// One comma-separated part is read as an HTML color; two parts are alpha then color, so
		/// "128,#FF0000" gives red with alpha 128; any other count returns the default.
		/// </summary>
		public Color GetValue(string section, string key, Color default_value)
		{

			string valueFromXml = GetData(section, key) as string;
			if (valueFromXml == null)
			{
				if (CreateIfMissing)
				{
					SetValue(section, key, default_value);
				}
				return default_value;
			}
			try
			{
				string[] components = valueFromXml.Split(',');
				if (components.Length == 1)
				{
					return ColorTranslator.FromHtml(components[0]);
				}
				else if (components.Length == 2)
				{
					return Color.FromArgb(int.Parse(components[0]), ColorTranslator.FromHtml(components[1]));
				}
				else
				{
					return default_value;
				}
			}
			catch
			{
				return default_value;
			}
		}

		/// <summary>
		/// Each typed setter turns its value into text and goes through the base SetValue, which
		/// stores, creates or deletes it.
		/// </summary>
		public void SetValue(string section, string key, int value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, uint value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, long value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, ulong value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, string value)
		{
			SetValue(section, key, (object)value);
		}

		public void SetValue(string section, string key, decimal value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, double value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, bool value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, byte value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, char value)
		{
			SetValue(section, key, value.ToString());
		}

		public void SetValue(string section, string key, byte[] value)
		{
			string value_base64 = Convert.ToBase64String(value);

			SetValue(section, key, value_base64);
		}

		public void SetValue(string section, string key, Color color)
		{
			string htmlcol = ColorTranslator.ToHtml(color);
			// Alpha is stored only for colors that are not fully opaque, in the "alpha,color" form
			// read back by the Color getter.
			if (color.A != 255)
			{
				htmlcol = string.Format("{0},{1}", color.A, htmlcol);
			}
			SetValue(section, key, htmlcol);
		}

	}


}
