/*
 * Keeps the Nosnik entries read from the configuration XML in document order and looks them up for
 * callers. LoadDefaults must run first; it empties the list and adds one Nosnik per
 * /config/nosniky/nosnik element, each given the shared drawing list.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Welnorix {
	public class NosnikList
	{
		private List<Nosnik> nosniky;
		
		public NosnikList() {
			nosniky = new List<Nosnik>();
		}

		public void LoadDefaults(XmlDocument doc, NakresList nakresy)
		{
			nosniky.Clear();
			
			// read defaults
            XmlElement root = doc.DocumentElement;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
 
            XmlNodeList nosnikList = root.SelectNodes("/config/nosniky/nosnik", nsmgr);
 
			foreach (XmlNode node in nosnikList) {
				nosniky.Add(new Nosnik(node, nakresy));
			}
		}
		/// <summary>
		/// The first loaded entry is the default; on an empty list the indexer throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public Nosnik GetDefault()
		{
			return nosniky[0];
		}
		public string GetDefaultName()
		{
			Nosnik defaultNosnik = GetDefault();
			return defaultNosnik.Name;
		}
		public Nosnik Get(string name)
		{
			for (Int32 i = 0; i < nosniky.Count; i++)
            {
                if (nosniky[i].Name == name)
                {
                    return nosniky[i];
                }
            }
			return null;
		}
        public Nosnik GetById(string id)
		{
			for (Int32 i = 0; i < nosniky.Count; i++)
            {
                if (nosniky[i].Id == id)
                {
                    return nosniky[i];
                }
            }
			return null;
		}
        /// <summary>
        /// Returns the first entry in load order whose Delka is at least val, which need not be the
        /// shortest such entry, or null if none is long enough.
        /// </summary>
        public Nosnik GetDelsiNez(double val)
		{
			for (Int32 i = 0; i < nosniky.Count; i++) {
                if (nosniky[i].Delka >= val) {
                    return nosniky[i];
                }
            }
			return null;
		}

		public object[] GetNames()
		{
			string[] arr = new string[nosniky.Count];
			for(Int32 i = 0; i < nosniky.Count; i++)
			{
				arr[i] = nosniky[i].Name;
			}
			return arr;
		}
	}
}
