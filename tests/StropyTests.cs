/*
 * Tests the program end to end through an SKM built from the shipped config: the loaded lists, the
 * choice of beam for a span, the computation and its verdict, saving and reloading a project,
 * filling the results template and paging it for print, editing in the main form, and number
 * parsing. Every fixture except ParsingTests derives from SkmTest, whose constructor builds a
 * fresh SKM, so tests do not share project data. They do share the working directory and the
 * thread culture. InCulture switches the culture and puts it back afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Welnorix;
using Xunit;

// SKM switches the working directory to its config folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Stropy.Tests
{
    /// <summary>
    /// Each test starts the program's data the way Program.Main does, from the shipped config.
    /// </summary>
    public abstract class SkmTest
    {
        protected SKM skm;

        protected SkmTest()
        {
            // An SKM built by an earlier test may have left the directory elsewhere, so it is
            // reset before each construction.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            skm = new SKM(new string[0]);
            Assert.True(skm.valid);
        }

        /// <summary>
        /// Runs the action under the named culture, as the user's regional setting would.
        /// </summary>
        public static void InCulture(string name, Action action)
        {
            // The previous culture is saved, and the finally block restores it even when an
            // assertion inside the action fails, so later tests keep their culture.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }

    public class StartTests : SkmTest
    {
        [Fact]
        public void StartsOnShippedConfig()
        {
            // These counts and ids follow the shipped config, so changing that config means
            // changing the expected numbers here.
            Assert.Equal(12, skm.nosniky.GetNames().Length);
            Assert.Equal(2, skm.vlozky.GetNames().Length);
            Assert.Equal(3, skm.betony.GetNames().Length);
            Assert.NotNull(skm.zatizeni.GetById("J"));
            Assert.NotNull(skm.pricky.GetById("J"));
            // Same checks that the new project holds the very object GetDefault returns. The next
            // line checks that this default is the grade with id C20.
            Assert.Same(skm.betony.GetDefault(), skm.sk.Beton);
            Assert.Equal(skm.betony.GetDefault(), skm.betony.GetById("C20"));
            Assert.Equal("Stavba", skm.sk.Stavba);
            Assert.Equal(1.0, skm.sk.PlosneZatizeni);
            Assert.NotNull(skm.sk.Vlozka.Nakres1.Image);
            Assert.Equal("Statika stropních konstrukcí", skm.wndStatika.Text);
            Assert.NotNull(skm.wndCheck);
            Assert.NotNull(skm.wndVysledky);
        }

        [Fact]
        public void ProjectFileOnCommandLineIsLoaded()
        {
            // A fixed name in the temp folder, which each run overwrites.
            string file = Path.Combine(Path.GetTempPath(), "stropy-args.skxml");
            skm.sk.SvetleRozpeti = 4100;
            skm.sk.Save(file);
            // The first SKM may have moved the working directory, so it is reset before the second
            // one reads the config.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            SKM loaded = new SKM(new string[] { file });
            Assert.True(loaded.valid);
            Assert.Equal(file, loaded.filename);
            Assert.Equal(4100, loaded.sk.SvetleRozpeti);
            // A span of 4100 gets beam N4500, which shows that loading chooses the beam again from
            // the saved span.
            Assert.Equal("N4500", loaded.sk.Nosnik.Id);
        }
    }

    public class AdjustTests : SkmTest
    {
        [Fact]
        public void PicksShortestBeamThatBearsOnBothSides()
        {
            // The asserted numbers fit bearing = (beam length - span) / 2: here (3500 - 3000) / 2
            // = 250 on each side.
            skm.sk.SvetleRozpeti = 3000;
            skm.sk.Adjust(skm.nosniky);
            Assert.Equal("N3500", skm.sk.Nosnik.Id);
            Assert.Equal(250, skm.sk.UlozeniNosniku);
            Assert.Equal(200, skm.sk.VyskaStropu);
            Assert.Equal(625, skm.sk.RoztecNosniku);

            // Exactly 200 over the span is long enough.
            skm.sk.SvetleRozpeti = 3300;
            skm.sk.Adjust(skm.nosniky);
            Assert.Equal("N3500", skm.sk.Nosnik.Id);
        }

        [Fact]
        public void RejectsSpansNoBeamFits()
        {
            skm.sk.SvetleRozpeti = 7400;
            // Adjust throws a plain Exception with a Czech message, and the test checks only part
            // of that text.
            Exception tooLong = Assert.Throws<Exception>(() => skm.sk.Adjust(skm.nosniky));
            Assert.Contains("příliš velké", tooLong.Message);

            skm.sk.SvetleRozpeti = 700;
            Exception tooShort = Assert.Throws<Exception>(() => skm.sk.Adjust(skm.nosniky));
            Assert.Contains("příliš malé", tooShort.Message);

            // A bearing of exactly 600 on each side is still accepted.
            skm.sk.SvetleRozpeti = 800;
            // By the same rule, a bearing of 600 over a span of 800 means a 2000 beam.
            skm.sk.Adjust(skm.nosniky);
            Assert.Equal(600, skm.sk.UlozeniNosniku);
        }
    }

    public class VypocetTests : SkmTest
    {
        [Fact]
        public void DefaultFloorPasses()
        {
            // Adjust runs before Vypocet so that the beam matches the default span.
            skm.sk.Adjust(skm.nosniky);
            // The return value and the verdict are asserted separately. The next test shows that
            // Vypocet returns true even when the floor fails.
            Assert.True(skm.sk.Vypocet(skm));
            Assert.True(skm.sk.vyhovuje);
            Assert.True(skm.sk.ohybvyhovuje && skm.sk.smykvyhovuje && skm.sk.stihlostvyhovuje);
            Assert.True(skm.sk.Msk < skm.sk.Mrd);
            Assert.True(skm.sk.Vsd < skm.sk.Vrd);
            Assert.Equal("limitní", skm.sk.ldlabel);
            // With the label "limitní", the shown value is expected to be the limit value itself.
            Assert.Equal(skm.sk.ldlim, skm.sk.lddisp);
        }

        [Fact]
        public void LongSpanFailsShear()
        {
            skm.sk.SvetleRozpeti = 7000;
            skm.sk.Adjust(skm.nosniky);
            // The span of 7000 still gets a beam, so only the computed shear check fails.
            Assert.True(skm.sk.Vypocet(skm));
            Assert.False(skm.sk.vyhovuje);
            Assert.False(skm.sk.smykvyhovuje);
            Assert.True(skm.sk.Vsd > skm.sk.Vrd);
        }

        [Fact]
        public void SecondBeamAddsReinforcementAndWidth()
        {
            skm.sk.Adjust(skm.nosniky);
            skm.sk.Vypocet(skm);
            double as1 = skm.sk.As, vrd1 = skm.sk.Vrd;
            skm.sk.PocetNosniku = 2;
            skm.sk.Vypocet(skm);
            // Precision 6 compares to six decimal places, so doubled reinforcement from a second
            // beam must match closely and not just roughly.
            Assert.Equal(2 * as1, skm.sk.As, 6);
            Assert.True(skm.sk.Vrd > vrd1);
        }
    }

    public class SaveLoadTests : SkmTest
    {
        [Fact]
        public void SaveThenLoadGivesInputBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "stropy-test.skxml");
            // Every input field gets a value other than its default, so a field that is not saved
            // or not loaded makes the comparison fail.
            StropniKonstrukce sk = skm.sk;
            sk.Stavba = "Dům A";
            sk.Mistnost = "Kuchyň";
            sk.Podlazi = "2";
            sk.Vlozka = skm.vlozky.GetById("V19");
            sk.Beton = skm.betony.GetById("C25");
            sk.UzitneZatizeni = skm.zatizeni.GetById("J");
            sk.Pricky = skm.pricky.GetById("T");
            sk.PocetNosniku = 2;
            sk.VyskaNadbetonovani = 60;
            sk.PlosneZatizeni = 1.25;
            sk.UzitneZatizeniJine = 3.5;
            sk.PrickyJine = 1.2;
            sk.SvetleRozpeti = 4800;
            // Written with decimal commas and read where the comma separates thousands.
            InCulture("cs-CZ", () => sk.Save(file));

            // A second SKM with its own project is used, so the values asserted below come from
            // the file and not from the object that saved it.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            SKM other = new SKM(new string[0]);
            // Under en-US, a value written as "1,25" would read as 125 if Load parsed it with the
            // current culture. The assertions on 1.25 and 1.2 catch that.
            InCulture("en-US", () => Assert.True(other.sk.Load(file, other)));
            StropniKonstrukce l = other.sk;
            Assert.Equal("Dům A", l.Stavba);
            Assert.Equal("Kuchyň", l.Mistnost);
            Assert.Equal("2", l.Podlazi);
            Assert.Equal("V19", l.Vlozka.Id);
            Assert.Equal("C25", l.Beton.Id);
            Assert.Equal("J", l.UzitneZatizeni.Id);
            Assert.Equal("T", l.Pricky.Id);
            Assert.Equal(2, l.PocetNosniku);
            Assert.Equal(60, l.VyskaNadbetonovani);
            Assert.Equal(1.25, l.PlosneZatizeni);
            Assert.Equal(3.5, l.UzitneZatizeniJine);
            Assert.Equal(1.2, l.PrickyJine);
            Assert.Equal(4800, l.SvetleRozpeti);
            // Load re-runs Adjust for the loaded block and span.
            Assert.Equal(250, l.VyskaStropu);
            // A span of 4800 gets beam N5000, a bearing of (5000 - 4800) / 2 = 100 on each side.
            Assert.Equal("N5000", l.Nosnik.Id);
        }
    }

    public class ReportTests : SkmTest
    {
        /// <summary>
        /// Computes the default floor and fills the shipped template, as Vysledky does on load.
        /// </summary>
        private ExRichTextBox FilledReport()
        {
            // Adjust and Vypocet run first, so the template is filled with computed results and
            // not with defaults.
            skm.sk.Adjust(skm.nosniky);
            skm.sk.Vypocet(skm);
            ExRichTextBox box = new ExRichTextBox();
            skm.sk.print(box, "vysledky.rtf");
            return box;
        }

        [Fact]
        public void TemplateIsFilledWithComputedValues()
        {
            ExRichTextBox box = FilledReport();
            // Any #mask# left in the text means a placeholder the fill step did not replace.
            Assert.DoesNotMatch(new Regex("#[A-Za-z_.0-9]+#"), box.Text);
            Assert.Contains("Mrd = " + SKM.d2s(skm.sk.Mrd) + " kNm", box.Text);
            Assert.Contains("Vrd = " + SKM.d2s(skm.sk.Vrd) + " kN", box.Text);
            Assert.Contains("Nosník: " + skm.sk.Nosnik.Name, box.Text);
            Assert.Contains("Příčky: " + skm.sk.Pricky.Name, box.Text);
            Assert.Contains("vyhovuje", box.Text);
            DateTime now = DateTime.Now;
            // The date is expected as day.month.year without leading zeros, built from
            // DateTime.Now. A run across midnight could see a different day.
            Assert.Contains("Datum: " + now.Day + "." + now.Month + "." + now.Year, box.Text);
        }

        [Fact]
        public void DrawingBecomesPictureGroup()
        {
            ExRichTextBox box = new ExRichTextBox();
            string rtf = box.GetImageAsRtf(skm.sk.Vlozka.Nakres1.Image);
            // A 400 x 240 px drawing gives goal sizes of 400 * 15 = 6000 and 240 * 15 = 3600
            // twips. The hex must begin with the JPEG start bytes and hold only uppercase hex
            // digits.
            Assert.Matches(new Regex(@"^\{\\pict\\jpegblip\\picw400\\pich240\\picwgoal6000\\pichgoal3600 (FFD8FF)[0-9A-F]+\}$"), rtf);

            // The mask in the middle of the text is replaced with the picture group, and the text
            // before it stays in front.
            string filled = skm.sk.ReplaceByNakres("obr: #vlozka.nakres#", "#vlozka.nakres#", skm.sk.Vlozka.Nakres1);
            Assert.StartsWith("obr: {\\pict", filled);
            // A mask at position 0 is left as it is.
            Assert.Equal("#vlozka.nakres#", skm.sk.ReplaceByNakres("#vlozka.nakres#", "#vlozka.nakres#", skm.sk.Vlozka.Nakres1));
        }

        [Fact]
        public void PrintPagesThroughWholeText()
        {
            ExRichTextBox box = FilledReport();
            // A margin box of 360 x 120 px on a small page forces the report over several pages.
            Bitmap page = new Bitmap(400, 300);
            int from = 0, pages = 0;
            // The cap of 100 pages ends the loop if Print keeps returning the same index.
            while (from < box.TextLength && pages < 100)
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    Rectangle margins = new Rectangle(20, 20, 360, 120);
                    int next = box.Print(from, box.TextLength, new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 400, 300), null));
                    // Each page must advance the index, and the first page must not hold the whole
                    // text.
                    Assert.True(next > from);
                    if (pages == 0) Assert.True(next < box.TextLength);
                    from = next;
                }
                pages++;
            }
            // The pages must end exactly at TextLength, with no character skipped or drawn twice.
            Assert.Equal(box.TextLength, from);
            Assert.True(pages > 2);
        }
    }

    public class FormTests : SkmTest
    {
        private const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private field of Statika by reflection, so the names passed here must match the
        /// form's field names exactly.
        /// </summary>
        private T Field<T>(string name)
        {
            return (T)typeof(Statika).GetField(name, hidden).GetValue(skm.wndStatika);
        }

        [Fact]
        public void LeavingHeaderBoxStoresTypedText()
        {
            Statika form = skm.wndStatika;
            form.Show();
            try
            {
                System.Windows.Forms.TextBox stavba = Field<System.Windows.Forms.TextBox>("txtStavba");
                stavba.Text = "Dům B";
                // OnLeave is invoked by reflection to raise Leave without moving focus, since the
                // form need not be active during a test.
                typeof(System.Windows.Forms.Control).GetMethod("OnLeave", hidden).Invoke(stavba, new object[] { EventArgs.Empty });
                Assert.Equal("Dům B", skm.sk.Stavba);
                Assert.True(skm.changed);
            }
            finally
            {
                // A changed form asks to save in a message box when it closes.
                skm.changed = false;
                form.Dispose();
            }
        }

        [Fact]
        public void TypingKeepsSpanTextAndMarksDataChanged()
        {
            Statika form = skm.wndStatika;
            InCulture("cs-CZ", () =>
            {
                form.Show();
                try
                {
                    Assert.False(skm.changed);
                    System.Windows.Forms.TextBox rozpeti = Field<System.Windows.Forms.TextBox>("txtRozpeti");
                    // The caret is put at the end of the span text before typing.
                    rozpeti.SelectionStart = rozpeti.TextLength;
                    rozpeti.SelectedText = ",";
                    // After a trailing comma the text and the caret stay as typed, so the box is
                    // not reformatted while the number is unfinished.
                    Assert.Equal("3000,", rozpeti.Text);
                    Assert.Equal(5, rozpeti.SelectionStart);
                    rozpeti.SelectedText = "5";
                    Assert.Equal("3000,5", rozpeti.Text);
                    // Under cs-CZ, "3000,5" becomes 3000.5 in the project as soon as the digit is
                    // typed.
                    Assert.Equal(3000.5, skm.sk.SvetleRozpeti);
                    Assert.True(skm.changed);

                    skm.changed = false;
                    // Changing the beam count through the control must also set the changed flag.
                    Field<System.Windows.Forms.NumericUpDown>("nmPocetNosniku").Value = 2;
                    Assert.True(skm.changed);
                }
                finally
                {
                    skm.changed = false;
                    form.Dispose();
                }
            });
        }
    }

    public class ParsingTests
    {
        [Fact]
        public void NumbersParseWithEitherSeparatorInCzech()
        {
            SkmTest.InCulture("cs-CZ", () =>
            {
                // Under cs-CZ, s2d reads both "." and "," as the decimal separator, d2s writes a
                // comma, and text that is not a number gives 0.0 and does not throw.
                Assert.Equal(2.5, SKM.s2d("2.5"));
                Assert.Equal(2.5, SKM.s2d("2,5"));
                Assert.Equal("2,5", SKM.d2s(2.5));
                Assert.Equal(0.0, SKM.s2d("abc"));
            });
        }

        [Fact]
        public void FieldOutsideRangeNamesTheField()
        {
            System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox();
            txt.Text = "40";
            // The upper bound 40 itself is accepted. 41 is rejected with a message that names the
            // field.
            Assert.Equal(40, SKM.s2d(txt, 0, 40, "pole"));
            txt.Text = "41";
            Assert.Contains("(pole) musí být menší než 40", Assert.Throws<Exception>(() => SKM.s2d(txt, 0, 40, "pole")).Message);
            txt.Text = "x";
            // In this overload, text that is not a number throws, unlike the string overload,
            // which returns 0.0.
            Assert.Contains("neobsahuje platne", Assert.Throws<Exception>(() => SKM.s2d(txt, 0, 40, "pole")).Message);
            // A comma is no thousands separator: "2,5" is not taken as 25.
            txt.Text = "2,5";
            SkmTest.InCulture("en-US", () => Assert.Throws<Exception>(() => SKM.s2d(txt, 0, 40, "pole")));
        }
    }
}
