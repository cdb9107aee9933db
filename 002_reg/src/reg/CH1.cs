/*
 * A wizard step shown as a user control that displays licence text from licencja.txt with an
 * acceptance checkbox and two radio-button paths. On Next it disposes itself and hands the
 * registration window a hardware-registration control, CH2 or CH6, depending on the chosen step.
 * The accepted flag and chosen step live in static fields, so they carry over to later instances
 * until Reset clears them. The constructor preselects the step from the owner's registration data.
 * The Load button fills that data from a REJESTRACJA_*.lic XML file and then advances the wizard
 * the same way Next does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.IO;
using System.Xml;

using reg_wspulne;
using reg_wspulne.Programy;

namespace reg
{
    class CH1 : UserControl
    {
        /// <summary>
        /// Every use casts this to frmRejestruj, so the owner passed in must be that form type. It
        /// stays null when the parameterless constructor is used.
        /// </summary>
        private Form Owner;
        #region - licencja -
        /// <summary>
        /// Static, so it is shared by every CH1 instance. The owner constructor copies it into
        /// checkBox1, and ribbonButtonNext_Click copies the checkbox back.
        /// </summary>
        static private bool licencCheck = false;
        /// <summary>
        /// Static step selector: 1 follows radioButton1's path and 2 follows radioButton2's. The
        /// owner constructor always starts it at 1 before deciding whether to move it to 2.
        /// </summary>
        static private int krok=0;
        /// <summary>
        /// After this runs, the next CH1 starts with the acceptance box unticked unless the
        /// constructor's checks set licencCheck again.
        /// </summary>
        static public void Reset() 
        {
            licencCheck = false;
            krok = 0;
        }
        #endregion

        #region - Designer -

        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ribbonButtonLoad;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ribbonButtonNext;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton radioButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton radioButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox checkBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: textBox1 fills the stretching top row across all three columns, with
        /// the checkbox and radio buttons stacked below in column 0. The checkbox and both radio
        /// buttons share checkBox1_CheckStateChanged as their handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CH1));
            this.ribbonButtonLoad = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ribbonButtonNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.radioButton2 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.checkBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.radioButton1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonButtonLoad
            // 
            this.ribbonButtonLoad.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ribbonButtonLoad.Enabled = false;
            this.ribbonButtonLoad.Location = new System.Drawing.Point(144, 310);
            this.ribbonButtonLoad.Margin = new System.Windows.Forms.Padding(1);
            this.ribbonButtonLoad.Name = "ribbonButtonLoad";
            this.tableLayoutPanel1.SetRowSpan(this.ribbonButtonLoad, 2);
            this.ribbonButtonLoad.Size = new System.Drawing.Size(53, 14);
            this.ribbonButtonLoad.TabIndex = 6;
            this.ribbonButtonLoad.Values.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonLoad.Values.Image")));
            this.ribbonButtonLoad.Visible = false;
            this.ribbonButtonLoad.EnabledChanged += new System.EventHandler(this.ribbonButtonLoad_EnabledChanged);
            this.ribbonButtonLoad.Click += new System.EventHandler(this.ribbonButtonLoad_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "lic";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Rejestracje (*.lic)|REJESTRACJA_*.lic";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)67;
            this.kryptonGroup1.Location = new System.Drawing.Point(3, 3);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Panel.Controls.Add(this.tableLayoutPanel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(517, 331);
            this.kryptonGroup1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ribbonButtonLoad, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ribbonButtonNext, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.radioButton2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radioButton1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(511, 325);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.textBox1, 3);
            this.textBox1.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(506, 231);
            this.textBox1.TabIndex = 11;
            this.textBox1.Text = "kryptonTextBox1";
            // 
            // ribbonButtonNext
            // 
            this.ribbonButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonButtonNext.AutoSize = true;
            this.ribbonButtonNext.Location = new System.Drawing.Point(367, 284);
            this.ribbonButtonNext.Name = "ribbonButtonNext";
            this.tableLayoutPanel1.SetRowSpan(this.ribbonButtonNext, 2);
            this.ribbonButtonNext.Size = new System.Drawing.Size(142, 38);
            this.ribbonButtonNext.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.ribbonButtonNext.TabIndex = 7;
            this.ribbonButtonNext.Tag = "ribbonButtonNext";
            this.ribbonButtonNext.Values.Image = global::reg.Properties.Resources.next_32;
            this.ribbonButtonNext.Values.Text = "ribbonButtonNext";
            this.ribbonButtonNext.EnabledChanged += new System.EventHandler(this.ribbonButtonNext_EnabledChanged);
            this.ribbonButtonNext.Click += new System.EventHandler(this.ribbonButtonNext_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton2.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)9;
            this.radioButton2.Location = new System.Drawing.Point(3, 300);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(137, 22);
            this.radioButton2.TabIndex = 10;
            this.radioButton2.Values.Text = "kryptonRadioButton2";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)10;
            this.checkBox1.Location = new System.Drawing.Point(3, 240);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(88, 26);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Tag = "checkBox1";
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.Values.Text = "checkBox1";
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton1.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)9;
            this.radioButton1.Location = new System.Drawing.Point(3, 272);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(137, 22);
            this.radioButton1.TabIndex = 9;
            this.radioButton1.Values.Text = "kryptonRadioButton1";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // CH1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonGroup1);
            this.DoubleBuffered = true;
            this.Name = "CH1";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Size = new System.Drawing.Size(523, 337);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region - Start -
        /// <summary>
        /// Builds only the controls; Owner stays null and the static state is untouched.
        /// </summary>
        public CH1()
        {
            InitializeComponent();
        }
        #endregion

        #region - CH1 -

        public CH1(Form owner)
        {
            InitializeComponent();
            // Back colours come from the owner's global Krypton palette so this step matches the
            // rest of the wizard.
            BackColor = ((frmRejestruj)owner).kryptonManager1.GlobalPalette.GetBackColor1((PaletteBackStyle)57, PaletteState.Normal);
            tableLayoutPanel1.BackColor = ((frmRejestruj)owner).kryptonManager1.GlobalPalette.GetBackColor1((PaletteBackStyle)19, PaletteState.Normal);
            Owner = owner;
            krok = 1;
            ((frmRejestruj)Owner).lang.AutoReadForControls(Controls, this.Name);
            ((frmRejestruj)Owner).ZmienInfo("Info1");
            
            ((frmRejestruj)Owner).NrPublicznyDostepu++;
            ((frmRejestruj)Owner).KlasaRejestracji.SN.NrWywolania++;
            ((frmRejestruj)Owner).NrPublicznyDostepu++;
            // Starts from SN.OK; the TeleKey branch below can force it to true.
            bool ok=((frmRejestruj)Owner).KlasaRejestracji.SN.OK;
            ((frmRejestruj)Owner).NrPublicznyDostepu++;
            // With TeleKey enabled, an empty SN plus a non-empty user Nazwa counts as accepted and
            // preselects step 2. Example: SN "" and Nazwa "X" give licencCheck true, ok true and
            // krok 2, while SN "ABC" leaves ok as SN.OK.
            if (((frmRejestruj)Owner).KlasaRejestracji.TeleKeyEnable != TeleKeyTyp.Nan)
            {
                ((frmRejestruj)Owner).NrPublicznyDostepu++;
                ((frmRejestruj)Owner).KlasaRejestracji.SN.NrWywolania++;
                ((frmRejestruj)Owner).NrPublicznyDostepu++;
                string s = ((frmRejestruj)Owner).KlasaRejestracji.SN.SN;
                int l = s.Length;
                ((frmRejestruj)Owner).NrPublicznyDostepu++;
                ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.NrPublic--;
                ((frmRejestruj)Owner).NrPublicznyDostepu++;
                string n = ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Nazwa;
                if (l == 0 && !String.IsNullOrEmpty(n))
                {
                    licencCheck = true;
                    ok = true;
                    krok = 2;
                }
            }

            // krok is still 1 here, because krok = 2 is only ever set together with ok = true.
            // Hiding radioButton2 leaves only the first path.
            if (!ok)
            {
                radioButton2.Visible = false;
            }
            else
            {
                ((frmRejestruj)Owner).NrPublicznyDostepu++;
                // When wyslano is set and SN's Programy flags share any bit with this program's
                // IDProgramu, the AND is nonzero, so the licence counts as accepted and step 2 is
                // preselected.
                if (((frmRejestruj)Owner).KlasaRejestracji.wyslano)
                {
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ListaProgramow LP = ((frmRejestruj)Owner).KlasaRejestracji.IDProgramu;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.SN.NrWywolania++;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    if ((((frmRejestruj)Owner).KlasaRejestracji.SN.Programy & LP) > 0)
                    {
                        licencCheck = true;
                        krok = 2;
                    }
                }
            }

            // These assignments raise CheckStateChanged or CheckedChanged whenever a value
            // actually changes, which runs checkBox1_CheckStateChanged and recomputes which
            // controls are enabled.
            checkBox1.Checked = licencCheck;
            radioButton1.Checked = (krok == 1);
            radioButton2.Checked = (krok == 2);
            try
            {
                // Reads the licence text from the working folder KatalogRoboczy. Select(0, 0)
                // leaves the caret at the start instead of the whole text selected.
                textBox1.Text = new StreamReader(reg.FunkcjeWewnetrzne.ObiektRejestracji.KatalogRoboczy + "\\licencja.txt").ReadToEnd();
                textBox1.Select(0, 0);
            }
            catch
            {
                // On a read failure, both buttons are also set to null so the handlers' null
                // checks skip them. That leaves no way to move on from this step.
                textBox1.Text = "ERROR";

                radioButton1.Dispose();
                radioButton2.Dispose();
                ribbonButtonNext.Dispose();
                ribbonButtonLoad.Dispose();
                
                ribbonButtonNext = null;
                ribbonButtonLoad = null;
            }
        }

        /// <summary>
        /// Next needs the box ticked and a radio chosen, Load mirrors Next, and both radios are
        /// usable only once the box is ticked.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            // The buttons are null after the constructor's failure path or after an EnabledChanged
            // handler has disposed them.
            if (ribbonButtonNext == null) return;
            ribbonButtonNext.Enabled = checkBox1.Checked && (radioButton1.Checked || radioButton2.Checked );
            ribbonButtonLoad.Enabled = ribbonButtonNext.Enabled;
            radioButton1.Enabled = checkBox1.Checked;
            radioButton2.Enabled = checkBox1.Checked;
        }

        
        private void ribbonButtonNext_Click(object sender, EventArgs e)
        {
            // Runs the same check as the EnabledChanged handler first. If nothing is ticked, that
            // disposes and nulls both buttons and the null test below ends the click.
            ribbonButtonNext_EnabledChanged(ribbonButtonNext, new EventArgs());
            if (ribbonButtonNext == null) return;
            // Stores the choices in the statics so a later CH1 instance restores them.
            licencCheck = checkBox1.Checked;
            if (radioButton1.Checked)
            {
                krok = 1;
            }

            if (radioButton2.Checked)
            {
                krok = 2;
            }

            // For step 1, TeleKey enabled leads to the hardware-registration-type control and
            // otherwise to CH2 with FastHardwareKeyRegister false. Each branch disposes this
            // control before the registration window shows the next one.
            if (krok == 1)
            {
                ((frmRejestruj)Owner).NrPublicznyDostepu++;
                if (((frmRejestruj)Owner).KlasaRejestracji.TeleKeyEnable != TeleKeyTyp.Nan)
                {
                    Dispose();
                    CH_hardware_register_typ c = new CH_hardware_register_typ(FunkcjeWewnetrzne.ObiektRejestracji.oknoRejestracji);
                    FunkcjeWewnetrzne.ObiektRejestracji.oknoRejestracji.ShowControl(c);
                    return;
                }
                else
                {

                    Dispose();
                    CH2 c = new CH2(FunkcjeWewnetrzne.ObiektRejestracji.oknoRejestracji);
                    c.FastHardwareKeyRegister = false;
                    FunkcjeWewnetrzne.ObiektRejestracji.oknoRejestracji.ShowControl(c);
                }
            }

            // For step 2, this control is disposed and CH6 is shown in the registration window.
            if (krok == 2)
            {
                Dispose();
                CH6 c = new CH6(FunkcjeWewnetrzne.ObiektRejestracji.oknoRejestracji);
                FunkcjeWewnetrzne.ObiektRejestracji.oknoRejestracji.ShowControl(c);
            }
        }

        /// <summary>
        /// When the box and both radios are all unticked, both buttons are disposed and nulled;
        /// later code tests ribbonButtonNext for null.
        /// </summary>
        private void ribbonButtonNext_EnabledChanged(object sender, EventArgs e)
        {
            if (!checkBox1.Checked && !radioButton1.Checked && !radioButton2.Checked)
            {
                ribbonButtonNext.Dispose();
                ribbonButtonNext = null;
                ribbonButtonLoad.Dispose();
                ribbonButtonLoad = null;
            }

        }

        /// <summary>
        /// Same teardown as ribbonButtonNext_EnabledChanged, triggered by the Load button's Enabled
        /// change.
        /// </summary>
        private void ribbonButtonLoad_EnabledChanged(object sender, EventArgs e)
        {
            if (!checkBox1.Checked && !radioButton1.Checked && !radioButton2.Checked)
            {
                ribbonButtonNext.Dispose();
                ribbonButtonNext = null;
                ribbonButtonLoad.Dispose();
                ribbonButtonLoad = null;
            }

        }

        private void ribbonButtonLoad_Click(object sender, EventArgs e)
        {

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // Setting the resolver to null means XmlDocument does not fetch external DTDs
                    // or entities while loading.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(openFileDialog1.FileName);
                    // The file needs a ROOT element whose children each carry a "value" attribute.
                    // A missing node or attribute, or a value bool.Parse rejects, throws into the
                    // catch below, and fields already assigned stay set.
                    XmlNode xmlMainNode = xmlDoc.SelectNodes("ROOT")[0];
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.NrPublic++;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Nazwa = xmlMainNode.SelectNodes("Nazwa")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Ulica = xmlMainNode.SelectNodes("Ulica")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Kod = xmlMainNode.SelectNodes("Kod")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Miasto = xmlMainNode.SelectNodes("Miasto")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Kraj = xmlMainNode.SelectNodes("Kraj")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.tel = xmlMainNode.SelectNodes("Tel")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.fax = xmlMainNode.SelectNodes("Fax")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Email = xmlMainNode.SelectNodes("Email")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.AcceptPE = bool.Parse(xmlMainNode.SelectNodes("Aktualizacje")[0].Attributes["value"].Value);
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.DaneUrzytkownika.Reklamy = bool.Parse(xmlMainNode.SelectNodes("Reklama")[0].Attributes["value"].Value);
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.SN.NrWywolania++;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.SN.SN = xmlMainNode.SelectNodes("SN")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    // SN is passed by ref to AnalizujSN right after its text is assigned and
                    // before AK is read.
                    funkcjeWspulne.AnalizujSN(ref ((frmRejestruj)Owner).KlasaRejestracji.SN);
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.AK = xmlMainNode.SelectNodes("AK")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.SN.NrWywolania++;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.SN.SNUpdate = xmlMainNode.SelectNodes("SNUpdate")[0].Attributes["value"].Value;
                    ((frmRejestruj)Owner).NrPublicznyDostepu++;
                    ((frmRejestruj)Owner).KlasaRejestracji.wyslano = bool.Parse(xmlMainNode.SelectNodes("Wyslano")[0].Attributes["value"].Value);
                    xmlDoc = null;

                    int ID = 0;
                    // The first two characters of AK become ID; for example "07…" gives 7. A
                    // non-numeric prefix leaves ID at 0, and an AK shorter than two characters
                    // throws into the catch.
                    int.TryParse(xmlMainNode.SelectNodes("AK")[0].Attributes["value"].Value.Substring(0, 2), out ID);

                    string HID = xmlMainNode.SelectNodes("HID")[0].Attributes["value"].Value;

                    // A HID in the file that differs from DajHIDCPU(ID) clears AK and wyslano
                    // after a warning, while the other loaded fields are kept.
                    if (HID != funkcjeReg.DajHIDCPU(ID))
                    {
                        MessageBox.Show(((frmRejestruj)Owner).lang.ReadString(this.Name, "BadHidOnLoadLicenc", "Licenc is from anothet workstation."));
                        ((frmRejestruj)Owner).NrPublicznyDostepu++;
                        ((frmRejestruj)Owner).KlasaRejestracji.AK = "";
                        ((frmRejestruj)Owner).NrPublicznyDostepu++;
                        ((frmRejestruj)Owner).KlasaRejestracji.wyslano = false;
                    }
                    else
                    {
                        MessageBox.Show(((frmRejestruj)Owner).lang.ReadString(this.Name, "LoadLicencFromFileOK", "Licenc is load."));
                    }

                    // Ticking the box and calling the Next handler advances the wizard along
                    // whichever radio path is currently selected.
                    checkBox1.Checked = true;
                    ribbonButtonNext_Click(sender, e);
                }
                catch
                {
                    // Shows the localized error text followed by the selected file name on a new
                    // line.
                    MessageBox.Show(((frmRejestruj)Owner).lang.ReadString(this.Name, "ErrorLoadLicencFromFile", "Errol load licenc from file :") + "\n" + openFileDialog1.FileName.ToString());
                }
            }
        }

        #endregion

    }
}
