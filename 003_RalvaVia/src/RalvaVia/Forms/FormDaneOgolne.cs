/*
 * A user control that edits one ClassDaneOgolne record. The constructor keeps the record, Load
 * copies its fields into the controls, and SaveChanges writes the control values back before
 * calling the record's own SaveChanges and the logo box's SaveLogo. Every TextChanged handler sets
 * dataChanged. A mouse click on one of the five multi-line boxes makes it the target of the
 * dictionary dialog, and their KeyDown handlers cap typed line breaks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalvaVia.BusinessObjects;

namespace RalvaVia.Forms
{
    internal partial class FormDaneOgolne : UserControl, ICanSaveChanges
    {
        /// <summary>
        /// The record being edited, supplied by the caller; the controls hold the working copy
        /// until SaveChanges writes them back.
        /// </summary>
        private readonly ClassDaneOgolne daneOgolne;
        /// <summary>
        /// Set by every TextChanged handler below.
        /// </summary>
        private bool dataChanged;
        /// <summary>
        /// The box that a chosen dictionary entry is written into. It starts as textBoxObiekt and
        /// changes only on mouse clicks in the five multi-line boxes, so textBoxNr and textBoxNazwa
        /// are never targets.
        /// </summary>
        private TextBox selectedTextBox;
        public FormDaneOgolne(ClassDaneOgolne DaneOgolne)
        {
            InitializeComponent();
            // Has to follow InitializeComponent, because both the Controls collection and Name
            // ("FormDaneOgolne") are filled in there.
            Program.Lang.AutoReadForControls(Controls, Name);
            daneOgolne = DaneOgolne;
            selectedTextBox = textBoxObiekt;
            pictureBoxLogo.SetDefaultLogo();
        }
        /// <summary>
        /// Assigning these values raises the TextChanged handlers wherever the new value differs
        /// from the current one, so dataChanged can be set during loading.
        /// </summary>
        void onFrmDaneOgolne_Load(object sender, EventArgs e)
        {
            //kosztorys ofertowy / powykonawczy
            ComboBoxKosztorys.Text = daneOgolne.Typ;
            //nr kosztorysu
            textBoxNr.Text = daneOgolne.Nr;
            // DateTimePicker.Value throws ArgumentOutOfRangeException if Date lies outside the
            // picker's MinDate and MaxDate.
            DateTimePickerData.Value = daneOgolne.Date;

            textBoxNazwa.Text = daneOgolne.Nazwa;
            textBoxObiekt.Text = daneOgolne.Obiekt;
            //wlasciciel
            textBoxWlascieciel.Text = daneOgolne.Wlasciciel;
            textBoxZamawiajacy.Text = daneOgolne.Zamawiajacy;
            //wykonawca
            textBoxWykonawca.Text = daneOgolne.Wykonawca;
            //uwagi dotyczace kosztorysu
            textBoxUwagi.Text = daneOgolne.Uwagi;
        }
        /// <summary>
        /// Copies every field from its control before daneOgolne.SaveChanges, so the record saves
        /// the edited values; the logo is saved separately afterwards.
        /// </summary>
        public void SaveChanges()
        {
            daneOgolne.Typ = ComboBoxKosztorys.Text;
            daneOgolne.Nr = textBoxNr.Text;
            daneOgolne.Nazwa = textBoxNazwa.Text;
            daneOgolne.Date = DateTimePickerData.Value;
            daneOgolne.Obiekt = textBoxObiekt.Text;
            daneOgolne.Wlasciciel = textBoxWlascieciel.Text;
            daneOgolne.Zamawiajacy = textBoxZamawiajacy.Text;
            daneOgolne.Wykonawca = textBoxWykonawca.Text;
            daneOgolne.Uwagi = textBoxUwagi.Text;
            daneOgolne.SaveChanges();
            pictureBoxLogo.SaveLogo();
        }
        void onComboBoxKosztorys_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void onTextBoxNr_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void onDateTimePickerData_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void TextBoxNazwa_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void onTextBoxObiekt_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void onTextBoxWlascieciel_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void onTextBoxZamawiajacy_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void onTextBoxWykonawca_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        void onTextBoxUwagi_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;
        }
        /// <summary>
        /// Exceptions from LoadLogo are logged and shown to the user here, so they do not escape
        /// the click event.
        /// </summary>
        void onButtonLogo_Click(object sender, EventArgs e)
        {
            try
            {
                pictureBoxLogo.LoadLogo();
            }
            catch(Exception exception)
            {
                Logger.LogAndDisplayError(exception);
            }
        }

        
        void onButtonDictionaries_Click(object sender, EventArgs e)
        {
            OpenDictionaryForm();
        }
        /// <summary>
        /// Shows the dictionary modally. On OK the chosen ItemToAdd replaces the whole text of
        /// selectedTextBox rather than being appended, which also raises TextChanged. The form is
        /// disposed explicitly because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        void OpenDictionaryForm()
        {
            FormDict formDict = new FormDict();

            if (formDict.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                selectedTextBox.Text = formDict.ItemToAdd;
            formDict.Dispose();
        }

        void textBoxWykonawca_MouseClick(object sender, MouseEventArgs e)
        {
            selectedTextBox = textBoxWykonawca;
        }

        void textBoxWlascieciel_MouseClick(object sender, MouseEventArgs e)
        {
            selectedTextBox = textBoxWlascieciel;
        }

        void textBoxObiekt_MouseClick(object sender, MouseEventArgs e)
        {
            selectedTextBox = textBoxObiekt;
        }

        void textBoxZamawiajacy_MouseClick(object sender, MouseEventArgs e)
        {
            selectedTextBox = textBoxZamawiajacy;
        }

        void textBoxUwagi_MouseClick(object sender, MouseEventArgs e)
        {
            selectedTextBox = textBoxUwagi;
        }

        void textBoxWithDictionary_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenDictionaryForm();
        }

        #region method for check count enter
        /// <summary>
        /// Returns true only for a carriage return character.
        /// </summary>
        static bool FindEnter(char znak)
        {
            if (znak == '\r')
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region Key Down Event for avoid more that 2 enter
        /// <summary>
        /// Limits typed input to three lines. Enter is swallowed once the text already holds two
        /// '\n'. For example, "a\r\nb\r\nc" has two, so a further Enter is suppressed, while
        /// "a\r\nb" has one, so Enter passes. Only the Enter key is checked here.
        /// </summary>
        void textBoxObiekt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Counts '\n' in the text as it stands before the pending Enter is applied.
                List<char> choars = new List<char>(textBoxObiekt.Text.ToString().ToCharArray());
                // Use a lambda expression to count Enter
                int findEnterCount = choars.FindAll(znak => znak == '\n').Count;

                // Each line break holds one '\n': a multi-line TextBox stores a typed break as
                // "\r\n" on Windows and as "\n" on Mono.
                if (findEnterCount > 1)
                    e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Applies the same three-line rule as textBoxObiekt_KeyDown: with "x\r\ny\r\nz" the count
        /// is 2, so the key press is suppressed.
        /// </summary>
        void textBoxWlascieciel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                List<char> choars = new List<char>(textBoxWlascieciel.Text.ToString().ToCharArray());
                // Use a lambda expression to count Enter
                int findEnterCount = choars.FindAll(znak => znak == '\n').Count;

                if (findEnterCount > 1)
                    e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Applies the same three-line Enter limit to the Zamawiajacy box.
        /// </summary>
        void textBoxZamawiajacy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                List<char> choars = new List<char>(textBoxZamawiajacy.Text.ToString().ToCharArray());
                // Use a lambda expression to count Enter
                int findEnterCount = choars.FindAll(znak => znak == '\n').Count;

                if (findEnterCount > 1)
                    e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Applies the same three-line Enter limit to the Wykonawca box.
        /// </summary>
        void textBoxWykonawca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                List<char> choars = new List<char>(textBoxWykonawca.Text.ToString().ToCharArray());
                // Use a lambda expression to count Enter
                int findEnterCount = choars.FindAll(znak => znak == '\n').Count;

                if (findEnterCount > 1)
                    e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Applies the same three-line Enter limit to the Uwagi box, even though that box is taller
        /// at 89 pixels.
        /// </summary>
        void textBoxUwagi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                List<char> choars = new List<char>(textBoxUwagi.Text.ToString().ToCharArray());
                // Use a lambda expression to count Enter
                int findEnterCount = choars.FindAll(znak => znak == '\n').Count;

                if (findEnterCount > 1)
                    e.SuppressKeyPress = true;
            }
        }
        #endregion
    }
}
