/*
 * Keeps a list of level settings, finds one by ID, and writes or reads the whole list as XML
 * through XmlSerializer. Save and LoadSettings serialize the same type, so a file written by one
 * can be read back by the other.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Linq;

namespace Level
{
    public class LevelSettings
    {
        public List<LevelSetting> Settings { get; set; }

        public LevelSettings()
        {
            Settings = new List<LevelSetting>();
        }

        public LevelSetting Get(int id)
        {
            // Returns the first setting with a matching ID, or null if none matches; later
            // settings sharing that ID are never returned.
            return Settings.Where(s => s.ID == id).FirstOrDefault();
        }
        
        public void Save(string fileName)
        {
            using (Stream fs = File.Create(fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LevelSettings));
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(fs, xmlWriterSettings))
                {
                    serializer.Serialize(writer, this);
                }
            }            
        }

        public static LevelSettings LoadSettings(string fileName)
        {
            LevelSettings levels = new LevelSettings();
            FileStream stream = File.Open(fileName, FileMode.OpenOrCreate, FileAccess.Read);

            // Any deserialization failure, such as malformed XML, is swallowed, and the empty
            // LevelSettings created above is returned instead.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LevelSettings));
                levels = (LevelSettings)serializer.Deserialize(stream);
                stream.Close();
            }
            catch (System.Exception)
            {
                stream.Close();
            }

            stream.Dispose();

            return levels;
        }
    }
}
