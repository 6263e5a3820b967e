/*
 * Keeps a ceiling-structure model (skm.sk) and this form's controls in step, in both directions.
 * Data2Form writes the model into the controls. Form2Data checks the typed values, stores them,
 * runs Adjust to recompute the derived values, repaints both pictures and then writes everything
 * back. The initialised flag stops control events from feeding model refreshes back into the
 * model, and it decides whether an edit sets skm.changed. That flag drives the save prompt on
 * closing. The calculation runs only after Form2Data has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Welnorix
    {
    public partial class Statika : Form
        {
        /// <summary>
        /// Shared holder for the current data (sk), the lookup lists, the changed flag, the last
        /// file name and the results window.
        /// </summary>
        private SKM skm;
        /// <summary>
        /// Stays false until Statika_Load has filled the controls. It is also cleared around each
        /// Data2Form, so Form2Data does nothing and handlers do not mark the data as changed.
        /// </summary>
        bool initialised;
        public Statika(SKM skmi)
            {
            initialised = false;
            skm = skmi;
            // Form2Data stays inert until Load has filled the combo lists. The title set by the
            // designer is then replaced by the brand name.
            InitializeComponent();
            this.Text = Brand.getAppName();
            }
        /// <summary>
        /// Setting control text or values here raises their change handlers, so callers clear
        /// initialised first. cmVlozka_TextChanged itself recalculates and calls Data2Form.
        /// nmNadbetonovani only accepts values from 40 to 120, and the assignment throws if the
        /// model holds anything outside that range.
        /// </summary>
        private void Data2Form()
            {
            txtStavba.Text = skm.sk.Stavba;
            txtMistnost.Text = skm.sk.Mistnost;
            txtPodlazi.Text = skm.sk.Podlazi;
            cmVlozka.Text = skm.sk.Vlozka.Name;
            cmBeton.Text = skm.sk.Beton.Name;
            cmUzitneZatizeni.Text = skm.sk.UzitneZatizeni.Name;
            cmPricky.Text = skm.sk.Pricky.Name;
            nmNadbetonovani.Value = SKM.d2c(skm.sk.VyskaNadbetonovani);
            nmPocetNosniku.Value = skm.sk.PocetNosniku;
            txtRozpeti.Text = SKM.d2s(skm.sk.SvetleRozpeti);
            txtCelkovaVyskaStropu.Text = SKM.d2s(skm.sk.VyskaStropu);
            txtRoztec.Text = SKM.d2s(skm.sk.RoztecNosniku);
            txtUlozeni.Text = SKM.d2s(skm.sk.UlozeniNosniku);
            txtPlosneZatizeni.Text = SKM.d2s(skm.sk.PlosneZatizeni);
            txtUzitneZatizeniJine.Text = SKM.d2s(skm.sk.UzitneZatizeniJine);
            txtPrickyJine.Text = SKM.d2s(skm.sk.PrickyJine);
            txtDelkaNosniku.Text = SKM.d2s(skm.sk.Nosnik.Delka);
            txtD1.Text = SKM.d2s(skm.sk.Nosnik.D1);
            txtD3.Text = SKM.d2s(skm.sk.Nosnik.D3);
            txtD4.Text = SKM.d2s(skm.sk.Nosnik.D4);
            txtD5.Text = SKM.d2s(skm.sk.Nosnik.D5);
            txtD6.Text = SKM.d2s(skm.sk.Nosnik.D6);
            txtVyskaNosniku.Text = SKM.d2s(skm.sk.Nosnik.Vyska);
            lblNosnik.Text = skm.sk.Nosnik.Name;
            }
        private Boolean Form2Data()
            {
            // Returns false before Load and during refreshes, so events raised by Data2Form cannot
            // copy half-updated controls back.
            if (! initialised) { return false; }
            try
                {
                // Set before validation, so the data counts as changed even when a value below
                // fails to parse.
                skm.changed = true;
                skm.sk.Stavba = txtStavba.Text;
                skm.sk.Mistnost = txtMistnost.Text;
                skm.sk.Podlazi = txtPodlazi.Text;
                skm.sk.VyskaNadbetonovani = (double)nmNadbetonovani.Value;
                skm.sk.PocetNosniku = (int)nmPocetNosniku.Value;
                // An exception from any of these conversions ends the method at the message box.
                // Fields assigned before the failing one keep their new values in the model.
                skm.sk.SvetleRozpeti = SKM.s2d(txtRozpeti, 0, 12000, "Světlé rozpětí");
                skm.sk.PlosneZatizeni = SKM.s2d(txtPlosneZatizeni, 0, 20, "plošné zatížení");
                skm.sk.UzitneZatizeniJine = SKM.s2d(txtUzitneZatizeniJine, 0, 30, "Užitné zatížení(jiné)");
                skm.sk.PrickyJine = SKM.s2d(txtPrickyJine, 0, 30, "Příčky(jiné)");
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Kontrola dat");
                return false;
                }
            // data jsou OK zkusime prepocet
            try
                {
                // Recomputes the beam and the derived dimensions from the beam list. The refreshes
                // then repaint both pictures, whose Paint handlers choose a drawing by beam count.
                skm.sk.Adjust(skm.nosniky);
                pbVlozka.Refresh();
                pbNosnik.Refresh();
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Přepočet dat");
                return false;
                }
            // Writes the recomputed values back with the flag cleared, so the text changes do not
            // re-enter this method.
            initialised = false;
            Data2Form();
            initialised = true;
            return true;
            }
        private void Statika_Load(object sender, EventArgs e)
            {
            // The lists are filled before the first Data2Form, so the names written into the combo
            // Text match existing items. The lookups in the combo handlers depend on this.
            cmVlozka.Items.AddRange(skm.vlozky.GetNames());
            cmBeton.Items.AddRange(skm.betony.GetNames());
            cmUzitneZatizeni.Items.AddRange(skm.zatizeni.GetNames());
            cmPricky.Items.AddRange(skm.pricky.GetNames());
            Data2Form();
            initialised = true;
            }
        private void cmVlozka_TextChanged(object sender, EventArgs e)
            {
            // A name not in the list (for example one typed halfway) gives null and is ignored.
            Vlozka v = skm.vlozky.Get(cmVlozka.Text);
            if (v != null)
                {
                skm.sk.Vlozka = v;
                if (initialised) { skm.changed = true; }
                // data jsou OK zkusime prepocet
                try
                    {
                    skm.sk.Adjust(skm.nosniky);
                    pbVlozka.Refresh();
                    pbNosnik.Refresh();
                    }
                catch (Exception ex)
                    {
                    // The error is shown, but the controls are still refreshed from the model
                    // below.
                    MessageBox.Show(ex.Message, "Přepočet dat");
                    }
                initialised = false;
                Data2Form();
                initialised = true;
                }
            }
        private void cmBeton_TextChanged(object sender, EventArgs e)
            {
            // Only stores the concrete. Nothing is recalculated until the next Adjust.
            Beton b = skm.betony.Get(cmBeton.Text);
            if (b != null)
                {
                skm.sk.Beton = b;
                if (initialised) { skm.changed = true; }
                }
            }
        private void cmZatizeni_TextChanged(object sender, EventArgs e)
            {
            UzitneZatizeni z = skm.zatizeni.Get(cmUzitneZatizeni.Text);
            if (z != null)
                {
                skm.sk.UzitneZatizeni= z;
                if (initialised) { skm.changed = true; }
                // Id "J" lets the user type a custom load. Any other choice copies its fixed load
                // into the box and the model and locks the box. Setting that text also runs
                // txtUzitneZatizeniJine_TextChanged.
                if (z.Id == "J")
                    {
                    txtUzitneZatizeniJine.Enabled = true;
                    }
                else
                    {
                    txtUzitneZatizeniJine.Enabled = false;
                    txtUzitneZatizeniJine.Text = SKM.d2s(z.Zatizeni);
                    skm.sk.UzitneZatizeniJine = SKM.s2d(txtUzitneZatizeniJine, 0, 30, "Užitné zatížení(jiné)");
                    }
                }
            }
        private void cmPricky_TextChanged(object sender, EventArgs e)
            {
            Pricky p = skm.pricky.Get(cmPricky.Text);
            if (p != null)
                {
                skm.sk.Pricky = p;
                if (initialised) { skm.changed = true; }
                // Same scheme as the live-load combo: "J" unlocks the custom value, and any other
                // choice supplies a fixed one.
                if (p.Id == "J")
                    {
                    txtPrickyJine.Enabled = true;
                    }
                else
                    {
                    txtPrickyJine.Enabled = false;
                    txtPrickyJine.Text = SKM.d2s(p.Zatizeni);
                    skm.sk.PrickyJine = SKM.s2d(txtPrickyJine, 0, 30, "Příčky(jiné)");
                    }
                }
            }
        /// <summary>
        /// Bound to Leave on the header boxes, the span and the floor load, so those fields commit
        /// when focus moves away.
        /// </summary>
        private void any_TextChanged(object sender, EventArgs e)
            {
            Form2Data();
            }
        private void oAplikaciToolStripMenuItem_Click(object sender, EventArgs e)
            {
            About about = new About(skm);
            about.ShowDialog();
            }
        private void nahrátVstupníDataToolStripMenuItem_Click(object sender, EventArgs e)
            {
            DialogResult dlg = loadData.ShowDialog();
            if (dlg == DialogResult.OK)
                {
                if (skm.sk.Load(loadData.FileName, skm))
                    {
                    Data2Form();
                    // The refresh marks the data changed, but the form now holds what the file
                    // holds.
                    skm.changed = false;
                    }
                }
            }
        private Boolean Save()
            {
            String FN;
            // A remembered name longer than two characters is reused. Otherwise a name is built
            // from the header fields with slashes and backslashes removed and HTML-encoded. For
            // example, "A&B", "K" and "2" become "A&amp;B_K_2.xml".
            if (skm.filename.Length > 2)
                { FN = skm.filename;}
            else
                {
                FN = skm.sk.Stavba + "_" + skm.sk.Mistnost + "_" + skm.sk.Podlazi + ".xml";
                FN = FN.Replace("/", "");
                FN = FN.Replace("\\", "");
                FN = HttpUtility.HtmlEncode(FN);
                }
            saveData.FileName = FN;
            DialogResult dlg = saveData.ShowDialog();
            if (dlg == DialogResult.OK)
                {
                // Copies the controls once more before writing. This is why closing sets
                // initialised to true before calling Save.
                Form2Data();
                skm.sk.Save(saveData.FileName);
                skm.changed = false;
                return true;
                }
            return false;
            }
        private void uložitVstupníDataToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // Saving is offered only when the form's values pass validation and recalculation.
            if (Form2Data()) { Save(); }
            }
        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // Cleared so that events fired while the form closes do not copy controls back into
            // the model. A save chosen on closing sets it again to copy the form first.
            initialised = false;
            Close();
            }
        private void btnCalc_Click(object sender, EventArgs e)
            {
            if (Form2Data())
                {
                // The results window opens only when the calculation reports success.
                if (skm.sk.Vypocet(skm))
                    {
                    skm.wndCheck.ShowDialog();
                    }
                }
            }
        private void nápovědaToolStripMenuItem1_Click(object sender, EventArgs e)
            {
            basHtmlHelp.HTMLHelp.OpenIndex(basHtmlHelp.HelpFile(), this.Handle.ToInt32());
            }
        private void pbVlozka_Paint(object sender, PaintEventArgs e)
            {
            Graphics g = e.Graphics;
            // The first drawing is used for one beam and the second for two. A null image leaves
            // the previous background in place.
            Image im = skm.sk.AdjustPicture(g, (skm.sk.PocetNosniku == 1) ? skm.sk.Vlozka.Nakres1 : skm.sk.Vlozka.Nakres2);
            if (im != null) { pbVlozka.BackgroundImage = im; }
            base.OnPaint(e);
            }
        private void pbNosnik_Paint(object sender, PaintEventArgs e)
            {
            Graphics g = e.Graphics;
            Image im = skm.sk.AdjustPicture(g, (skm.sk.PocetNosniku == 1) ? skm.sk.Nosnik.Nakres1 : skm.sk.Nosnik.Nakres2);
            if (im != null) { pbNosnik.BackgroundImage = im; }
            base.OnPaint(e);
            }
        private void Statika_Activated(object sender, EventArgs e)
            {
            // Refreshes the controls each time the form is activated, for example after the
            // results dialog closes. initialised is left as it is here, so handlers raised by the
            // refresh act as edits.
            Data2Form();
            }
        private void Statika_FormClosing(object sender, FormClosingEventArgs e)
            {
            // The prompt appears only when there are unsaved changes, and No is the default
            // answer. The close goes ahead whatever the answer.
            if (skm.changed)
                {
                if (MessageBox.Show("Přejete si před ukončením programu uložit data?",
                    "Ukončení programu", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    initialised = true;
                    Save();
                    }
                 }
            }

        private void nmNadbetonovani_ValueChanged(object sender, EventArgs e)
            {
            try
                {
                // Rounds to the nearest multiple of 10. For example, 47 gives 4.7 + 0.5 = 5.2,
                // truncated to 5, which becomes 50, while 44 gives 4.9, truncated to 4, which
                // becomes 40. Assigning the rounded value raises this handler once more with a
                // value that no longer changes.
                Int32 x2 = (Int32)((double)nmNadbetonovani.Value / 10.0 + 0.5);
                nmNadbetonovani.Value = (Decimal)(x2 * 10.0);
                skm.sk.VyskaNadbetonovani = (double)nmNadbetonovani.Value;
                if (initialised) { skm.changed = true; }
                skm.sk.Adjust(skm.nosniky);
                // Only the total height is rewritten here. The other derived fields wait for the
                // next Data2Form.
                txtCelkovaVyskaStropu.Text = SKM.d2s(skm.sk.VyskaStropu);
                pbVlozka.Refresh();
                pbNosnik.Refresh();
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Kontrola dat");
                }
            }
        private void nmPocetNosniku_ValueChanged(object sender, EventArgs e)
            {
            try
                {
                // Switching between one and two beams also switches the drawing that both Paint
                // handlers use.
                skm.sk.PocetNosniku = (int)nmPocetNosniku.Value;
                if (initialised) { skm.changed = true; }
                skm.sk.Adjust(skm.nosniky);
                pbVlozka.Refresh();
                pbNosnik.Refresh();
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Kontrola dat");
                }
            }
        private void txtRozpeti_TextChanged(object sender, EventArgs e)
            {
            // A refresh from the model (the flag cleared) is not the user's typing.
            if (! initialised) { return; }
            try
                {
                skm.sk.SvetleRozpeti = SKM.s2d(txtRozpeti, 0, 12000, "Světlé rozpětí");
                skm.changed = true;
                skm.sk.Adjust(skm.nosniky);
                pbVlozka.Refresh();
                pbNosnik.Refresh();
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Kontrola dat");
                }
            // Runs even when parsing or Adjust failed, so the derived read-only fields (length,
            // spacing, bearing, bar sizes) are rewritten from the model on every keystroke. The
            // span box itself gets back its text and caret as typed.
            string typed = txtRozpeti.Text;
            int caret = txtRozpeti.SelectionStart;
            initialised = false;
            Data2Form();
            txtRozpeti.Text = typed;
            txtRozpeti.SelectionStart = caret;
            initialised = true;
            }
        private void txtPlosneZatizeni_TextChanged(object sender, EventArgs e)
            {
            // The value is stored even while initialised is false, but the data is marked as
            // changed only after Load.
            try { skm.sk.PlosneZatizeni = SKM.s2d(txtPlosneZatizeni, 0, 20, "plošné zatížení"); if (initialised) { skm.changed = true; } }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Kontrola dat"); }
            }
        private void txtUzitneZatizeniJine_TextChanged(object sender, EventArgs e)
            {
            try
                {
                // When the combo has disabled this box, the text it copies in still passes through
                // here and is parsed again.
                skm.sk.UzitneZatizeniJine = SKM.s2d(txtUzitneZatizeniJine, 0, 30, "Užitné zatížení(jiné)");
                if (initialised) { skm.changed = true; }
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Kontrola dat");
                }
            }
        private void txtPrickyJine_TextChanged(object sender, EventArgs e)
            {
            try
                {
                // Mirrors the live-load handler. The value must lie within the bounds 0 to 30
                // given to s2d, or its message is shown.
                skm.sk.PrickyJine = SKM.s2d(txtPrickyJine, 0, 30, "Příčky(jiné)");
                if (initialised) { skm.changed = true; }
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Kontrola dat");
                }
            }
        }
    }
