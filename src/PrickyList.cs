/*
 * Holds the load-case entries read from the configuration XML and looks them up by name or id.
 * LoadDefaults must run before any getter. The first loaded entry serves as the default.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Welnorix;

namespace Welnorix
{
    public class PrickyList
    {
        private List<Pricky> Pricky;
        public PrickyList()
        {
            Pricky = new List<Pricky>();
        }
        /// <summary>
        /// Clearing first makes a reload replace the list instead of appending; the absolute XPath
        /// is evaluated from the document root, and the namespace manager declares no prefixes.
        /// </summary>
        public void LoadDefaults(XmlDocument doc)
        {
            this.Pricky.Clear();
            XmlElement root = doc.DocumentElement;
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            XmlNodeList zatizeniNodes = root.SelectNodes("/config/zatizenipricky/pricky", mgr);
            foreach (XmlNode node in zatizeniNodes)
            {
                Pricky.Add(new Pricky(node));
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException if the list is empty, for example when the XML has no
        /// matching nodes.
        /// </summary>
        public Pricky GetDefault()
        {
            return this.Pricky[0];
        }

        public string GetDefaultName()
        {
            return GetDefault().Name;
        }

        /// <summary>
        /// Returns the first entry with that exact, case-sensitive name, or null when none matches.
        /// </summary>
        public Pricky Get(string name)
        {
            for (int i = 0; i < this.Pricky.Count; i++)
            {
                if (this.Pricky[i].Name == name)
                    return this.Pricky[i];
            }
            return null;
        }

        public Pricky GetById(string id)
        {
            for (int i = 0; i < this.Pricky.Count; i++)
            {
                if (this.Pricky[i].Id == id)
                    return this.Pricky[i];
            }
            return null;
        }

        /// <summary>
        /// Returns a string[] typed as Object[], in load order, so index i matches the entry at
        /// position i.
        /// </summary>
        public Object[] GetNames()
        {
            string[] pole = new string[Pricky.Count];
            for (int i = 0; i < Pricky.Count; i++)
            {
                pole[i] = Pricky[i].Name;
            }
            return pole;
        }
    }
}
