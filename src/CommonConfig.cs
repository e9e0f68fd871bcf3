/*
 * Reads the resource and image paths from appSettings and builds the template and XML folder paths
 * from the resource path.
 */
using System.Configuration;

namespace Syvirio
{
    public class CommonConfig
    {
        /// <summary>
        /// The setting is read on every access and is null when the key is missing. The derived
        /// paths are joined directly onto it, so ResourcesPath must end with a path separator.
        /// </summary>
        public static string ResourcesPath { get { return ConfigurationManager.AppSettings["ResourcesPath"]; } }
        public static string ImageWebsitePath { get { return ConfigurationManager.AppSettings["ImageWebsitePath"]; } }

        /// <summary>
        /// 合同模板地址
        /// </summary>
        public static string TempletPath { get { return ResourcesPath + @"Template\"; } }
        
        /// <summary>
        /// XML文件地址
        /// </summary>
        public static string XmlFilePath { get { return ResourcesPath + @"XmlFile\"; } }
        
    }
}
