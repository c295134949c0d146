// Stand-in for Silverlight's System.IO.IsolatedStorage.IsolatedStorageSettings (key/value settings kept in
// isolated storage). Values are kept per key with their type and written by DataContractSerializer on Save().
namespace System.IO.IsolatedStorage
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    public sealed class IsolatedStorageSettings
    {
        private static IsolatedStorageSettings applicationSettings;
        private static IsolatedStorageSettings siteSettings;

        private readonly string fileName;
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();

        private IsolatedStorageSettings(string fileName)
        {
            this.fileName = fileName;
            Load();
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get { return applicationSettings ?? (applicationSettings = new IsolatedStorageSettings("__ApplicationSettings")); }
        }

        public static IsolatedStorageSettings SiteSettings
        {
            get { return siteSettings ?? (siteSettings = new IsolatedStorageSettings("__SiteSettings")); }
        }

        public object this[string key]
        {
            get { return settings[key]; }
            set { settings[key] = value; }
        }

        public bool Contains(string key)
        {
            return settings.ContainsKey(key);
        }

        public void Save()
        {
            var root = new XElement("settings");
            foreach (var pair in settings)
            {
                // Null values are not written, so their keys are gone after a reload; Silverlight
                // keeps them.
                if (pair.Value == null)
                    continue;
                var type = pair.Value.GetType();
                var text = new StringWriter();
                using (var writer = XmlWriter.Create(text))
                    new DataContractSerializer(type).WriteObject(writer, pair.Value);
                root.Add(new XElement("setting",
                    new XAttribute("key", pair.Key),
                    new XAttribute("type", type.AssemblyQualifiedName),
                    text.ToString()));
            }

            using (var store = IsolatedStorageFile.GetUserStoreForAssembly())
            using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Create, FileAccess.Write, store))
                root.Save(stream);
        }

        private void Load()
        {
            using (var store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (store.FileExists(fileName) == false)
                    return;
                XElement root;
                using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Open, FileAccess.Read, store))
                    root = XElement.Load(stream);
                foreach (var setting in root.Elements("setting"))
                {
                    var type = Type.GetType((string)setting.Attribute("type"), false);
                    if (type == null)
                        continue;
                    using (var reader = XmlReader.Create(new StringReader(setting.Value)))
                        settings[(string)setting.Attribute("key")] = new DataContractSerializer(type).ReadObject(reader);
                }
            }
        }
    }
}
