/*
 * Lets the user map each PE5 measurement type to a catalogue category, then turns a PE5 protocol
 * file into a list of ClassObmiar positions. The constructor builds the relations, overlays the
 * user's saved mappings and binds them to a read-only grid. Clicking the category column opens a
 * FormKatalog window, and its AddObmiar event writes the picked category into the selected row. OK
 * saves the mappings to the settings, reads the chosen file and fills Obmiary, which the opening
 * form can read after DialogResult.OK. The relations object is the shared state: the grid shows
 * and changes it, LoadSettings and SaveSettings copy it from and to the settings, and the import
 * reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PE5ProtocolStatistic;
using RalvaVia.BusinessObjects;
using RalvaVia.DB;
using RalvaVia.Properties;

namespace RalvaVia.Forms
{
	/// <summary>
	/// Obsługa okna dialogowego importu danych z pliku protokołu PE5.
	/// </summary>
	public class FormImportPe5 : KryptonForm
	{
		#region constructor

		/// <summary>
		/// Konstruktor klasy FormImportPe5
		/// </summary>
		public FormImportPe5()
		{
			InitializeComponent();
			
			// autoczytanie wszystkich string~ów dla kontrolek z danej formatki
			Program.Lang.AutoReadForControls(this.Controls,this.Name);

			try
			{
				this.relations = new Pe5ToCalculationsDataRelations();
				// The relations start with each setting's default value; LoadSettings replaces
				// them with the user's saved values before the grid is bound, so the grid shows
				// the saved mapping.
				LoadSettings(this.relations);
				this.bs = new BindingSource();
				this.bs.DataSource = relations.Relations;
				// Grid columns are generated from the relation's properties Type, NameInPe5 and
				// CategoryInKalkulacje, so column index 2 is the category that the click and
				// AddObmiar handlers use.
				this.DgvRelations.DataSource = this.bs;
				// Because the grid is read-only, the category can only change through the
				// catalogue window.
				this.DgvRelations.ReadOnly = true;
				this.DgvRelations.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				// The Type column takes the width of its contents and the other columns share the
				// rest.
				this.DgvRelations.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				this.DgvRelations.CellMouseClick += new DataGridViewCellMouseEventHandler(onDgvRelations_CellMouseClick);
			}
			catch(Exception ex)
			{
				// A failure here is only logged and the form still opens, possibly with an unbound
				// grid.
				Logger.LogError(ex);
			}
		}
		#endregion

		#region event handling
		
		private void onButtonOpenFile_Click(object sender, EventArgs e)
		{
			// wywołujemy okno dialogowe wyboru pliku
			
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "PE5 (*.pe5)|*.pe5|All files (*.*)|*.*";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The read-only box is the only place ImportDataFromPe5File gets the path
					// from; cancelling the file dialog keeps the previous path.
					this.TextBoxFilePath.Text = openFileDialog.FileName;
				}
				catch (Exception ex)
				{
					Logger.LogError(ex);
				}
			}
			openFileDialog.Dispose();
		}

		/// <summary>
		/// W przypadku kliknięcia na kolumnę z kalkulacji wywoływane jest okno wyboru pozycji z katalogu, którego wybrana pozycja zostaje wpisana w pole dgv.
		/// </summary>
		private void onDgvRelations_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Only the category column opens the catalogue; clicks on other columns are ignored.
			if(e.ColumnIndex == 2)
			{
				// Only one catalogue window at a time; a new one opens only after
				// onKtlg_FormClosed has marked the previous one closed. FormKatalog hides instead
				// of closing, so the hidden one is shown again.
				if(this.ktlg == null || this.katalogIsClosed )
				{
					this.Cursor = Cursors.WaitCursor;
					this.ktlg = new FormKatalog();
					this.ktlg.AddObmiar += new EventHandler(onKtlg_AddObmiar);
					this.ktlg.Show();
					this.ktlg.FormClosed += new FormClosedEventHandler(onKtlg_FormClosed);
					// Reset so later clicks reuse this window until it is closed again.
					this.katalogIsClosed = false;
					this.Cursor = Cursors.Default;
				}
				else
					this.ktlg.Show();
			}
		}

		/// <summary>
		/// Okno zostało zamknięte - zaznaczono to.
		/// </summary>
		private void onKtlg_FormClosed(object sender, FormClosedEventArgs e)
		{
			// After this, the next click on column 2 creates a fresh FormKatalog instead of
			// showing the old one.
			this.katalogIsClosed = true;
		}

		/// <summary>
		/// Pobranie zaznaczonej pozycji z Katalogu i wpisanie jej w aktualnie zaznaczoną komórkę w Dgv.
		/// </summary>
		private void onKtlg_AddObmiar(object sender, EventArgs e)
		{
			// The cast assumes FormKatalog raises AddObmiar with ObmiarEventArgs; any other
			// argument type throws here.
			FormKatalog.ObmiarEventArgs _e = (FormKatalog.ObmiarEventArgs)e;
			// With no selected cell the picked catalogue item is dropped.
			if(this.DgvRelations.SelectedCells.Count > 0)
			{
				// The "IdKat; Nazwa" format is what KalkulacjeCategoryID splits on ';' to get
				// IdKat back. It is written into column 2 of the first selected cell's row and
				// reaches the row's CategoryInKalkulacje through the binding.
				this.DgvRelations.SelectedCells[0].OwningRow.Cells[2].Value = _e.obmiar.IdKat + "; " + _e.obmiar.Nazwa;
			}
		}
		
		/// <summary>
		/// Settings are saved first and independently of the import, so the mappings persist even
		/// if the import fails. DialogResult.OK is set even when the import only logged an error,
		/// so the caller may find Obmiary partly filled or null.
		/// </summary>
		private void onButtonOk_Click(object sender, EventArgs e)
		{
			// zapisujemy relacje do pliku
			SaveSettings();

			// importujemy dane z pliku
			ImportDataFromPe5File();

			// zamykamy okno dialogowe
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		private void onButtonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
		#endregion

		#region methods

		/// <summary>
		/// Zapisanie ustawień.
		/// </summary>
		private void SaveSettings()
		{
			// Types 4 to 22 are written in order. If GetRelationByType returns null for a type,
			// the NullReferenceException skips the remaining types and Save, and is only logged.
			try
			{
				// możliwe Pe5Typey:
				Settings.Default.Pe5Type4 = 
					this.relations.GetRelationByType(4).CategoryInKalkulacje;
				Settings.Default.Pe5Type5 = 
					this.relations.GetRelationByType(5).CategoryInKalkulacje;
				Settings.Default.Pe5Type6 = 
					this.relations.GetRelationByType(6).CategoryInKalkulacje;
				Settings.Default.Pe5Type7 = 
					this.relations.GetRelationByType(7).CategoryInKalkulacje;
				Settings.Default.Pe5Type8 = 
					this.relations.GetRelationByType(8).CategoryInKalkulacje;
				Settings.Default.Pe5Type9 = 
					this.relations.GetRelationByType(9).CategoryInKalkulacje;
				Settings.Default.Pe5Type10 = 
					this.relations.GetRelationByType(10).CategoryInKalkulacje;
				Settings.Default.Pe5Type11 = 
					this.relations.GetRelationByType(11).CategoryInKalkulacje;
				Settings.Default.Pe5Type12 = 
					this.relations.GetRelationByType(12).CategoryInKalkulacje;
				Settings.Default.Pe5Type13 = 
					this.relations.GetRelationByType(13).CategoryInKalkulacje;
				Settings.Default.Pe5Type14 = 
					this.relations.GetRelationByType(14).CategoryInKalkulacje;
				Settings.Default.Pe5Type15 = 
					this.relations.GetRelationByType(15).CategoryInKalkulacje;
				Settings.Default.Pe5Type16 = 
					this.relations.GetRelationByType(16).CategoryInKalkulacje;
				Settings.Default.Pe5Type17 = 
					this.relations.GetRelationByType(17).CategoryInKalkulacje;
				Settings.Default.Pe5Type18 = 
					this.relations.GetRelationByType(18).CategoryInKalkulacje;
				Settings.Default.Pe5Type19 = 
					this.relations.GetRelationByType(19).CategoryInKalkulacje;
				Settings.Default.Pe5Type20 = 
					this.relations.GetRelationByType(20).CategoryInKalkulacje;
				Settings.Default.Pe5Type21 = 
					this.relations.GetRelationByType(21).CategoryInKalkulacje;
				Settings.Default.Pe5Type22 = 
					this.relations.GetRelationByType(22).CategoryInKalkulacje;
				// zapis relacji do pliku
				Settings.Default.Save();
			}
			catch(Exception ex)
			{
				Logger.LogError(ex);
			}
		}

		/// <summary>
		/// Wczytanie ustawień.
		/// </summary>
		private void LoadSettings(Pe5ToCalculationsDataRelations relations)
		{
			// Mirrors SaveSettings key for key; a missing relation stops the loading at that type,
			// and the remaining types keep their default values.
			try
			{
				// wczytanie relacji Pe5 -> Kalkulacje
				relations.GetRelationByType(4).CategoryInKalkulacje = Settings.Default.Pe5Type4;
				relations.GetRelationByType(5).CategoryInKalkulacje = Settings.Default.Pe5Type5;
				relations.GetRelationByType(6).CategoryInKalkulacje = Settings.Default.Pe5Type6;
				relations.GetRelationByType(7).CategoryInKalkulacje = Settings.Default.Pe5Type7;
				relations.GetRelationByType(8).CategoryInKalkulacje = Settings.Default.Pe5Type8;
				relations.GetRelationByType(9).CategoryInKalkulacje = Settings.Default.Pe5Type9;
				relations.GetRelationByType(10).CategoryInKalkulacje = Settings.Default.Pe5Type10;
				relations.GetRelationByType(11).CategoryInKalkulacje = Settings.Default.Pe5Type11;
				relations.GetRelationByType(12).CategoryInKalkulacje = Settings.Default.Pe5Type12;
				relations.GetRelationByType(13).CategoryInKalkulacje = Settings.Default.Pe5Type13;
				relations.GetRelationByType(14).CategoryInKalkulacje = Settings.Default.Pe5Type14;
				relations.GetRelationByType(15).CategoryInKalkulacje = Settings.Default.Pe5Type15;
				relations.GetRelationByType(16).CategoryInKalkulacje = Settings.Default.Pe5Type16;
				relations.GetRelationByType(17).CategoryInKalkulacje = Settings.Default.Pe5Type17;
				relations.GetRelationByType(18).CategoryInKalkulacje = Settings.Default.Pe5Type18;
				relations.GetRelationByType(19).CategoryInKalkulacje = Settings.Default.Pe5Type19;
				relations.GetRelationByType(20).CategoryInKalkulacje = Settings.Default.Pe5Type20;
				relations.GetRelationByType(21).CategoryInKalkulacje = Settings.Default.Pe5Type21;
				relations.GetRelationByType(22).CategoryInKalkulacje = Settings.Default.Pe5Type22;
			}
			catch(Exception ex)
			{
				Logger.LogError(ex);
			}
		}

		/// <summary>
		/// Import danych z pliku.
		/// </summary>
		private void ImportDataFromPe5File()
		{
			try
			{
				// The path is the text box contents, which stay " " until a file has been chosen.
				ProtocolStatistic ps = new ProtocolStatistic(this.TextBoxFilePath.Text);
				ClassKatalog ktlg_temp = new ClassKatalog(false);
				// Obmiary is assigned only after both constructors succeed; if either throws, it
				// keeps its earlier value, which is null before the first import.
				Obmiary = new List<ClassObmiar>();

				// run through protocol by types
				foreach(MeasurementsInformation mi in ps.ProtocolInfo.Measurements)
				{
					// For a category of "K12; Name" this returns "K12". An unmapped type stores an
					// empty string, which splits to one empty part and is skipped below.
					string katalogCategoryID = this.relations.GetRelationByType(mi.Type).KalkulacjeCategoryID();

					if(!string.IsNullOrEmpty(katalogCategoryID))
					{
						// A category ID that the catalogue no longer knows returns null and the
						// measurement is skipped.
						ClassCategory cat = ktlg_temp.GetCategoryByID(katalogCategoryID);

						if(cat != null)
						{
							ClassObmiar obmiar = new ClassObmiar(cat);
							if(obmiar != null)
							{
								// One position is made for each measurement, with the quantity
								// taken from Faza1TestCount; two measurements of the same type
								// give two separate entries.
								obmiar.Ilosc = mi.Faza1TestCount;
								Obmiary.Add(obmiar);
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Unlike the other handlers this also shows the error; positions added before the
				// failure stay in Obmiary.
				Logger.LogAndDisplayError(ex);
			}
		}

		#endregion methods
		
		#region properities etc.
		/// <summary>
		/// Shared by the grid (through bs), LoadSettings, SaveSettings and the import.
		/// </summary>
		private Pe5ToCalculationsDataRelations relations;
		private BindingSource bs;
		/// <summary>
		/// The single catalogue window opened from the grid; disposed together with this form.
		/// </summary>
		private FormKatalog ktlg;
		/// <summary>
		/// False until a catalogue window has closed; while ktlg is still null the first click
		/// creates one anyway.
		/// </summary>
		private bool katalogIsClosed;

		/// <summary>
		/// Lista wczytanych z pliku do obiektów ClassObmiar danych. 
		/// </summary>
		internal List<ClassObmiar> Obmiary;
		#endregion
		#region InitializeComponent

		/// <summary>
		/// Clean up any resources being used.
		/// - dispose niszczy przypisane komponenty i użyte zasoby zdefiniowane w InitializeComponent
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			// The catalogue window opened from this dialog writes into its grid, so it goes with it.
			if(disposing && this.ktlg != null)
				this.ktlg.Dispose();
			
			base.Dispose(disposing);
		}		
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportPe5));
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.groupBoxImportDgv = new System.Windows.Forms.GroupBox();
			this.DgvRelations = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.TextBoxFilePath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.ButtonOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.ButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.ButtonOpenFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			this.groupBoxImportDgv.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvRelations)).BeginInit();
			this.SuspendLayout();
			
			

			this.kryptonPanel1.Controls.Add(this.groupBoxImportDgv);
			this.kryptonPanel1.Controls.Add(this.TextBoxFilePath);
			this.kryptonPanel1.Controls.Add(this.ButtonOk);			
			this.kryptonPanel1.Controls.Add(this.ButtonCancel);			
			this.kryptonPanel1.Controls.Add(this.ButtonOpenFile);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(562, 382);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// groupBoxImportDgv
			// 
			this.groupBoxImportDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxImportDgv.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxImportDgv.Controls.Add(this.DgvRelations);
			this.groupBoxImportDgv.Location = new System.Drawing.Point(4, 41);
			this.groupBoxImportDgv.Name = "groupBoxImportDgv";
			this.groupBoxImportDgv.Size = new System.Drawing.Size(555, 293);
			this.groupBoxImportDgv.TabIndex = 5;
			this.groupBoxImportDgv.TabStop = false;
			this.groupBoxImportDgv.Text = "groupBoxImportDgv";
			// 
			// DgvRelations
			// 
			this.DgvRelations.AllowUserToAddRows = false;
			this.DgvRelations.AllowUserToDeleteRows = false;
			this.DgvRelations.AllowUserToOrderColumns = true;
			this.DgvRelations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DgvRelations.ColumnHeadersVisible = false;
			this.DgvRelations.Location = new System.Drawing.Point(3, 16);
			this.DgvRelations.Name = "DgvRelations";
			this.DgvRelations.RowHeadersVisible = false;
			this.DgvRelations.ShowEditingIcon = false;
			this.DgvRelations.Size = new System.Drawing.Size(549, 274);
			this.DgvRelations.TabIndex = 0;
			// 
			// TextBoxFilePath
			// 
			this.TextBoxFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxFilePath.Location = new System.Drawing.Point(123, 9);
			this.TextBoxFilePath.Name = "TextBoxFilePath";
			this.TextBoxFilePath.ReadOnly = true;
			this.TextBoxFilePath.Size = new System.Drawing.Size(436, 22);
			this.TextBoxFilePath.TabIndex = 4;
			this.TextBoxFilePath.Text = " ";
			// 
			// ButtonOk
			// 
			this.ButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonOk.Location = new System.Drawing.Point(373, 340);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(90, 39);
			this.ButtonOk.TabIndex = 3;
			this.ButtonOk.Values.Text = "ButtonOk";
			this.ButtonOk.Click += new System.EventHandler(this.onButtonOk_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(469, 340);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(90, 39);
			this.ButtonCancel.TabIndex = 2;
			this.ButtonCancel.Values.Text = "ButtonCancel";
			this.ButtonCancel.Click += new System.EventHandler(this.onButtonCancel_Click);
			// 
			// ButtonOpenFile
			// 
			this.ButtonOpenFile.Location = new System.Drawing.Point(4, 4);
			this.ButtonOpenFile.Name = "ButtonOpenFile";
			this.ButtonOpenFile.Size = new System.Drawing.Size(113, 31);
			this.ButtonOpenFile.TabIndex = 1;
			this.ButtonOpenFile.Values.Image = (Image)(resources.GetObject("ButtonOpenFile.Values.Image"));
			this.ButtonOpenFile.Values.Text = "ButtonOpenFile";
			this.ButtonOpenFile.Click += new System.EventHandler(this.onButtonOpenFile_Click);
			// 
			// FormImportPe5
			// 
			this.AcceptButton = this.ButtonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(562, 382);
			this.Controls.Add(this.kryptonPanel1);
			this.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
			this.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GridHeaderColumnSheet;
			this.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormImportPe5";
			this.Text = "FormImportPe5";
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.groupBoxImportDgv.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvRelations)).EndInit();
			this.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components;
		private KryptonPanel kryptonPanel1;
		private KryptonTextBox TextBoxFilePath;
		private KryptonButton ButtonOk;
		private KryptonButton ButtonCancel;
		private KryptonButton ButtonOpenFile;
		private KryptonDataGridView DgvRelations;
		private GroupBox groupBoxImportDgv;

		#endregion
	}
}
