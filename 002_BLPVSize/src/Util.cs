using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml;
using System.Data;
using System.Data.OleDb;

namespace BLPVSize
{
    /// <summary>
    /// Util
    /// </summary>
    public class Util
    {
        private static Util util;

        /// <summary>
        /// Create
        /// </summary>
        public static Util Instance
        {
            get
            {
                if ( util== null)
                  util = new Util();
                return util;
            }
        }


        /// <summary>
        /// To decrypt the encrypted connection string in .config file
        /// </summary>
        /// <param name="encryptedText"></param>
        /// <returns></returns>
        public string Decrypt(string encryptedText)
        {
            //Decrypt our string with the key and iv (same as encrypt)
            Byte[] key = new UnicodeEncoding().GetBytes("zero");
            Byte[] iv = key;
            DESCryptoServiceProvider cryptic = new DESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream(Convert.FromBase64String(encryptedText));
            CryptoStream cs = new CryptoStream(ms, cryptic.CreateDecryptor(key, iv), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);
            return sr.ReadToEnd();
        }

        /// <summary>
        /// To read and decrypt the last appSettings value of the application ".config"
        /// </summary>
        /// <param name="applicationPath"></param>
        public string ReadString(string applicationPath)
        {
            XmlDocument doc = new XmlDocument();
            string configPath = applicationPath + ".config";
            doc.Load(configPath);
            //Select coneection strings
            XmlNode appSettingsNode = doc.DocumentElement.SelectSingleNode("appSettings");
            XmlNode valueNode = appSettingsNode.LastChild.Attributes.GetNamedItem("value");
            return Decrypt(valueNode.InnerText);

        }
        /// <summary>
        /// Get folder path
        /// </summary>
        public string GetCurrentDirectory
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
        }

        /// <summary>
        /// Check for excel installation
        /// </summary>
        /// <returns></returns>
        public bool IsExcelInstalled()
        {
            bool exists = false;
            try
            {
                Type officeType = Type.GetTypeFromProgID("Excel.Application");
                if (officeType == null)
                {
                    Console.WriteLine("Excel is missing");
                }
                else
                {
                    exists = true;
                    Console.WriteLine("Excel is present");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return exists;
        }
    }
}
