using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml;
namespace Welnorix
{
	/// <summary>
	/// Nosník je jedinečný svým profilem a reprezentuje jeden model.
	/// </summary>
	public class Nosnik {

		public string Name;
		public System.Drawing.Bitmap Image;
		public Nakres Nakres1;
		public Nakres Nakres2;
		public double Delka;
		public string Id;
		public double D1;
		public double D2;
		public double D3;
		public double D4;
		public double D5;
		public double D6;
		public double Zatizeni;
		public double Hmotnost;
		public double Vyska;

		/// <summary>
		/// Vrati zadany text ve kterem jsou nahrazeny vsechny #nosnik.* substringy
		/// </summary>
		/// <param name="text">Text ve kterem hledat substringy</param>
		/// <returns></returns>
		public string replaceNameByValue(string text){
			// Tags are replaced in sequence on the running result. A value that itself contains a
			// later tag, such as a Name holding "#nosnik.id#", is substituted again. A null value
			// removes its tag.
			string ret = text.Replace("#nosnik.name#", Name);
			ret = ret.Replace("#nosnik.id#", Id);
			ret = ret.Replace("#nosnik.d1#", SKM.d2s(D1));
			ret = ret.Replace("#nosnik.d2#", SKM.d2s(D2));
			ret = ret.Replace("#nosnik.d3#", SKM.d2s(D3));
			ret = ret.Replace("#nosnik.d4#", SKM.d2s(D4));
			ret = ret.Replace("#nosnik.d5#", SKM.d2s(D5));
			ret = ret.Replace("#nosnik.vyska#", SKM.d2s(Vyska));
			ret = ret.Replace("#nosnik.zatizeni#", SKM.d2s(Zatizeni));
            ret = ret.Replace("#nosnik.delka#", SKM.d2s(Delka));
			ret = SKM.ReplaceByImage(ret, "#nosnik.image#", Image);
			ret = ret.Replace("#nosnik.d6#", SKM.d2s(D6));
			ret = ret.Replace("#nosnik.hmotnost#", SKM.d2s(Hmotnost));
			return ret;
		}

		/// <summary>
		/// Vytvori nosnik z xml elementu
		/// </summary>
		/// <param name="node">Xml element s nosnikem</param>
		/// <param name="nakresy">Nakresy, ze kterych se budou cerpat odkazy na datove reprezentace nakresu</param>
		public Nosnik(XmlNode node, NakresList nakresy) {
			// If an attribute is missing, GetNamedItem returns null and reading .Value throws
			// NullReferenceException. The catch below turns that into an incomplete-attributes
			// message.
			try {
				XmlAttributeCollection atts = node.Attributes;
				this.Id = atts.GetNamedItem("id").Value;
				this.Name = atts.GetNamedItem("name").Value;
				this.Delka = SKM.s2d(atts.GetNamedItem("delka").Value);
				this.Vyska = SKM.s2d(atts.GetNamedItem("vyska").Value);
				this.D1 = SKM.s2d(atts.GetNamedItem("d1").Value);
				this.D2 = SKM.s2d(atts.GetNamedItem("d2").Value);
				this.D3 = SKM.s2d(atts.GetNamedItem("d3").Value);
				this.D4 = SKM.s2d(atts.GetNamedItem("d4").Value);
				this.D5 = SKM.s2d(atts.GetNamedItem("d5").Value);
                this.D6 = SKM.s2d(atts.GetNamedItem("d6").Value);
				this.Zatizeni = SKM.s2d(atts.GetNamedItem("zatizeni").Value);
				this.Hmotnost = SKM.s2d(atts.GetNamedItem("hmotnost").Value);
                string img = atts.GetNamedItem("image").Value;
                // An empty image attribute means the beam has no picture and Image stays null.
                if (img != "")
                {
                    try
                    {
                        // The path is relative to the current working directory. Any load failure
                        // is replaced by a message naming the file and the beam, and the original
                        // exception is dropped.
                        this.Image = new System.Drawing.Bitmap("images/" + img);
                    }
                    catch
                    {
                        throw new Exception("Chybi nakres nosniku images/" + img + " nosniku " + this.Id);
                    }
                }
                else this.Image = null;

				string ids = atts.GetNamedItem("nakres1").Value;
				if (ids != null) {
					// Get returns null for an unknown id, so Nakres1 can end up null without an
					// error being raised.
					this.Nakres1 = nakresy.Get(ids);
				} else {
					throw new Exception("Chybi nakres1 nosniku " + Id);
				}
                ids = atts.GetNamedItem("nakres2").Value;
                Nakres2 = nakresy.Get(ids);
				if (ids != null)
				{
					this.Nakres2 = nakresy.Get(ids);
				}
				else {
					throw new Exception("Chybi nakres2 nosniku " + Id);
				}
			}
			catch (NullReferenceException)
			{
				// If the id attribute itself is absent, Id is still null here, so the message
				// carries no identifier.
				throw new Exception("Nosník " + Id + " má nekompletní atributy");
			}
		}
	}

    /// <summary>
    /// Jedinecna reprezentace jednoho betonu s jeho vlastnostmi
    /// </summary>
    public class Beton
    {
        //atributy :)
        public string Id;
        public string Name;
        public double fck;
        public double ec;
        public double fcm;
       

        /// <summary>
        /// Nahrazeni vsech substringu #beton.* za jejich hodnoty
        /// </summary>
        /// <param name="text">Text kde se maji hledat substringy pro nahrazeni</param>
        /// <returns></returns>
        public string replaceNameByValue(string text)
        {
            string ret = text.Replace("#beton.name#", Name);
            ret = ret.Replace("#beton.id#", Id);
            ret = ret.Replace("#beton.fck#", SKM.d2s(fck));
            ret = ret.Replace("#beton.ec#", SKM.d2s(ec));
            ret = ret.Replace("#beton.fcm#", SKM.d2s(fcm));

            return ret;
        }

        /// <summary>
        /// Vytvori beton z XML nodu
        /// </summary>
        /// <param name="node">Xml node se atributy pro vytvoreni betonu</param>
        public Beton(XmlNode node)
        {
            // A missing attribute surfaces as NullReferenceException and is rewrapped below. Id is
            // null if the id attribute is the one missing.
            try
            {
                XmlAttributeCollection atts = node.Attributes;
                this.Id = atts.GetNamedItem("id").Value;
                this.Name = atts.GetNamedItem("name").Value;
                this.fck = SKM.s2d(atts.GetNamedItem("fck").Value);
                this.ec = SKM.s2d(atts.GetNamedItem("ec").Value);
                this.fcm = SKM.s2d(atts.GetNamedItem("fcm").Value);
            }
            catch (NullReferenceException)
            {
                throw new Exception("Beton " + Id + " má nekompletní atributy");
            }
        }
    }

	/// <summary>
	/// Kolekce nakresu vcetne metod pro vyhodnocovani
	/// </summary>
	public class NakresList {
		//kolekce nakresu
		List<Nakres> nakresy;

		//bezparametricky konstruktor
		public NakresList() {
			nakresy = new List<Nakres>();
		}

        /// <summary>
        /// Nahraje vsechny nakresy z XmlDocumentu
        /// </summary>
        /// <param name="doc">XmlDocument ze kteroho se maji nacist nakresy</param>
		public void LoadDefaults(XmlDocument doc) {
			// Clearing first makes a reload replace the list instead of appending to it. Document
			// order is kept, so the first nakres element becomes the default.
			nakresy.Clear();
			XmlElement root = doc.DocumentElement;
			XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
			// This is an absolute path from the document root. No namespaces are added to the
			// manager, so the elements must be in no namespace.
			XmlNodeList nNodes = root.SelectNodes("/config/nakresy/nakres", manager);

			foreach (XmlNode node in nNodes) {
				nakresy.Add(new Welnorix.Nakres(manager, node));
			}
		}

        /// <summary>
        /// Vrati vychozi nakres z kolekce.
        /// Vychozi nakres je ten nula prvek :).
        /// </summary>
        /// <returns>Nakres</returns>
		public Nakres GetDefault() {
			// An empty list throws ArgumentOutOfRangeException.
			return nakresy[0];
		}

        /// <summary>
        /// Vrati vychozi nakres z kolekce ale konvertovany na Image.
        /// Vychozi nakres je ten nula prvek :)
        /// </summary>
        /// <returns>Vychozi nakres.Image</returns>
		public System.Drawing.Image GetDefaultImage() {
			return this.GetDefault().Image;
		}

        /// <summary>
        /// Vrati nakres z kolekce dle stringoveho indentifikatoru.
        /// </summary>
        /// <param name="id">Id odkazovaneho nakresu</param>
        /// <returns>Nakres odkazovany v id. Pokud indetifikator neexistuje, tak vrati null.</returns>
		public Nakres Get(string id) {
			// This is a linear search with ordinal, case-sensitive comparison. With duplicate ids
			// the first one loaded wins.
			for (int i = 0; i < nakresy.Count; i++)
			{
				if (nakresy[i].Id == id)
				{
					return nakresy[i];
				}
			}
			return null;
		}
	}
	
    /// <summary>
    /// Jedinecna reprezentace jednoho uziteneho zatizeni s jeho vlastnostmi
    /// </summary>
	public class UzitneZatizeni {
			public string Name;
			public string Id;
			public double Zatizeni;

            /// <summary>
            /// Nahrazeni vsech substringu #zatizeni.* za jejich hodnoty
            /// </summary>
            /// <param name="text">Text kde se maji hledat substringy pro nahrazeni</param>
            /// <returns></returns>
			public string replaceNameByValue(string text)
			{
				string ret = text.Replace("#zatizeni.name#", Name);
				ret = ret.Replace("#zatizeni.id#", Id);
				ret = ret.Replace("#zatizeni.zatizeni#", SKM.d2s(Zatizeni));
				return ret;
			}

            /// <summary>
            /// Vytvori uzitne zatizeni z XML nodu
            /// </summary>
            /// <param name="node">Xml node se atributy pro vytvoreni uzitneho zatizeni</param>
            public UzitneZatizeni(XmlNode node)
            {
                // A missing attribute is reported the same way as in Beton. Id stays null when the
                // id attribute is absent.
                try {
                    XmlAttributeCollection atts = node.Attributes;
                    this.Id = atts.GetNamedItem("id").Value;
                    this.Name = atts.GetNamedItem("name").Value;
                    this.Zatizeni = SKM.s2d(atts.GetNamedItem("zatizeni").Value);

                }
                catch(NullReferenceException){
                    throw new Exception("Zatížení " + Id + " má nekompletní atributy");
                }
            }
    }
}
