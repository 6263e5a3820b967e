/*
 * Holds one named load entry (Id, Name, Zatizeni) read from an XML element's attributes and
 * substitutes those values into text placeholders.
 */
using System;
using System.Xml;

namespace Welnorix
{
	public class Pricky
	{
		#region Attributes
	
		public string Name;
		public string Id;
		public double Zatizeni;
		#endregion

		#region Helpers
		public string replaceNameByValue(string text) {
			string s = text.Replace("#pricky.name#", Name);
			string t = s.Replace("#pricky.id#", Id);
			s = t.Replace("#pricky.pevnost#", SKM.d2s(Zatizeni));

			return s;
		}

		#endregion

		public Pricky(XmlNode node) {
			// A missing attribute makes GetNamedItem return null; the resulting
			// NullReferenceException is rethrown with the Id, which is blank if id itself was
			// absent.
			try {
				XmlAttributeCollection attrs = node.Attributes;
				Id = attrs.GetNamedItem("id").Value;
				Name = attrs.GetNamedItem("name").Value;
				Zatizeni = SKM.s2d(attrs.GetNamedItem("zatizeni").Value);
			} catch (NullReferenceException) {
				// we get the exception if attributes are not present
				throw new Exception("Pricka " + Id + " má nekompletní atributy");
			}
		}
	}
}
