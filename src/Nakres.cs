/*
 * Builds one drawing from a configuration XML element: its id, a bitmap loaded from the images
 * folder under the working directory by the image attribute, and a Koty for each koty child with
 * its id and x, y position. A missing attribute surfaces as a NullReferenceException and is
 * rethrown naming the drawing.
 */
namespace Welnorix
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Xml;

    public class Nakres
    {
        public string Id;
        public Image Image;
        public List<Koty> koty;

        public Nakres(XmlNamespaceManager nsmgr, XmlNode node)
        {
            this.koty = new List<Koty>();
            try
            {
                XmlAttributeCollection attributes = node.Attributes;
                this.Id = attributes.GetNamedItem("id").Value;
                string fn = attributes.GetNamedItem("image").Value;
                try
                {
                    this.Image = new Bitmap("images/" + fn);
                }
                catch
                {
                    throw new Exception("Chybi nakres images/" + fn + "");
                }
                XmlNodeList list = node.SelectNodes("koty", nsmgr);
                foreach (XmlNode kotyNode in list)
                {
                    attributes = kotyNode.Attributes;
                    string id = attributes.GetNamedItem("id").Value;
                    // Coordinates go through s2d and the cast truncates toward zero, so "12.7"
                    // gives 12 and unparsable text gives 0.
                    int x = (int) SKM.s2d(attributes.GetNamedItem("x").Value);
                    int y = (int) SKM.s2d(attributes.GetNamedItem("y").Value);
                    this.koty.Add(new Koty(id, x, y));
                }
            }
            catch (NullReferenceException)
            {
                throw new Exception("Nákres " + this.Id + " má nekompletní atributy");
            }
        }
    }
}
