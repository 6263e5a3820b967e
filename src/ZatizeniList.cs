/*
 * Holds the imposed-load entries defined in the configuration XML and looks them up by name or id.
 * LoadDefaults fills the list and must run before any getter. GetDefault returns the first loaded
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Welnorix
{
   public class ZatizeniList
    {
       private List<UzitneZatizeni> zatizeni;
       public ZatizeniList()
       {
           zatizeni = new List<UzitneZatizeni>();
       }
       /// <summary>
       /// Only elements reached by the absolute path /config/zatizeni/uzitnezatizeni are loaded,
       /// each through the UzitneZatizeni constructor; the list is emptied first.
       /// </summary>
       public void LoadDefaults(XmlDocument doc)
       {
           this.zatizeni.Clear();
           XmlElement root = doc.DocumentElement;
           XmlNamespaceManager mgr = new XmlNamespaceManager( doc.NameTable );
           XmlNodeList zatizeniNodes = root.SelectNodes("/config/zatizeni/uzitnezatizeni", mgr);
           foreach (XmlNode node in zatizeniNodes)
           {
               zatizeni.Add( new UzitneZatizeni( node ) );
           }
       }

       /// <summary>
       /// With no loaded entries this throws ArgumentOutOfRangeException instead of returning null.
       /// </summary>
       public UzitneZatizeni GetDefault()
       {
           return this.zatizeni[ 0 ];
       }

       public string GetDefaultName()
       {
           return GetDefault().Name;
       }

       /// <summary>
       /// Linear scan with ordinal, case-sensitive comparison; on duplicate names the earliest
       /// loaded entry wins, and no match gives null.
       /// </summary>
       public UzitneZatizeni Get( string name )
       {          
           for( int i = 0; i < this.zatizeni.Count; i++ )
           {
               if( this.zatizeni[ i ].Name == name )
                   return this.zatizeni[ i ];
           }
           return null;
       }

       public UzitneZatizeni GetById(string id)
       {
           for (int i = 0; i < this.zatizeni.Count; i++)
           {
               if (this.zatizeni[i].Id == id)
                   return this.zatizeni[i];
           }
           return null;
       }

       /// <summary>
       /// Names come back in load order, matching GetDefault at index 0.
       /// </summary>
       public Object[] GetNames()
       {
           string[] pole = new string[zatizeni.Count];
           for (int i = 0; i < zatizeni.Count; i++)
           {
               pole[i] = this.zatizeni[i].Name;
           }
           return pole;
       }
    }
}
