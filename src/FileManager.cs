/*
 * Saves each Service as an indented UTF-8 XML file in a per-user folder under local application
 * data, and reads those files back. The file is named after the service, so a name given to
 * GetServiceNames can be passed to GetService to load that service. ApplicationDataFolder is
 * worked out again on each access and creates the folder if it is missing, so saving, listing and
 * loading all use one directory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
namespace DRAVOLIN.Dev.WELPressed
{
    public class FileManager
    {
        public static string ApplicationDataFolder
        {
            get
            {
                // The folder is named after the entry assembly, so every service file sits under
                // LocalApplicationData in a folder with that assembly's name.
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), System.Reflection.Assembly.GetEntryAssembly().GetName().Name);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }
        public static void SaveService(Service serviceToSave)
        {
            // The service name becomes the file name, so saving under a name that is already in
            // use overwrites that file.
            string path = Path.Combine(ApplicationDataFolder, serviceToSave.ServiceName + ".xml");
            XmlSerializer ser = new XmlSerializer(typeof(Service));
            using (XmlTextWriter writer = new XmlTextWriter(path, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                ser.Serialize(writer, serviceToSave);
            }
        }

        public static List<string> GetServiceNames()
        {
            List<string> nameList = new List<string>();
            XmlSerializer ser = new XmlSerializer(typeof(Service));
            foreach (string file in Directory.GetFiles(ApplicationDataFolder, "*.xml", SearchOption.TopDirectoryOnly))
            {
                using (XmlTextReader reader = new XmlTextReader(file))
                {
                    // With no resolver, external DTDs or entities named in a file are not fetched
                    // while it is read.
                    reader.XmlResolver = null;
                    // CanDeserialize checks only the root element, so files with a matching root
                    // are listed even if their contents would fail to load later. A file with no
                    // root element at all is not listed.
                    try
                    {
                        if (ser.CanDeserialize(reader))
                        {
                            // The listed name comes from the file name, not from the ServiceName
                            // element inside the file, so a renamed file is listed under its new
                            // name.
                            nameList.Add(Path.GetFileNameWithoutExtension(file));
                        }
                    }
                    catch (XmlException)
                    {
                    }
                }
            }
            return nameList;
        }
        public static Service GetService(string serviceName)
        {
            string filePath = Path.Combine(ApplicationDataFolder, serviceName + ".xml");
            XmlSerializer ser = new XmlSerializer(typeof(Service));
            // Nothing is caught here, so a missing or malformed file makes the read throw to the
            // caller.
            using (XmlTextReader reader = new XmlTextReader(filePath))
            {
                reader.XmlResolver = null;
                return (Service)ser.Deserialize(reader);
            }
        }

    }
}
