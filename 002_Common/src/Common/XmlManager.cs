/*
 * Converts objects to XML strings and back with XmlSerializer, plus helpers that save such XML to
 * files and load it from them. Serialization writes through a StringWriter whose Encoding is
 * GB2312, so the XML declaration names that encoding, and the string overload of ToObject encodes
 * its input as GB2312 bytes before parsing to match. Readers reject DTDs and resolve no external
 * resources.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Common
{
    public class XmlManager
    {
        /// <summary>
        /// Only changes the encoding the writer reports, which an XmlWriter copies into the
        /// declaration; the text itself stays a .NET string.
        /// </summary>
        public class StringUTF8Writer : StringWriter
        {
            public override Encoding Encoding
            {
                get
                {
                    return Encoding.UTF8;
                }
            }
        }


        public class StringGB2312Writer : StringWriter
        {
            public override Encoding Encoding
            {
                get
                {
                    return Encoding.GetEncoding("GB2312");
                }
            }
        }

        public static string ToXmlString<T>(T obj)
        {
            string result = null;
            var serializer = new XmlSerializer(typeof(T));
            using (var stringWriter = new StringGB2312Writer())
            {
                var writer = XmlWriter.Create(stringWriter);
                var emptyNamespaces = new XmlSerializerNamespaces();
                // An empty prefix and namespace pair stops the serializer adding the default xsi
                // and xsd namespace attributes to the root element.
                emptyNamespaces.Add("", "");
                serializer.Serialize(writer, obj, emptyNamespaces);
                result = stringWriter.ToString();
            }
            return result;
        }

        public static T ToObject<T>(string xmlStr)
        {
            T rootObj = default(T);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (var stream = new System.IO.MemoryStream(System.Text.Encoding.GetEncoding("GB2312").GetBytes(xmlStr)))
            using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                rootObj = (T)serializer.Deserialize(reader);
            }
            return rootObj;
        }

        public static T ToObject<T>(System.IO.Stream stream)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // The caller keeps ownership of stream, which is read from its current position and is
            // not disposed here.
            var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
            return (T)serializer.Deserialize(reader);
        }

        public static T Load<T>(string xmlFilePath)
        {
            return ToObject<T>(File.ReadAllText(xmlFilePath));
        }

        public static void Save<T>(T obj, string xmlFilePath)
        {
            File.WriteAllText(xmlFilePath, ToXmlString(obj));
        }
    }
}
