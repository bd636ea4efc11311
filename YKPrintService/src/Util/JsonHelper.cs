/*
 * Converts between objects, JSON text and XML using Newtonsoft.Json. PrintService uses Object2Json
 * for request bodies and Json2Object for replies. The XML helpers catch every exception and return
 * an empty string, or null for Json2XmlDoc, instead of throwing.
 */
using Newtonsoft.Json;
using System;
using System.Xml;

namespace YKPrintService.Util
{
    public class JsonHelper
    {

        public static String Object2Json(Object obj)
        {
            // A null object gives an empty string, not the JSON text null.
            if (obj != null)
                return JsonConvert.SerializeObject(obj);
            else
                return "";
        }

        public static T Json2Object<T>(string jsonString)
        {
            // Null or empty input returns default(T), which is null for reference types. Malformed
            // JSON still throws from DeserializeObject.
            if (!string.IsNullOrEmpty(jsonString))
            {
                T t = JsonConvert.DeserializeObject<T>(jsonString);
                return t;
            }
            return default(T);
        }

        /// <summary>
		/// Xml字符串转换成Json格式
		/// </summary>
		/// <param name="xmlstring"></param>
		/// <returns></returns>
		public static string Xml2Json(string xmlstring)
        {
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not resolve external resources referenced
            // from the input.
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(xmlstring);
                var jsonxml = JsonConvert.SerializeXmlNode(doc);
                return jsonxml;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
		/// 将XmlDocument转化为json文本
		/// </summary>
		/// <param name="doc"></param>
		/// <returns></returns>
		public static string XmlDoc2Json(XmlDocument doc)
        {
            try
            {
                var jsonxml = JsonConvert.SerializeXmlNode(doc);
                return jsonxml;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
		/// Json格式转换成Xml格式
		/// </summary>
		/// <param name="jsonstring">Json格式字符串</param>
		/// <returns></returns>
		public static string Json2Xml(string jsonstring)
        {
            try
            {
                // DeserializeXmlNode needs a JSON object with a single root property; for example,
                // {"a":{"b":1}} gives <a><b>1</b></a>. Any other shape throws and produces an
                // empty string.
                var xmldoc = JsonConvert.DeserializeXmlNode(jsonstring);
                var xmlstring = xmldoc.OuterXml;
                return xmlstring;
            }
            catch
            {
                return "";
            }
        }

        public static XmlDocument Json2XmlDoc(string jsonstring)
        {
            try
            {
                var xmldoc = JsonConvert.DeserializeXmlNode(jsonstring);
                return xmldoc;
            }
            catch
            {
                return null;
            }
        }

    }
}
