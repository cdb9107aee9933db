namespace RalvaVia.Printing
{
    internal partial class FormPrintOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintOptions));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.CheckBoxFaktura = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ButtonPrinterSettings = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.CheckBoxZestawienie = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.CheckBoxSuma = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ButtonPrint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.CheckBoxInformacje = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.CheckBoxKosztorys = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.CheckBoxFaktura);
            this.kryptonPanel1.Controls.Add(this.ButtonPrinterSettings);
            this.kryptonPanel1.Controls.Add(this.CheckBoxZestawienie);
            this.kryptonPanel1.Controls.Add(this.CheckBoxSuma);
            this.kryptonPanel1.Controls.Add(this.ButtonPrint);
            this.kryptonPanel1.Controls.Add(this.CheckBoxInformacje);
            this.kryptonPanel1.Controls.Add(this.CheckBoxKosztorys);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(392, 316);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // CheckBoxFaktura
            // 
            this.CheckBoxFaktura.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxFaktura.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CheckBoxFaktura.Location = new System.Drawing.Point(127, 140);
            this.CheckBoxFaktura.Name = "CheckBoxFaktura";
            this.CheckBoxFaktura.Size = new System.Drawing.Size(109, 19);
            this.CheckBoxFaktura.TabIndex = 9;
            this.CheckBoxFaktura.Text = "CheckBoxFaktura";
            this.CheckBoxFaktura.Values.Text = "CheckBoxFaktura";
            // 
            // ButtonPrinterSettings
            // 
            this.ButtonPrinterSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPrinterSettings.AutoSize = true;
            this.ButtonPrinterSettings.Location = new System.Drawing.Point(116, 257);
            this.ButtonPrinterSettings.Name = "ButtonPrinterSettings";
            this.ButtonPrinterSettings.Size = new System.Drawing.Size(140, 47);
            this.ButtonPrinterSettings.TabIndex = 8;
            this.ButtonPrinterSettings.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonPrinterSettings.Values.Image")));
            this.ButtonPrinterSettings.Values.Text = "ButtonPrinterSettings";
            this.ButtonPrinterSettings.Click += new System.EventHandler(this.ButtonPrinterSettings_Click);
            // 
            // CheckBoxZestawienie
            // 
            this.CheckBoxZestawienie.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxZestawienie.Checked = true;
            this.CheckBoxZestawienie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxZestawienie.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CheckBoxZestawienie.Location = new System.Drawing.Point(127, 65);
            this.CheckBoxZestawienie.Name = "CheckBoxZestawienie";
            this.CheckBoxZestawienie.Size = new System.Drawing.Size(130, 19);
            this.CheckBoxZestawienie.TabIndex = 2;
            this.CheckBoxZestawienie.Text = "CheckBoxZestawienie";
            this.CheckBoxZestawienie.Values.Text = "CheckBoxZestawienie";
            // 
            // CheckBoxSuma
            // 
            this.CheckBoxSuma.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxSuma.Checked = true;
            this.CheckBoxSuma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxSuma.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CheckBoxSuma.Location = new System.Drawing.Point(127, 115);
            this.CheckBoxSuma.Name = "CheckBoxSuma";
            this.CheckBoxSuma.Size = new System.Drawing.Size(100, 19);
            this.CheckBoxSuma.TabIndex = 4;
            this.CheckBoxSuma.Text = "CheckBoxSuma";
            this.CheckBoxSuma.Values.Text = "CheckBoxSuma";
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPrint.Location = new System.Drawing.Point(262, 257);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new System.Drawing.Size(118, 47);
            this.ButtonPrint.TabIndex = 0;
            this.ButtonPrint.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonPrint.Values.Image")));
            this.ButtonPrint.Values.Text = "ButtonPrint";
            this.ButtonPrint.Click += new System.EventHandler(this.onButtonPrint_Click);
            // 
            // CheckBoxInformacje
            // 
            this.CheckBoxInformacje.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxInformacje.Checked = true;
            this.CheckBoxInformacje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxInformacje.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CheckBoxInformacje.Location = new System.Drawing.Point(127, 40);
            this.CheckBoxInformacje.Name = "CheckBoxInformacje";
            this.CheckBoxInformacje.Size = new System.Drawing.Size(125, 19);
            this.CheckBoxInformacje.TabIndex = 1;
            this.CheckBoxInformacje.Text = "CheckBoxInformacje";
            this.CheckBoxInformacje.Values.Text = "CheckBoxInformacje";
            // 
            // CheckBoxKosztorys
            // 
            this.CheckBoxKosztorys.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxKosztorys.Checked = true;
            this.CheckBoxKosztorys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxKosztorys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CheckBoxKosztorys.Location = new System.Drawing.Point(127, 90);
            this.CheckBoxKosztorys.Name = "CheckBoxKosztorys";
            this.CheckBoxKosztorys.Size = new System.Drawing.Size(120, 19);
            this.CheckBoxKosztorys.TabIndex = 3;
            this.CheckBoxKosztorys.Text = "CheckBoxKosztorys";
            this.CheckBoxKosztorys.Values.Text = "CheckBoxKosztorys";
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.ShowIcon = false;
            this.printPreviewDialog.UseAntiAlias = true;
            this.printPreviewDialog.Visible = false;
            // 
            // FormPrintOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 316);
            this.Controls.Add(this.kryptonPanel1);
            this.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonAlternate;
            this.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(400, 350);
            this.MinimumSize = new System.Drawing.Size(400, 350);
            this.Name = "FormPrintOptions";
            this.Text = "FormPrintOptions";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPrintOptions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonPrint;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CheckBoxSuma;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CheckBoxKosztorys;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CheckBoxZestawienie;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CheckBoxInformacje;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonPrinterSettings;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CheckBoxFaktura;
    }
}
