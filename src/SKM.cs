/*
 * Loads the application model from config.xml behind a splash screen and holds the static number
 * and text helpers the forms share. Drawings load first because the beam and insert lists take
 * them; then come concrete, load and partition tables, calculation data and the default floor
 * construction, whose parts are set to each list's default before an optional project file from
 * the command line is loaded into it. On any failure a message is shown and the constructor
 * returns with valid false and no windows; otherwise the three windows are created with this model
 * and valid becomes true.
 */
namespace Welnorix
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    public class SKM
    {
        public StropniKonstrukce sk;
        public NakresList nakresy;
        public VlozkaList vlozky;
        public BetonList betony;
        public ZatizeniList zatizeni;
        public PrickyList pricky;
        public NosnikList nosniky;
        public Kalkulace kalkulace;
        public Statika wndStatika;
        public Check wndCheck;
        public Vysledky wndVysledky;
        public ResourceManager resman;
        public bool changed;
        /// <summary>
        /// False unless the constructor reached its end, so callers can tell whether the windows
        /// exist.
        /// </summary>
        public bool valid;
        /// <summary>
        /// Empty unless a project file was given on the command line.
        /// </summary>
        public string filename = "";

        public static string b2vyhovuje(bool val)
        {
            if (!val)
            {
                return "nevyhovuje";
            }
            return "vyhovuje";
        }

        public SKM(string[] args)
        {
            // config.xml and the images folder used by Nakres are opened by relative path, so the
            // working directory must be switched first. A project file on the command line is
            // taken from the folder the program was started in.
            if (args.Length > 0) { args[0] = Path.GetFullPath(args[0]); }
            Directory.SetCurrentDirectory(Properties.Settings.Default.config);
            SplashScreen screen = null;
            try
            {
                screen = new SplashScreen();
                screen.Show();
                XmlDocument document = new XmlDocument();
                document.Load("config.xml");
                screen.SetProgress("Načítám nákresy", 0.1);
                Thread.Sleep(10);
                this.nakresy = new NakresList();
                this.nakresy.LoadDefaults(document);
                screen.SetProgress("Načítám nosníky", 0.2);
                Thread.Sleep(10);
                this.nosniky = new NosnikList();
                this.nosniky.LoadDefaults(document, this.nakresy);
                screen.SetProgress("Načítám tvarovky", 0.3);
                Thread.Sleep(10);
                this.vlozky = new VlozkaList();
                this.vlozky.LoadDefaults(document, this.nakresy);
                screen.SetProgress("Načítám typy betonu", 0.4);
                Thread.Sleep(10);
                this.betony = new BetonList();
                this.betony.LoadDefaults(document);
                screen.SetProgress("Načítám tabulku zatížení", 0.6);
                Thread.Sleep(10);
                this.zatizeni = new ZatizeniList();
                this.zatizeni.LoadDefaults(document);
                screen.SetProgress("Načítám tabulku pricek", 0.65);
                Thread.Sleep(10);
                this.pricky = new PrickyList();
                this.pricky.LoadDefaults(document);
                screen.SetProgress("Načítám data pro kalkulace", 0.7);
                Thread.Sleep(10);
                this.kalkulace = new Kalkulace(this);
                screen.SetProgress("Načítám implicitní hodnoty", 0.8);
                Thread.Sleep(10);
                this.sk = new StropniKonstrukce();
                this.sk.LoadDefaults(document);
                // Each part comes from its list's GetDefault, after StropniKonstrukce has read its
                // own defaults from the same document.
                this.sk.Nosnik = this.nosniky.GetDefault();
                this.sk.Vlozka = this.vlozky.GetDefault();
                this.sk.Beton = this.betony.GetDefault();
                this.sk.UzitneZatizeni = this.zatizeni.GetDefault();
                this.sk.Pricky = this.pricky.GetDefault();
                screen.SetProgress("Sestavuji dialogy", 0.9);
                Thread.Sleep(10);
                if (args.Length > 0)
                {
                    screen.SetProgress("Nahravam data", 1.0);
                    this.filename = args[0];
                    this.sk.Load(this.filename, this);
                }
            }
            catch (Exception exception)
            {
                screen.Hide();
                screen.Dispose();
                MessageBox.Show("Chyba config.xml: " + exception.Message, "Chyba konfigurace");
                this.valid = false;
                return;
            }
            this.wndStatika = new Statika(this);
            this.wndCheck = new Check(this);
            this.wndVysledky = new Vysledky(this);
            screen.Hide();
            screen.Dispose();
            this.valid = true;
        }

        /// <summary>
        /// Converts the image to RTF through a temporary ExRichTextBox and replaces every
        /// occurrence of the mask. The test is IndexOf &gt; 0, so a mask that starts the string, as
        /// in "{IMG}text", is left unchanged, as is any string when the image is null.
        /// </summary>
        public static string ReplaceByImage(string instr, string mask, Image image)
        {
            if ((image != null) && (instr.IndexOf(mask) > 0))
            {
                ExRichTextBox richBox = new ExRichTextBox();
                string str = richBox.GetImageAsRtf(image);
                richBox.Dispose();
                return instr.Replace(mask, str);
            }
            return instr;
        }

        /// <summary>
        /// Parses with the current culture, without thousands separators. On failure it retries
        /// with the other decimal separator, so "2.5" and "2,5" both give 2.5 under either setting.
        /// Input that still fails to parse gives 0.
        /// </summary>
        public static double s2d(string value)
        {
            double num = 0.0;
            try
            {
				// Float allows surrounding white space, a sign, a decimal point and an exponent
				// but no thousands separator, so under a dot culture "2,5" fails here.
				num = Double.Parse(value, System.Globalization.NumberStyles.Float);
            }
            catch
            {
                // A separator at any position, as in ".5", triggers the retry.
                if (value.IndexOf(".") >= 0)
                {
                    try
                    {
                        // Example under a comma culture: "2.5" fails the first parse, becomes
                        // "2,5" and gives 2.5; with no comma in the input the next block is
                        // skipped.
                        num = Convert.ToDouble(value.Replace(".", ","));
                    }
                    catch
                    {
                        return 0.0;
                    }
                }
                // Under a dot culture "2,5" becomes "2.5" here and gives 2.5. When the input holds
                // both separators and the dot retry succeeded, this block still runs and its
                // result replaces the first; a failure in either block returns 0.
                if (value.IndexOf(",") >= 0)
                {
                    try
                    {
                        num = Convert.ToDouble(value.Replace(",", "."));
                    }
                    catch
                    {
                        return 0.0;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// At most three decimals, trailing zeros dropped, current culture's separator: 2.5 gives
        /// "2.5", 1.23456 gives "1.235", 3.0 gives "3".
        /// </summary>
        public static string d2s(double value)
        {
            return value.ToString("0.###");
        }

        /// <summary>
        /// Convert.ToDecimal throws OverflowException for NaN, infinities and values outside the
        /// decimal range.
        /// </summary>
        public static decimal d2c(double value)
        {
            return Convert.ToDecimal(value);
        }

        public static string i2s(int value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Strict version for form fields: no separator retry, and the bounds are inclusive, so
        /// with min 0 and max 10 the text "10" passes and "10.5" throws; each failure throws an
        /// Exception whose message names the field.
        /// </summary>
        public static double s2d(TextBox txt, double min, double max, string name)
        {
            double num = 0.0;
            try
            {
				num = Double.Parse(txt.Text, System.Globalization.NumberStyles.Float);
            }
            catch
            {
                throw new Exception("Pole (" + name + ") neobsahuje platne číslo");
            }
            if (num < min)
            {
                throw new Exception("Pole (" + name + ") musí být větší než " + d2s(min));
            }
            if (num > max)
            {
                throw new Exception("Pole (" + name + ") musí být menší než " + d2s(max));
            }
            return num;
        }
    }
}
