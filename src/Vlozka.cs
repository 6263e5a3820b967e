/*
 * Describes one Vlozka type built from an XML element: dimensions and weight parsed through
 * SKM.s2d, plus two drawings resolved by id from the passed NakresList. replaceNameByValue writes
 * these values into placeholder text.
 */
using System;
using System.Xml;

namespace Welnorix
{
	public class Vlozka
	{
		#region Attributes
	
		public string Id;
		public string Name;
		public Nakres Nakres1;
		public Nakres Nakres2;
		public double OsovaSirka;
		public double SirkaZebra;
		public double Delka;
		public double Vyska;
		public double Sirka;
		public double Tiha;
		#endregion

		#region Helpers
		/// <summary>
		/// Placeholders end with #, so #vlozka.sirka# cannot match inside #vlozka.sirkazebra# and
		/// the replacement order does not matter; the last result lands in t, which is returned.
		/// </summary>
		public string replaceNameByValue(string text) {
			string s = text.Replace("#vlozka.name#", Name);
			string t = s.Replace("#vlozka.id#", Id);
			s = t.Replace("#vlozka.delka#", SKM.d2s(Delka));
			t = s.Replace("#vlozka.osovasirka#", SKM.d2s(OsovaSirka));
			s = t.Replace("#vlozka.vyska#", SKM.d2s(Vyska));
			t = s.Replace("#vlozka.sirka#", SKM.d2s(Sirka));
			s = t.Replace("#vlozka.tiha#", SKM.d2s(Tiha));
			t = s.Replace("#vlozka.sirkazebra#", SKM.d2s(SirkaZebra));

			return t;
		}

		#endregion

		public Vlozka(XmlNode node, NakresList nakresy) {
			try {
				XmlAttributeCollection attrs = node.Attributes;
				Id = attrs.GetNamedItem("id").Value;
				Name = attrs.GetNamedItem("name").Value;
				Delka = SKM.s2d(attrs.GetNamedItem("delka").Value);
				OsovaSirka = SKM.s2d(attrs.GetNamedItem("osovasirka").Value);
				SirkaZebra = SKM.s2d(attrs.GetNamedItem("sirkazebra").Value);
				Vyska = SKM.s2d(attrs.GetNamedItem("vyska").Value);
				Sirka = SKM.s2d(attrs.GetNamedItem("sirka").Value);
				Tiha = SKM.s2d(attrs.GetNamedItem("tiha").Value);

				String nakres1Id = attrs.GetNamedItem("nakres1").Value;
				// The drawings are looked up only after every numeric attribute is parsed; a
				// missing nakres1 or nakres2 attribute also ends in the incomplete-attributes
				// exception.
				Nakres1 = nakresy.Get(nakres1Id);

				String nakres2Id = attrs.GetNamedItem("nakres2").Value;
				Nakres2 = nakresy.Get(nakres2Id);
			} catch (NullReferenceException) {
				// we get the exception if attributes are not present
				throw new Exception("Vložka " + Id + " má nekompletní atributy");
			}
		}
	}
}
