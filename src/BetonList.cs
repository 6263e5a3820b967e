/*
 * Keeps the concrete grades from the config XML in load order and finds them by name or id.
 * LoadDefaults must run before GetDefault, which takes the first entry.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Welnorix
{
    /// <summary>
    /// Holds the concrete grades read from the configuration; the first loaded grade is the
    /// default.
    /// </summary>
    public class BetonList
    {
        private List<Beton> betony;
        public BetonList()
        {
            betony = new List<Beton>();
        }
        public void LoadDefaults(XmlDocument doc)
        {
            // Clearing first makes a repeated load replace the grades instead of appending
            // duplicates.
            this.betony.Clear();
            XmlElement root = doc.DocumentElement;
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            // The absolute path matches only beton elements under betony under the root config
            // element, and the namespace manager stays empty.
            XmlNodeList betonNodes = root.SelectNodes("/config/betony/beton", mgr);
            foreach (XmlNode node in betonNodes)
            {
                betony.Add(new Beton(node));
            }
        }

        public Beton GetDefault()
        {
            // Throws ArgumentOutOfRangeException if the config gave no grades.
            return this.betony[0];
        }

        public Beton Get(string name)
        {
            for (int i = 0; i < this.betony.Count; i++)
            {
                // The first match wins if names repeat, and no match returns null.
                if (this.betony[i].Name == name)
                    return this.betony[i];
            }
            return null;
        }

        public Beton GetById(string id)
        {
            for (int i = 0; i < this.betony.Count; i++)
            {
                if (this.betony[i].Id == id)
                    return this.betony[i];
            }
            return null;
        }

        public Object[] GetNames()
        {
            string[] pole = new string[betony.Count];
            for (int i = 0; i < betony.Count; i++)
            {
                pole[i] = this.betony[i].Name;
            }
            return pole;
        }
    }
}
