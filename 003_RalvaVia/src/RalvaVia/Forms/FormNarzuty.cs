/*
 * Lets the user edit a ClassNarzuty object's percentages in a UserControl: KosztyPosrednie,
 * KosztyZakupu and Zysk, each split into R, M and S parts, plus VAT, StawkaRG and the
 * LiczZyskZKosztowPosrednich flag. On Load the values are copied into text boxes. Each edit to an
 * enabled box is parsed with decimal.Parse and written straight back to the object by that box's
 * TextChanged handler. SaveChanges parses the editable boxes again and calls the object's own
 * SaveChanges. Buttons copy the editable fields to or from Settings.Default as text, or ask the
 * object to recalculate through OnStawkaRGChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RalvaVia.BusinessObjects;
using RalvaVia.Class;
using RalvaVia.Properties;
namespace RalvaVia.Forms
{
	internal class FormNarzuty : UserControl, ICanSaveChanges
	{
		/// <summary>
		/// Mutated in place by every change handler, so edits reach this object before SaveChanges
		/// runs.
		/// </summary>
		private ClassNarzuty narzuty;
		/// <summary>
		/// Set by every change handler, including the handler calls raised when Load or
		/// RestoreDefaults assign text.
		/// </summary>
		private bool dataChanged;
		private IContainer components;
		private KryptonPanel kryptonPanel1;
		private KryptonLabel LabelKosztyPosrednie;
		private KryptonLabel LabelZysk;
		private KryptonLabel LabelKosztyZakupu;
		private ClassNarzutTextbox textBoxZyskS;
		private ClassNarzutTextbox textBoxZyskM;
		private ClassNarzutTextbox textBoxZyskR;
		private ClassNarzutTextbox textBoxKosztyZakupuS;
		private ClassNarzutTextbox textBoxKosztyZakupuM;
		private ClassNarzutTextbox textBoxKosztyZakupuR;
		private ClassNarzutTextbox textBoxKosztyPosrednieS;
		private ClassNarzutTextbox textBoxKosztyPosrednieM;
		private ClassNarzutTextbox textBoxKosztyPosrednieR;
		private KryptonLabel kryptonLabel6;
		private KryptonLabel kryptonLabel5;
		private KryptonLabel kryptonLabel4;
		private KryptonLabel LabelStawkaRG;
		private ClassNarzutTextbox textBoxStawkaRG;
		private KryptonLabel LabelVat;
		private ClassNarzutTextbox textBoxVAT;
		private KryptonButton ButtonRestoreDefaults;
		private KryptonButton ButtonSaveAsDefaults;
		private KryptonButton ButtonRecalculateRG;
		private KryptonLabel LabelRecalculateRG;
		private KryptonCheckBox CheckBoxLiczZysk;
		/// <summary>
		/// Load reads narzuty, but it fires only after this constructor has assigned it.
		/// </summary>
		public FormNarzuty(ClassNarzuty Narzuty)
		{
			this.InitializeComponent();
			// this.Name is "FormNarzuty" from InitializeComponent, so translations are looked up
			// under that key. The call must come after the controls exist.
			Program.Lang.AutoReadForControls(this.Controls, this.Name);
			this.narzuty = Narzuty;
		}
		/// <summary>
		/// Assigning Text raises the TextChanged handlers of the enabled boxes, so loading parses
		/// each value back into narzuty and sets dataChanged. Values round-trip in the current
		/// culture: 12.5 shows as "12,5" under a comma-decimal culture and parses back the same
		/// way.
		/// </summary>
		private void FrmNarzuty_Load(object sender, EventArgs e)
		{
			this.textBoxKosztyPosrednieR.Text = this.narzuty.KosztyPosrednie.R.ToString();
			this.textBoxKosztyPosrednieM.Text = this.narzuty.KosztyPosrednie.M.ToString();
			this.textBoxKosztyPosrednieS.Text = this.narzuty.KosztyPosrednie.S.ToString();
			this.textBoxKosztyZakupuR.Text = this.narzuty.KosztyZakupu.R.ToString();
			this.textBoxKosztyZakupuM.Text = this.narzuty.KosztyZakupu.M.ToString();
			this.textBoxKosztyZakupuS.Text = this.narzuty.KosztyZakupu.S.ToString();
			this.textBoxZyskR.Text = this.narzuty.Zysk.R.ToString();
			this.textBoxZyskM.Text = this.narzuty.Zysk.M.ToString();
			this.textBoxZyskS.Text = this.narzuty.Zysk.S.ToString();
			this.textBoxVAT.Text = this.narzuty.VAT.ToString();
			this.textBoxStawkaRG.Text = this.narzuty.StawkaRG.ToString();
			this.CheckBoxLiczZysk.Checked = this.narzuty.LiczZyskZKosztowPosrednich;
		}
		/// <summary>
		/// Only the enabled boxes are parsed. A box with empty or non-numeric text makes
		/// decimal.Parse throw FormatException before narzuty.SaveChanges is reached.
		/// </summary>
		public void SaveChanges()
		{
			this.narzuty.KosztyPosrednie.R = decimal.Parse(this.textBoxKosztyPosrednieR.Text);
			this.narzuty.KosztyPosrednie.S = decimal.Parse(this.textBoxKosztyPosrednieS.Text);
			this.narzuty.KosztyZakupu.M = decimal.Parse(this.textBoxKosztyZakupuM.Text);
			this.narzuty.Zysk.R = decimal.Parse(this.textBoxZyskR.Text);
			this.narzuty.Zysk.S = decimal.Parse(this.textBoxZyskS.Text);
			this.narzuty.VAT = decimal.Parse(this.textBoxVAT.Text);
			this.narzuty.StawkaRG = decimal.Parse(this.textBoxStawkaRG.Text);
			this.narzuty.LiczZyskZKosztowPosrednich = this.CheckBoxLiczZysk.Checked;
			this.narzuty.SaveChanges();
		}
		private void onButtonAsDefaults_Click(object sender, EventArgs e)
		{
			this.SaveAsDefaults();
			string text = Program.Lang.ReadString("FormNarzuty", "SettingsSaved", "");
			KryptonMessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		/// <summary>
		/// Copies the box text without parsing it, so Settings.Default holds exactly what was
		/// typed. Only the editable fields and the check box are copied.
		/// </summary>
		private void SaveAsDefaults()
		{
			Settings.Default.KosztyPosrednieR = this.textBoxKosztyPosrednieR.Text;
			Settings.Default.KosztyPosrednieS = this.textBoxKosztyPosrednieS.Text;
			Settings.Default.KosztyZakupuM = this.textBoxKosztyZakupuM.Text;
			Settings.Default.ZyskR = this.textBoxZyskR.Text;
			Settings.Default.ZyskS = this.textBoxZyskS.Text;
			Settings.Default.Vat = this.textBoxVAT.Text;
			Settings.Default.StawkaRG = this.textBoxStawkaRG.Text;
			Settings.Default.LiczZyskZKosztowPosrednich = this.CheckBoxLiczZysk.Checked;
		}
		private void ButtonRestoreDefaults_Click(object sender, EventArgs e)
		{
			this.RestoreDefaults();
		}
		/// <summary>
		/// Each assignment raises the matching change handler, so restored values go straight into
		/// narzuty and set dataChanged. A stored string that decimal.Parse rejects throws inside
		/// that handler.
		/// </summary>
		private void RestoreDefaults()
		{
			this.textBoxKosztyPosrednieR.Text = Settings.Default.KosztyPosrednieR;
			this.textBoxKosztyPosrednieS.Text = Settings.Default.KosztyPosrednieS;
			this.textBoxKosztyZakupuM.Text = Settings.Default.KosztyZakupuM;
			this.textBoxZyskR.Text = Settings.Default.ZyskR;
			this.textBoxZyskS.Text = Settings.Default.ZyskS;
			this.textBoxVAT.Text = Settings.Default.Vat;
			this.textBoxStawkaRG.Text = Settings.Default.StawkaRG;
			this.CheckBoxLiczZysk.Checked = Settings.Default.LiczZyskZKosztowPosrednich;
		}
		/// <summary>
		/// Runs on every keystroke. An intermediate text such as "" (after deleting all digits) or
		/// "-" makes decimal.Parse throw.
		/// </summary>
		private void onTextBoxKosztyPosrednieR_TextChanged(object sender, EventArgs e)
		{
			this.narzuty.KosztyPosrednie.R = decimal.Parse(this.textBoxKosztyPosrednieR.Text);
			this.dataChanged = true;
		}
		private void onTextBoxKosztyPosrednieS_TextChanged(object sender, EventArgs e)
		{
			this.narzuty.KosztyPosrednie.S = decimal.Parse(this.textBoxKosztyPosrednieS.Text);
			this.dataChanged = true;
		}
		private void onTextBoxKosztyZakupuM_TextChanged(object sender, EventArgs e)
		{
			this.narzuty.KosztyZakupu.M = decimal.Parse(this.textBoxKosztyZakupuM.Text);
			this.dataChanged = true;
		}
		private void onTextBoxZyskR_TextChanged(object sender, EventArgs e)
		{
			this.narzuty.Zysk.R = decimal.Parse(this.textBoxZyskR.Text);
			this.dataChanged = true;
		}
		private void onTextBoxZyskS_TextChanged(object sender, EventArgs e)
		{
			this.narzuty.Zysk.S = decimal.Parse(this.textBoxZyskS.Text);
			this.dataChanged = true;
		}
		private void onTextBoxVAT_TextChanged(object sender, EventArgs e)
		{
			this.narzuty.VAT = decimal.Parse(this.textBoxVAT.Text);
			this.dataChanged = true;
		}
		private void onTextBoxStawkaRG_TextChanged(object sender, EventArgs e)
		{
			this.narzuty.StawkaRG = decimal.Parse(this.textBoxStawkaRG.Text);
			this.dataChanged = true;
		}
		private void onCheckBoxLiczZysk_CheckedChanged(object sender, EventArgs e)
		{
			this.narzuty.LiczZyskZKosztowPosrednich = this.CheckBoxLiczZysk.Checked;
			this.dataChanged = true;
		}
		/// <summary>
		/// Calls OnStawkaRGChanged with a null argument. Any exception is passed to Logger.LogError
		/// and is not shown to the user.
		/// </summary>
		private void onButtonRecalculateRG_Click(object sender, EventArgs e)
		{
			try
			{
				this.narzuty.OnStawkaRGChanged(null);
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
			}
		}
		/// <summary>
		/// Disposes the designer container only on an explicit dispose. The base call still runs
		/// when components is null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Lays out a grid with KosztyPosrednie, KosztyZakupu and Zysk as rows and R, M and S as
		/// columns. The disabled boxes get no TextChanged handler, so they only show the loaded
		/// values.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormNarzuty));
			this.kryptonPanel1 = new KryptonPanel();
			this.LabelRecalculateRG = new KryptonLabel();
			this.ButtonRecalculateRG = new KryptonButton();
			this.ButtonSaveAsDefaults = new KryptonButton();
			this.ButtonRestoreDefaults = new KryptonButton();
			this.LabelStawkaRG = new KryptonLabel();
			this.textBoxStawkaRG = new ClassNarzutTextbox();
			this.LabelVat = new KryptonLabel();
			this.textBoxVAT = new ClassNarzutTextbox();
			this.textBoxZyskS = new ClassNarzutTextbox();
			this.textBoxZyskM = new ClassNarzutTextbox();
			this.textBoxZyskR = new ClassNarzutTextbox();
			this.textBoxKosztyZakupuS = new ClassNarzutTextbox();
			this.textBoxKosztyZakupuM = new ClassNarzutTextbox();
			this.textBoxKosztyZakupuR = new ClassNarzutTextbox();
			this.textBoxKosztyPosrednieS = new ClassNarzutTextbox();
			this.textBoxKosztyPosrednieM = new ClassNarzutTextbox();
			this.textBoxKosztyPosrednieR = new ClassNarzutTextbox();
			this.kryptonLabel6 = new KryptonLabel();
			this.kryptonLabel5 = new KryptonLabel();
			this.kryptonLabel4 = new KryptonLabel();
			this.LabelZysk = new KryptonLabel();
			this.LabelKosztyZakupu = new KryptonLabel();
			this.LabelKosztyPosrednie = new KryptonLabel();
			this.CheckBoxLiczZysk = new KryptonCheckBox();
			this.kryptonPanel1.BeginInit();
			this.kryptonPanel1.SuspendLayout();
			this.SuspendLayout();
			this.kryptonPanel1.Controls.Add(this.CheckBoxLiczZysk);
			this.kryptonPanel1.Controls.Add(this.LabelRecalculateRG);
			this.kryptonPanel1.Controls.Add(this.ButtonRecalculateRG);
			this.kryptonPanel1.Controls.Add(this.ButtonSaveAsDefaults);
			this.kryptonPanel1.Controls.Add(this.ButtonRestoreDefaults);
			this.kryptonPanel1.Controls.Add(this.LabelStawkaRG);
			this.kryptonPanel1.Controls.Add(this.textBoxStawkaRG);
			this.kryptonPanel1.Controls.Add(this.LabelVat);
			this.kryptonPanel1.Controls.Add(this.textBoxVAT);
			this.kryptonPanel1.Controls.Add(this.textBoxZyskS);
			this.kryptonPanel1.Controls.Add(this.textBoxZyskM);
			this.kryptonPanel1.Controls.Add(this.textBoxZyskR);
			this.kryptonPanel1.Controls.Add(this.textBoxKosztyZakupuS);
			this.kryptonPanel1.Controls.Add(this.textBoxKosztyZakupuM);
			this.kryptonPanel1.Controls.Add(this.textBoxKosztyZakupuR);
			this.kryptonPanel1.Controls.Add(this.textBoxKosztyPosrednieS);
			this.kryptonPanel1.Controls.Add(this.textBoxKosztyPosrednieM);
			this.kryptonPanel1.Controls.Add(this.textBoxKosztyPosrednieR);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
			this.kryptonPanel1.Controls.Add(this.LabelZysk);
			this.kryptonPanel1.Controls.Add(this.LabelKosztyZakupu);
			this.kryptonPanel1.Controls.Add(this.LabelKosztyPosrednie);
			this.kryptonPanel1.Dock = DockStyle.Fill;
			this.kryptonPanel1.Location = new Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new Size(672, 476);
			this.kryptonPanel1.TabIndex = 0;
			this.LabelRecalculateRG.Location = new Point(216, 157);
			this.LabelRecalculateRG.Name = "LabelRecalculateRG";
			this.LabelRecalculateRG.Size = new Size(108, 19);
			this.LabelRecalculateRG.TabIndex = 28;
			this.LabelRecalculateRG.Values.Text = "LabelRecalculateRG";
			this.ButtonRecalculateRG.Location = new Point(189, 154);
			this.ButtonRecalculateRG.Name = "ButtonRecalculateRG";
			this.ButtonRecalculateRG.Size = new Size(25, 25);
			this.ButtonRecalculateRG.TabIndex = 27;
			this.ButtonRecalculateRG.Values.Image = Resources.recycle;
			this.ButtonRecalculateRG.Values.Text = "";
			this.ButtonRecalculateRG.Click += new EventHandler(this.onButtonRecalculateRG_Click);
			this.ButtonSaveAsDefaults.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.ButtonSaveAsDefaults.AutoSize = true;
			this.ButtonSaveAsDefaults.Location = new Point(367, 418);
			this.ButtonSaveAsDefaults.Name = "ButtonSaveAsDefaults";
			this.ButtonSaveAsDefaults.Size = new Size(148, 55);
			this.ButtonSaveAsDefaults.TabIndex = 26;
			this.ButtonSaveAsDefaults.UseMnemonic = false;
			this.ButtonSaveAsDefaults.Values.Image = Resources.format_cells1;
			this.ButtonSaveAsDefaults.Values.Text = "ButtonSaveAsDefaults";
			this.ButtonSaveAsDefaults.Click += new EventHandler(this.onButtonAsDefaults_Click);
			this.ButtonRestoreDefaults.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.ButtonRestoreDefaults.AutoSize = true;
			this.ButtonRestoreDefaults.Location = new Point(521, 418);
			this.ButtonRestoreDefaults.Name = "ButtonRestoreDefaults";
			this.ButtonRestoreDefaults.Size = new Size(148, 55);
			this.ButtonRestoreDefaults.TabIndex = 24;
			this.ButtonRestoreDefaults.Values.Image = (Image)resources.GetObject("ButtonRestoreDefaults.Values.Image");
			this.ButtonRestoreDefaults.Values.Text = "ButtonRestoreDefaults";
			this.ButtonRestoreDefaults.Click += new EventHandler(this.ButtonRestoreDefaults_Click);
			this.LabelStawkaRG.Location = new Point(5, 156);
			this.LabelStawkaRG.Name = "LabelStawkaRG";
			this.LabelStawkaRG.Size = new Size(78, 19);
			this.LabelStawkaRG.TabIndex = 18;
			this.LabelStawkaRG.Values.Text = "Stawka za r-g";
			this.textBoxStawkaRG.Location = new Point(123, 156);
			this.textBoxStawkaRG.Name = "textBoxStawkaRG";
			this.textBoxStawkaRG.Size = new Size(60, 20);
			this.textBoxStawkaRG.TabIndex = 17;
			this.textBoxStawkaRG.TextChanged += new EventHandler(this.onTextBoxStawkaRG_TextChanged);
			this.LabelVat.Location = new Point(5, 131);
			this.LabelVat.Name = "LabelVat";
			this.LabelVat.Size = new Size(50, 19);
			this.LabelVat.TabIndex = 16;
			this.LabelVat.Values.Text = "VAT [%]";
			this.textBoxVAT.Location = new Point(123, 131);
			this.textBoxVAT.Name = "textBoxVAT";
			this.textBoxVAT.Size = new Size(60, 20);
			this.textBoxVAT.TabIndex = 15;
			this.textBoxVAT.TextChanged += new EventHandler(this.onTextBoxVAT_TextChanged);
			this.textBoxZyskS.Location = new Point(255, 92);
			this.textBoxZyskS.Name = "textBoxZyskS";
			this.textBoxZyskS.Size = new Size(60, 20);
			this.textBoxZyskS.TabIndex = 14;
			this.textBoxZyskS.TextChanged += new EventHandler(this.onTextBoxZyskS_TextChanged);
			this.textBoxZyskM.Enabled = false;
			this.textBoxZyskM.Location = new Point(189, 92);
			this.textBoxZyskM.Name = "textBoxZyskM";
			this.textBoxZyskM.Size = new Size(60, 20);
			this.textBoxZyskM.TabIndex = 13;
			this.textBoxZyskR.Location = new Point(123, 92);
			this.textBoxZyskR.Name = "textBoxZyskR";
			this.textBoxZyskR.Size = new Size(60, 20);
			this.textBoxZyskR.TabIndex = 12;
			this.textBoxZyskR.TextChanged += new EventHandler(this.onTextBoxZyskR_TextChanged);
			this.textBoxKosztyZakupuS.Enabled = false;
			this.textBoxKosztyZakupuS.Location = new Point(255, 66);
			this.textBoxKosztyZakupuS.Name = "textBoxKosztyZakupuS";
			this.textBoxKosztyZakupuS.Size = new Size(60, 20);
			this.textBoxKosztyZakupuS.TabIndex = 11;
			this.textBoxKosztyZakupuM.Location = new Point(189, 66);
			this.textBoxKosztyZakupuM.Name = "textBoxKosztyZakupuM";
			this.textBoxKosztyZakupuM.Size = new Size(60, 20);
			this.textBoxKosztyZakupuM.TabIndex = 10;
			this.textBoxKosztyZakupuM.TextChanged += new EventHandler(this.onTextBoxKosztyZakupuM_TextChanged);
			this.textBoxKosztyZakupuR.Enabled = false;
			this.textBoxKosztyZakupuR.Location = new Point(123, 66);
			this.textBoxKosztyZakupuR.Name = "textBoxKosztyZakupuR";
			this.textBoxKosztyZakupuR.Size = new Size(60, 20);
			this.textBoxKosztyZakupuR.TabIndex = 9;
			this.textBoxKosztyPosrednieS.Location = new Point(255, 41);
			this.textBoxKosztyPosrednieS.Name = "textBoxKosztyPosrednieS";
			this.textBoxKosztyPosrednieS.Size = new Size(60, 20);
			this.textBoxKosztyPosrednieS.TabIndex = 8;
			this.textBoxKosztyPosrednieS.TextChanged += new EventHandler(this.onTextBoxKosztyPosrednieS_TextChanged);
			this.textBoxKosztyPosrednieM.Enabled = false;
			this.textBoxKosztyPosrednieM.Location = new Point(189, 41);
			this.textBoxKosztyPosrednieM.Name = "textBoxKosztyPosrednieM";
			this.textBoxKosztyPosrednieM.Size = new Size(60, 20);
			this.textBoxKosztyPosrednieM.TabIndex = 7;
			this.textBoxKosztyPosrednieR.Location = new Point(123, 41);
			this.textBoxKosztyPosrednieR.Name = "textBoxKosztyPosrednieR";
			this.textBoxKosztyPosrednieR.Size = new Size(60, 20);
			this.textBoxKosztyPosrednieR.TabIndex = 6;
			this.textBoxKosztyPosrednieR.TextChanged += new EventHandler(this.onTextBoxKosztyPosrednieR_TextChanged);
			this.kryptonLabel6.Location = new Point(275, 3);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new Size(16, 19);
			this.kryptonLabel6.TabIndex = 5;
			this.kryptonLabel6.Values.Text = "S";
			this.kryptonLabel5.Location = new Point(204, 3);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new Size(20, 19);
			this.kryptonLabel5.TabIndex = 4;
			this.kryptonLabel5.Values.Text = "M";
			this.kryptonLabel4.Location = new Point(144, 3);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new Size(17, 19);
			this.kryptonLabel4.TabIndex = 3;
			this.kryptonLabel4.Values.Text = "R";
			this.LabelZysk.Location = new Point(3, 92);
			this.LabelZysk.Name = "LabelZysk";
			this.LabelZysk.Size = new Size(52, 19);
			this.LabelZysk.TabIndex = 2;
			this.LabelZysk.Values.Text = "Zysk [%]";
			this.LabelKosztyZakupu.Location = new Point(3, 66);
			this.LabelKosztyZakupu.Name = "LabelKosztyZakupu";
			this.LabelKosztyZakupu.Size = new Size(101, 19);
			this.LabelKosztyZakupu.TabIndex = 1;
			this.LabelKosztyZakupu.Values.Text = "Koszty zakupu [%]";
			this.LabelKosztyPosrednie.Location = new Point(3, 41);
			this.LabelKosztyPosrednie.Name = "LabelKosztyPosrednie";
			this.LabelKosztyPosrednie.Size = new Size(115, 19);
			this.LabelKosztyPosrednie.TabIndex = 0;
			this.LabelKosztyPosrednie.Values.Text = "Koszty pośrednie [%]";
			this.CheckBoxLiczZysk.LabelStyle = LabelStyle.NormalControl;
			this.CheckBoxLiczZysk.Location = new Point(123, 183);
			this.CheckBoxLiczZysk.Name = "CheckBoxLiczZysk";
			this.CheckBoxLiczZysk.Size = new Size(113, 19);
			this.CheckBoxLiczZysk.TabIndex = 29;
			this.CheckBoxLiczZysk.Text = "CheckBoxLiczZysk";
			this.CheckBoxLiczZysk.Values.Text = "CheckBoxLiczZysk";
			this.CheckBoxLiczZysk.CheckedChanged += new EventHandler(this.onCheckBoxLiczZysk_CheckedChanged);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.kryptonPanel1);
			this.Name = "FormNarzuty";
			this.Size = new Size(672, 476);
			this.Load += new EventHandler(this.FrmNarzuty_Load);
			this.kryptonPanel1.EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
