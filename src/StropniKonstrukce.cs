/*
 * Holds the inputs and results of one StropniKonstrukce and moves them between an XML file, the
 * calculation and an RTF report. Inputs come from LoadDefaults, optionally overridden by a config
 * document, or from Load. Adjust then derives VyskaStropu, RoztecNosniku and UlozeniNosniku from
 * the chosen Vlozka and picks a Nosnik from the catalogue. Vypocet runs the calculation through
 * the passed SKM and turns the result fields into pass flags. ReplaceNameByValue and print fill
 * #token# placeholders in a template from these fields, including drawings rendered with their
 * labels. Save writes back only the inputs, so that Load followed by Adjust can rebuild the rest.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Welnorix
{
    /// <summary>
    /// No method in this class computes Mrd, Msk, Vrd, Vsd, ld, ldlim, ldlimmod or the load fields.
    /// Vypocet reads them right after skm.kalkulace.Calc returns. The fields are public and nothing
    /// here validates them.
    /// </summary>
    public class StropniKonstrukce
    {
        
        // vstupni promenne:
        public String Vlastnik;
        public String Stavba;
        public String Mistnost;
        public String Podlazi;
        public Vlozka Vlozka;
        public Beton Beton;
        public Nosnik Nosnik;
        public UzitneZatizeni UzitneZatizeni;
        public Pricky Pricky;
        public double VyskaNadbetonovani;
        public int PocetNosniku;
        public double SvetleRozpeti;
        public double VyskaStropu;

        /// <summary>
        /// Adjust overwrites RoztecNosniku and UlozeniNosniku, so the values set in LoadDefaults
        /// only last until Adjust runs.
        /// </summary>
        public double RoztecNosniku;
        public double UlozeniNosniku;
        public double PlosneZatizeni;
        public double UzitneZatizeniJine;
        public double PrickyJine;

        /// <summary>
        /// Vypocet compares Msk, not Msd, against Mrd; Msd only reaches the report through #msd#.
        /// </summary>
        public double Mrd;
        public double Msd;

        public double Vrd;
        public double Vsd;

        /// <summary>
        /// Vypocet checks ld against both ldlim and ldlimmod, then sets lddisp and ldlabel to the
        /// limit shown in the report.
        /// </summary>
        public double ld;
        public double ldlim;
        public double ldlimmod;
        public double lddisp;
        public string ldlabel = "";
        public double teoretickerozpeti;

        public string template;
    
        /// <summary>
        /// vyhovuje is the overall result and ends false if any of the three check flags below ends
        /// false. If Calc fails, the three flags keep the false value set at the start of Vypocet.
        /// </summary>
        public bool vyhovuje;

        public bool ohybvyhovuje;
        public bool stihlostvyhovuje;
        public bool smykvyhovuje;

        public double As;
        public double d;
        public double x;
        public double z;
        public double c;
        
        public double ro0;
        public double ro1;
        public double ro;
        public double Os;

        /// <summary>
        /// The qk_ and qd_ values are not computed in this class; ReplaceNameByValue only copies
        /// them into the report.
        /// </summary>
        public double qk_omitka;
        public double qk_nadbetonovani;
        public double qk_stale;
        public double qk_uzitne;
        public double qk_pricky;
        public double qk_celkem;
        public double qd_omitka;
        public double qd_nadbetonovani;
        public double qd_stale;
        public double qd_uzitne;
        public double qd_pricky;
        public double qd_celkem;
        public double Qkcomb;

        public double qk_nosniku;
        public double qk_vlozky;
        public double qk_plocha;
        public double qd_nosniku;
        public double qd_vlozky;
        public double qd_plocha;
        public double qk_lin_celkem;
        public double qd_lin_celkem;

        public double Msk;

        /// <summary>
        /// Resets inputs and results to fixed starting values. Vlastnik, ldlim, the five catalogue
        /// objects and the load fields are left untouched, so they keep whatever they held before.
        /// </summary>
        public void LoadDefaults()
        {
            this.Stavba = "stavba";
            this.Mistnost = "mistnost";
            this.Podlazi = "1";
            this.VyskaNadbetonovani = 40;
            this.PocetNosniku = 1;
            this.SvetleRozpeti = 3000;
            this.VyskaStropu = 200;
            this.RoztecNosniku = 600;
            this.UlozeniNosniku = 125;
            this.PlosneZatizeni = 2;
            this.UzitneZatizeniJine = 2;
            this.PrickyJine = 2;
            this.Vsd = 0;
            this.Vrd = 0;
            this.Msd = 0;
            this.Mrd = 0;
            this.ld = 0;
            this.ldlimmod = 0;
            this.template = "vysledky.rtf";
            this.ohybvyhovuje = false;
            this.stihlostvyhovuje = false;
            this.smykvyhovuje = false;
            
        }

        
        /// <summary>
        /// Applies the fixed defaults first, then overrides the header strings and PlosneZatizeni
        /// from the config document. If an element lacks a read attribute, GetNamedItem returns
        /// null and the NullReferenceException is rethrown as a general Exception. A missing root
        /// element ends the same way, and fields assigned before the failure stay changed.
        /// </summary>
        public void LoadDefaults(XmlDocument doc)
        {
            this.LoadDefaults();

            try
            {
                XmlElement root = doc.DocumentElement;

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                

                // Each matching element is applied in turn, so with several hlavicka elements the
                // last one wins; with none, the fixed defaults stay.
                XmlNodeList hlavickaAttr = root.SelectNodes("/config/defaults/hlavicka", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    this.Vlastnik = hlavicka.GetNamedItem("vlastnik").Value;
                    this.Stavba = hlavicka.GetNamedItem("stavba").Value;
                    this.Mistnost = hlavicka.GetNamedItem("mistnost").Value;
                    this.Podlazi = hlavicka.GetNamedItem("podlazi").Value;
                }

                hlavickaAttr = root.SelectNodes("/config/defaults/zatizeni", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    this.PlosneZatizeni = SKM.s2d(hlavicka.GetNamedItem("plosneZatizeni").Value);
                }

            }
            catch (System.NullReferenceException)
            {
                throw new System.Exception("Defaultní atributy jsou nekompletní.");
            }
        }

        /// <summary>
        /// Vlozka must already be set, and VyskaNadbetonovani and SvetleRozpeti should be final,
        /// because both feed the derived values. When no beam is found, or the found one leaves too
        /// long a bearing, this throws and Nosnik keeps its previous value.
        /// </summary>
        public void Adjust(NosnikList nosniky)
        {
            this.VyskaStropu = this.VyskaNadbetonovani + this.Vlozka.Vyska;


            this.RoztecNosniku = this.Vlozka.OsovaSirka;
            
            // The search length adds 200 to the clear span, so SvetleRozpeti 3000 passes 3200.
            Nosnik n = nosniky.GetDelsiNez(this.SvetleRozpeti + 200);
            if (n != null)
            {
                // The bearing is split evenly between both ends: a 3600 beam over a 3000 span
                // gives (3600 - 3000) / 2 = 300. A 4400 beam gives 700, which exceeds 600 and
                // throws, though UlozeniNosniku already holds 700 at that point.
                this.UlozeniNosniku = (n.Delka - this.SvetleRozpeti) / 2;
                if (this.UlozeniNosniku > 600)
                {
                    throw new System.Exception("Rozmerům neodpovídá žádný nosník (světlé rozpětí je příliš malé)");
                }
                else
                {
                    this.Nosnik = n;
                }
            }
            else
            {
                throw new System.Exception("Rozmerům neodpovídá žádný nosník (světlé rozpětí je příliš velké)");
            }
        }

        /// <summary>
        /// Returns true whenever the calculation completed, even if the structure fails, so callers
        /// must read vyhovuje for the outcome. Any exception, including a false result from Calc,
        /// closes the splash, is shown in a message box and yields false.
        /// </summary>
        public bool Vypocet(SKM skm)
        {
            SplashScreen ss =null;
            try
            {
                this.ohybvyhovuje = false;
                this.stihlostvyhovuje = false;
                this.smykvyhovuje = false;

                ss = new SplashScreen();
                ss.Show();

                ss.SetProgress("Počítám zatížení", 0.2);
                System.Threading.Thread.Sleep(10);

                // Calc receives the whole SKM, and the fields compared below are read only after
                // it returns true.
                bool done = skm.kalkulace.Calc(skm);

                if (!done)
                {
                    throw new Exception("Zadani nesplnuje bezne perametry vypoctu");
                }               

                ss.SetProgress("Počítám 1.MS", 0.5);
                System.Threading.Thread.Sleep(10);


                ss.SetProgress("Počítám 2.MS", 1.0);
                System.Threading.Thread.Sleep(10);

                this.vyhovuje = true;
                // Slenderness fails only when ld exceeds both limits. Otherwise lddisp is ldlim if
                // ld fits under it, else ldlimmod. With ldlim 20 and ldlimmod 25, ld 22 passes and
                // shows 25 as the modified limit; ld 27 fails and also shows 25.
                if (this.ld > this.ldlimmod && this.ld > this.ldlim)
                {
                    this.vyhovuje = false;
                    this.stihlostvyhovuje = false;
                    lddisp = ldlimmod;
                    ldlabel = "limitní modifikovaná";
                }
                else
                {
                    if (this.ld <= this.ldlim)
                    {
                        lddisp = ldlim;
                        ldlabel = "limitní";
                    }
                    else
                    {
                        lddisp = ldlimmod;
                        ldlabel = "limitní modifikovaná";
                    }

                    this.stihlostvyhovuje = true;
 
                }

                // Bending and shear use strict greater-than, so a value equal to its resistance
                // passes.
                if (this.Msk > this.Mrd)
                {
                    this.vyhovuje = false;
                    this.ohybvyhovuje = false;
                    
                }
                else
                {
                    this.ohybvyhovuje = true;
                }

                if (this.Vsd > this.Vrd)
                {
                    this.vyhovuje = false;
                    this.smykvyhovuje = false;
                }
                else
                {
                    this.smykvyhovuje = true;
                }
                ss.Hide();
                ss.Dispose();
                return true;
            }
            catch (System.Exception e)
            {
                ss.Hide();
                ss.Dispose();
                System.Windows.Forms.MessageBox.Show("Nemohu vypočítat zatížení:" + e.Message, "Chyba výpočtu");
                this.vyhovuje = false;
                return false;
                
            }
        }

        /// <summary>
        /// Replaces #token# placeholders with plain string replacement, so every occurrence of a
        /// token is replaced. The date is day, month and year, dot-separated and without padding.
        /// </summary>
        public string ReplaceNameByValue(string text)
        {
            string r = text;
            r = r.Replace("#date#", DateTime.Now.Day + "." + DateTime.Now.Month + "." + DateTime.Now.Year);
            
            r = r.Replace("#stavba#", this.Stavba);

            r = r.Replace("#mistnost#", this.Mistnost);
            r = r.Replace("#podlazi#", this.Podlazi);

            // Each selected catalogue object replaces its own tokens. Nosnik, Beton, Vlozka,
            // UzitneZatizeni and Pricky must all be non-null, or the call throws.
            r = this.Nosnik.replaceNameByValue(r);

            r = this.Beton.replaceNameByValue(r);

            r = this.Vlozka.replaceNameByValue(r);

            r = this.UzitneZatizeni.replaceNameByValue(r);
            r = this.Pricky.replaceNameByValue(r);

            r = r.Replace("#msd#", SKM.d2s(this.Msd));
            r = r.Replace("#vyskastropu#", SKM.d2s(this.VyskaStropu));

            r = r.Replace("#pocetnosniku#", SKM.d2s(this.PocetNosniku));
            r = r.Replace("#svetlerozpeti#", SKM.d2s(this.SvetleRozpeti));
            r = r.Replace("#vyskastropu#", SKM.d2s(this.VyskaStropu));

            r = r.Replace("#roztecnosniku#", SKM.d2s(this.RoztecNosniku));
            r = r.Replace("#ulozeninosniku#", SKM.d2s(this.UlozeniNosniku));
            r = r.Replace("#plosnezatizeni#", SKM.d2s(this.PlosneZatizeni));
            r = r.Replace("#uzitnezatizeni#", SKM.d2s(this.UzitneZatizeniJine));
            r = r.Replace("#msk#", SKM.d2s(this.Msk));
            r = r.Replace("#vrd#", SKM.d2s(this.Vrd));
            r = r.Replace("#vsd#", SKM.d2s(this.Vsd));
            // Tokens are closed by #, so #ld# does not touch #ldlim#, #ldlimmod# or #lddisp#, and
            // their order among themselves does not matter.
            r = r.Replace("#ld#", SKM.d2s(this.ld));
            r = r.Replace("#ldlimmod#", SKM.d2s(this.ldlimmod));
            r = r.Replace("#lddisp#", SKM.d2s(this.lddisp));
            r = r.Replace("#ldlabel#", this.ldlabel);
            r = r.Replace("#vyskanadbetonovani#", SKM.d2s(this.VyskaNadbetonovani));
            r = r.Replace("#mrd#", SKM.d2s(this.Mrd));
            // #path# is the application start-up folder, which can differ from the working
            // directory that print uses to find templates.
            r = r.Replace("#path#", Application.StartupPath);

            r = r.Replace("#ohybvyhovuje#", SKM.b2vyhovuje(this.ohybvyhovuje));
            r = r.Replace("#smykvyhovuje#", SKM.b2vyhovuje(this.smykvyhovuje));
            r = r.Replace("#stihlostvyhovuje#", SKM.b2vyhovuje(this.stihlostvyhovuje));

            // A PocetNosniku of 1 selects Nakres1 of Nosnik and Vlozka; any other count, including
            // 0, selects Nakres2.
            r = this.ReplaceByNakres(r, "#nosnik.nakres#", (this.PocetNosniku == 1 ? this.Nosnik.Nakres1 : this.Nosnik.Nakres2));
            r = this.ReplaceByNakres(r, "#vlozka.nakres#", (this.PocetNosniku == 1 ? this.Vlozka.Nakres1 : this.Vlozka.Nakres2));

            r = r.Replace("#qk_omitka#", SKM.d2s(this.qk_omitka));
            r = r.Replace("#qk_nadbetonovani#", SKM.d2s(this.qk_nadbetonovani));
            r = r.Replace("#qk_stale#", SKM.d2s(this.qk_stale));
            r = r.Replace("#qk_uzitne#", SKM.d2s(this.qk_uzitne));
            r = r.Replace("#qk_pricky#", SKM.d2s(this.qk_pricky));
            r = r.Replace("#qk_celkem#", SKM.d2s(this.qk_celkem));

            r = r.Replace("#qd_omitka#", SKM.d2s(this.qd_omitka));
            r = r.Replace("#qd_nadbetonovani#", SKM.d2s(this.qd_nadbetonovani));
            r = r.Replace("#qd_stale#", SKM.d2s(this.qd_stale));
            r = r.Replace("#qd_uzitne#", SKM.d2s(this.qd_uzitne));
            r = r.Replace("#qd_pricky#", SKM.d2s(this.qd_pricky));
            r = r.Replace("#qd_celkem#", SKM.d2s(this.qd_celkem));
            r = r.Replace("#Qkcomb#", SKM.d2s(this.Qkcomb));

            r = r.Replace("#qk_nosniku#", SKM.d2s(this.qk_nosniku));
            r = r.Replace("#qk_vlozky#", SKM.d2s(this.qk_vlozky));
            r = r.Replace("#qk_plocha#", SKM.d2s(this.qk_plocha));
            r = r.Replace("#qd_nosniku#", SKM.d2s(this.qd_nosniku));
            r = r.Replace("#qd_vlozky#", SKM.d2s(this.qd_vlozky));
            r = r.Replace("#qd_plocha#", SKM.d2s(this.qd_plocha));
            r = r.Replace("#qk_lin_celkem#", SKM.d2s(this.qk_lin_celkem));
            r = r.Replace("#qd_lin_celkem#", SKM.d2s(this.qd_lin_celkem));

            r = r.Replace("#version#", Application.ProductVersion);

            r = r.Replace("#as#", SKM.d2s(this.As));
            r = r.Replace("#z#", SKM.d2s(this.z));
            r = r.Replace("#x#", SKM.d2s(this.x));
            r = r.Replace("#d#", SKM.d2s(this.d));
            r = r.Replace("#os#", SKM.d2s(this.Os));
            r = r.Replace("#teoretickerozpeti#", SKM.d2s(this.teoretickerozpeti));
            r = r.Replace("#c#", SKM.d2s(this.c));

            r = r.Replace("#ro0#", SKM.d2s(this.ro0));
            r = r.Replace("#ro1#", SKM.d2s(this.ro1));
            r = r.Replace("#ro#", SKM.d2s(this.ro));

            r = r.Replace("#ldlim#", SKM.d2s(this.ldlim));
            return r;
        }

        /// <summary>
        /// Replaces every occurrence of mask with the drawing as embedded RTF picture data. Returns
        /// instr unchanged when nakres is null or the mask does not occur after the first
        /// character. Labels go through ReplaceNameByValue, which calls back into this method. The
        /// recursion stops at the IndexOf test as long as no label contains a drawing token.
        /// </summary>
        public string ReplaceByNakres(string instr, string mask, Nakres nakres)
        {
            if (nakres == null) return instr;
            if (instr.IndexOf(mask) <= 0) return instr;

            ExRichTextBox eb = new ExRichTextBox();

            Font f = new Font(FontFamily.GenericMonospace, 8);
            Brush b = new SolidBrush(Color.Black);


            // Drawing on a new Bitmap copy keeps the labels off nakres.Image, so the same image
            // stays unmarked for the next report.
            Bitmap bmp = new Bitmap(nakres.Image);
            Graphics g = Graphics.FromImage(bmp);


            // Each label is drawn at its own x, y in 8-point monospace black, using its id after
            // token replacement. For example, an id of #svetlerozpeti# prints the span value.
            foreach (Koty k in nakres.koty)
            {
                g.DrawString(ReplaceNameByValue(k.id), f, b, k.x, k.y);

            }
            string r = eb.GetImageAsRtf(bmp);
            g.Dispose();
            bmp.Dispose();
            f.Dispose();
            b.Dispose();
            eb.Dispose();
            return instr.Replace(mask, r);
        }

        /// <summary>
        /// Draws the labels onto the Graphics supplied by the caller and returns nakres.Image
        /// itself, not a copy. Whether the labels land on that image depends on where g draws. When
        /// nakres is null it draws nothing and returns null. Font and brush are disposed on both
        /// paths, while g is left to the caller.
        /// </summary>
        public Image AdjustPicture(Graphics g, Nakres nakres)
        {
            Font f = new Font(FontFamily.GenericMonospace, 8);
            Brush b = new SolidBrush(Color.Black);

            if (nakres != null)
            {
                foreach (Koty k in nakres.koty)
                {
                    g.DrawString(ReplaceNameByValue(k.id), f, b, k.x, k.y);

                }
                f.Dispose();
                b.Dispose();
                return nakres.Image;
            }
            f.Dispose();
            b.Dispose();
            return null;
        }



        /// <summary>
        /// Loads the named template from a templates folder relative to the current working
        /// directory, fills its tokens and shows the result in rb. A missing file throws from the
        /// StreamReader constructor and is not caught here.
        /// </summary>
        public void print(ExRichTextBox rb, string template)
        {
            System.IO.StreamReader sr = new System.IO.StreamReader("templates/" + template);
            string str = sr.ReadToEnd();
            sr.Close();
            string r = ReplaceNameByValue(str);
            // Text is cleared first so that the append starts from an empty box rather than adding
            // to the previous report.
            rb.Text = "";
            rb.AppendRtf(r);
        }

        /// <summary>
        /// Writes only the inputs: header strings, the ids of the five selected catalogue objects
        /// and six numeric attributes. Vlastnik and all results are not stored, and Load rebuilds
        /// derived values through Adjust. The five objects must be non-null, and an existing file
        /// is overwritten.
        /// </summary>
        public void Save(string filename)
        {
            XmlTextWriter textWriter = null;
            textWriter = new XmlTextWriter(filename, Encoding.UTF8);
            // The writer is closed even when a write fails, so the file is not left open.
            try
            {
            textWriter.Formatting = Formatting.Indented;

            // Opening the document

            textWriter.WriteStartDocument();
            textWriter.WriteStartElement("data");
            textWriter.WriteStartElement("hlavicka");
            textWriter.WriteAttributeString("stavba", null, this.Stavba);
            textWriter.WriteAttributeString("mistnost", null, this.Mistnost);
            textWriter.WriteAttributeString("podlazi", null, this.Podlazi);
            textWriter.WriteAttributeString("verze", null, "1.0");
            textWriter.WriteEndElement();

            textWriter.WriteStartElement("vlozka");
            textWriter.WriteAttributeString("id", null, this.Vlozka.Id);
            textWriter.WriteEndElement();

            textWriter.WriteStartElement("beton");
            textWriter.WriteAttributeString("id", null, this.Beton.Id);
            textWriter.WriteEndElement();

            textWriter.WriteStartElement("nosnik");
            textWriter.WriteAttributeString("id", null, this.Nosnik.Id);
            textWriter.WriteEndElement();

            textWriter.WriteStartElement("uzitnezatizeni");
            textWriter.WriteAttributeString("id", null, this.UzitneZatizeni.Id);
            textWriter.WriteEndElement();

            textWriter.WriteStartElement("zatizenipricky");
            textWriter.WriteAttributeString("id", null, this.Pricky.Id);
            textWriter.WriteEndElement();

            textWriter.WriteStartElement("atributy");
            // PocetNosniku also goes through the double formatter, and Load casts it back with
            // (int).
            textWriter.WriteAttributeString("pocetnosniku", null, SKM.d2s(this.PocetNosniku));
            textWriter.WriteAttributeString("vyskanadbetonovani", null, SKM.d2s(this.VyskaNadbetonovani));
            textWriter.WriteAttributeString("plosnezatizeni", null, SKM.d2s(this.PlosneZatizeni));
            textWriter.WriteAttributeString("uzitnezatizenijine", null, SKM.d2s(this.UzitneZatizeniJine));
            textWriter.WriteAttributeString("prickyjine", null, SKM.d2s(this.PrickyJine));
            textWriter.WriteAttributeString("svetlerozpeti", null, SKM.d2s(this.SvetleRozpeti));
            textWriter.WriteEndElement();

                textWriter.WriteEndElement();



            // Ending the document
            textWriter.WriteEndDocument();
            }
            finally
            {
            textWriter.Close();
            }
        }

        /// <summary>
        /// Reads a file written by Save, resolves ids through the SKM catalogues, then runs Adjust
        /// so that height, spacing, bearing and beam match the loaded inputs. Fields are assigned
        /// as they are read, so a failure part-way leaves earlier ones changed. Any exception is
        /// shown in a message box and yields false.
        /// </summary>
        public bool Load(string filename, SKM skm)
        {
            

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no XmlResolver, loading does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(filename);

                XmlElement root = doc.DocumentElement;

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                XmlNodeList hlavickaAttr;
                hlavickaAttr = root.SelectNodes("/data/hlavicka", nsmgr);
                //nebudu verifikovat stav dokumentu
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    this.Stavba = hlavicka.GetNamedItem("stavba").Value;
                    this.Mistnost = hlavicka.GetNamedItem("mistnost").Value;
                    this.Podlazi = hlavicka.GetNamedItem("podlazi").Value;
                }

                hlavickaAttr = root.SelectNodes("/data/vlozka", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    string id = hlavicka.GetNamedItem("id").Value;
                    this.Vlozka = skm.vlozky.GetById(id);
                }

                hlavickaAttr = root.SelectNodes("/data/beton", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    string id = hlavicka.GetNamedItem("id").Value;
                    this.Beton = skm.betony.GetById(id);
                }

                hlavickaAttr = root.SelectNodes("/data/nosnik", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    string id = hlavicka.GetNamedItem("id").Value;
                    // Adjust at the end replaces this Nosnik with the one it selects from
                    // skm.nosniky, so the saved beam id does not decide the final beam.
                    this.Nosnik = skm.nosniky.GetById(id);
                }

                hlavickaAttr = root.SelectNodes("/data/uzitnezatizeni", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    string id = hlavicka.GetNamedItem("id").Value;
                    this.UzitneZatizeni = skm.zatizeni.GetById(id);
                }

                hlavickaAttr = root.SelectNodes("/data/zatizenipricky", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    string id = hlavicka.GetNamedItem("id").Value;
                    this.Pricky = skm.pricky.GetById(id);
                }

                hlavickaAttr = root.SelectNodes("/data/atributy", nsmgr);
                foreach (XmlNode xn in hlavickaAttr)
                {
                    XmlAttributeCollection hlavicka = xn.Attributes;
                    // The (int) cast truncates toward zero, so a stored 1.9 becomes 1.
                    this.PocetNosniku = (int)SKM.s2d(hlavicka.GetNamedItem("pocetnosniku").Value);
                    this.VyskaNadbetonovani = SKM.s2d(hlavicka.GetNamedItem("vyskanadbetonovani").Value);
                    this.PlosneZatizeni  = SKM.s2d(hlavicka.GetNamedItem("plosnezatizeni").Value);
                    this.PrickyJine = SKM.s2d(hlavicka.GetNamedItem("prickyjine").Value);
                    this.UzitneZatizeniJine = SKM.s2d(hlavicka.GetNamedItem("uzitnezatizenijine").Value);
                    this.SvetleRozpeti = SKM.s2d(hlavicka.GetNamedItem("svetlerozpeti").Value);
                }

                // Adjust needs the Vlozka loaded above. If it throws, the catch below reports it
                // and Load returns false.
                this.Adjust(skm.nosniky);

                    return true;
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Nemohu načíst uložená data:" + e.Message, "Chyba načítání dat");
                return false;
            }
        }

    }
}
