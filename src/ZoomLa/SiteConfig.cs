/*
 * Site settings are deserialized once, on first use, from Config/Site.config into a static object
 * that both getters return; Update rewrites the file but not that loaded object.
 */
using System.IO;
using System.Web;
using System.Xml.Serialization;

namespace ZoomLa.Components
{
    public class IPLockConfig
    {
        public string LockIPType, LockIPWhite, LockIPBlack;
    }
    public class SiteConfigInfo
    {
        public IPLockConfig IPLockConfig;
    }
    public class SiteConfig
    {
        static string path = HttpRuntime.AppDomainAppPath + "Config/Site.config";
        static XmlSerializer serializer = new XmlSerializer(typeof(SiteConfigInfo));
        /// <summary>
        /// If the file is missing or malformed, this throws and every later use of the class fails.
        /// </summary>
        static SiteConfigInfo info = (SiteConfigInfo)serializer.Deserialize(new StringReader(File.ReadAllText(path)));
        public static IPLockConfig IPLockConfig
        {
            get { return info.IPLockConfig; }
        }
        public static SiteConfigInfo ConfigInfo()
        {
            return info;
        }
        public void Update(SiteConfigInfo config)
        {
            // Truncate requires the file to exist and empties it before the new XML is written.
            using (FileStream fs = new FileStream(path, FileMode.Truncate))
            {
                serializer.Serialize(fs, config);
            }
        }
    }
}
