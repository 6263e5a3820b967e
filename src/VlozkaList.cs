/*
 * Keeps the Vlozka entries read from the configuration XML in document order and serves lookups by
 * name or id. LoadDefaults must run first; it empties the list and adds one Vlozka per
 * /config/vlozky/vlozka element.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Welnorix {
	public class VlozkaList
	{
		private List<Vlozka> vlozky;
		
		public VlozkaList() {
			vlozky = new List<Vlozka>();
		}

		public void LoadDefaults(XmlDocument doc, NakresList nakresy)
		{
			vlozky.Clear();
			
			// read defaults
            XmlElement root = doc.DocumentElement;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
 
            XmlNodeList vlozkaList = root.SelectNodes("/config/vlozky/vlozka", nsmgr);
 
			foreach (XmlNode node in vlozkaList) {
				vlozky.Add(new Vlozka(node, nakresy));
			}
		}
		/// <summary>
		/// The first loaded entry is the default; an empty list makes the indexer throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public Vlozka GetDefault()
		{
			return vlozky[0];
		}
		public string GetDefaultName()
		{
			Vlozka defaultVlozka = GetDefault();
			return defaultVlozka.Name;
		}
		/// <summary>
		/// Lookups scan the list linearly and return the first match, so any later duplicate is
		/// never returned; null means no match.
		/// </summary>
		public Vlozka Get(string name)
		{
			for (Int32 i = 0; i < vlozky.Count; i++)
            {
                if (vlozky[i].Name == name)
                {
                    return vlozky[i];
                }
            }
			return null;
		}
        public Vlozka GetById(string id)
		{
			for (Int32 i = 0; i < vlozky.Count; i++)
            {
                if (vlozky[i].Id == id)
                {
                    return vlozky[i];
                }
            }
			return null;
		}
		
		public object[] GetNames()
		{
			string[] arr = new string[vlozky.Count];
			for(Int32 i = 0; i < vlozky.Count; i++)
			{
				arr[i] = vlozky[i].Name;
			}
			return arr;
		}
	}
}
