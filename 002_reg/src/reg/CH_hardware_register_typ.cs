/*
 * Reads the serial number and activation key from a USB key of the chosen type, C by default or G.
 * A serial that is empty after NUL characters are stripped counts as no key, so the step shows a
 * message and stays. Otherwise the key type, serial and key go into okno.KlasaRejestracji, and CH2
 * opens with a flag so that its Back returns here.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using reg_wspulne;

namespace reg
{
    /// <summary>
    /// Krok kreatora: wybór typu klucza USB (C lub G) i odczyt jego numeru seryjnego i klucza
    /// aktywacji; bez klucza krok mówi, że go nie wykryto.
    /// </summary>
    class CH_hardware_register_typ : UserControl
    {
        private frmRejestruj okno;

        #region - Designer -

        private System.ComponentModel.IContainer components = null;
        private KryptonRadioButton radioButtonC;
        private KryptonRadioButton radioButtonG;
        private KryptonLabel labelStatus;
        private KryptonButton ribbonButtonBack;
        private KryptonButton ribbonButtonNext;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioButtonC = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.radioButtonG = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.labelStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ribbonButtonBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ribbonButtonNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // radioButtonC
            // 
            this.radioButtonC.Checked = true;
            this.radioButtonC.Image = global::reg.Properties.Resources.usb_32;
            this.radioButtonC.Location = new System.Drawing.Point(12, 12);
            this.radioButtonC.Name = "radioButtonC";
            this.radioButtonC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radioButtonG
            // 
            this.radioButtonG.Image = global::reg.Properties.Resources.usb_32;
            this.radioButtonG.Location = new System.Drawing.Point(12, 56);
            this.radioButtonG.Name = "radioButtonG";
            this.radioButtonG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 104);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Text = "";
            // 
            // ribbonButtonBack
            // 
            this.ribbonButtonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ribbonButtonBack.AutoSize = true;
            this.ribbonButtonBack.Location = new System.Drawing.Point(3, 284);
            this.ribbonButtonBack.Name = "ribbonButtonBack";
            this.ribbonButtonBack.Values.Image = global::reg.Properties.Resources.previous_32;
            this.ribbonButtonBack.Click += new System.EventHandler(this.ribbonButtonBack_Click);
            // 
            // ribbonButtonNext
            // 
            this.ribbonButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbonButtonNext.AutoSize = true;
            this.ribbonButtonNext.Location = new System.Drawing.Point(378, 284);
            this.ribbonButtonNext.Name = "ribbonButtonNext";
            this.ribbonButtonNext.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.ribbonButtonNext.Values.Image = global::reg.Properties.Resources.next_32;
            this.ribbonButtonNext.Click += new System.EventHandler(this.ribbonButtonNext_Click);
            // 
            // CH_hardware_register_typ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonC);
            this.Controls.Add(this.radioButtonG);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.ribbonButtonBack);
            this.Controls.Add(this.ribbonButtonNext);
            this.Name = "CH_hardware_register_typ";
            this.Size = new System.Drawing.Size(523, 337);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public CH_hardware_register_typ(Form owner)
        {
            InitializeComponent();
            okno = (frmRejestruj)owner;
            okno.lang.AutoReadForControls(Controls, this.Name);
            okno.ZmienInfo("InfoKlucz");
        }

        private void ribbonButtonBack_Click(object sender, EventArgs e)
        {
            Dispose();
            okno.ShowControl(new CH1(okno));
        }

        /// <summary>
        /// Odczytany klucz daje numer seryjny i klucz aktywacji rejestracji, a kreator przechodzi do
        /// danych użytkownika.
        /// </summary>
        private void ribbonButtonNext_Click(object sender, EventArgs e)
        {
            TeleKeyTyp typ = radioButtonG.Checked ? TeleKeyTyp.G : TeleKeyTyp.C;
            // NUL characters are removed, so "AB\0\0" gives "AB" and a serial made only of NULs
            // gives length 0.
            string sn = funkcjeReg.OdczytajSNZKluczaUSB(typ).Replace("\0", "");
            if (sn.Length == 0)
            {
                labelStatus.Text = okno.lang.ReadString(this.Name, "BrakKlucza");
                return;
            }
            // Nothing is stored until a serial is found, so a failed read leaves the earlier
            // values in place.
            okno.KlasaRejestracji.TeleKeyEnable = typ;
            okno.KlasaRejestracji.SN.SN = sn;
            okno.KlasaRejestracji.AK = funkcjeReg.OdczytajAKzKluczaUSB(typ).Replace("\0", "");
            Dispose();
            CH2 c = new CH2(okno);
            // The flag is set after construction because the constructor has no such parameter,
            // and it only changes where Back goes.
            c.FastHardwareKeyRegister = true;
            okno.ShowControl(c);
        }
    }
}
