using System.Windows.Forms;

/// <summary>
/// Teksty okien z pliku Lang.xml: sekcja to nazwa okna, klucz to nazwa kontrolki lub tekstu.
/// </summary>
internal class Lang
{
    private readonly Napisy napisy;

    public Lang(string plik)
    {
        napisy = new Napisy(plik, false);
    }

    public string ReadString(string sekcja, string klucz, string domyslny)
    {
        return napisy.ReadString(sekcja, klucz, domyslny);
    }

    public string ReadString(string sekcja, string klucz)
    {
        return napisy.ReadString(sekcja, klucz, klucz + "!!!");
    }

    /// <summary>
    /// Nadaje tekst każdej kontrolce (także zagnieżdżonej), której nazwa jest kluczem w sekcji;
    /// klucz "Text" to tytuł okna, do którego należą kontrolki.
    /// </summary>
    public void AutoReadForControls(Control.ControlCollection kontrolki, string nazwa)
    {
        string tytul = napisy.ReadString(nazwa, "Text", null);
        if (tytul != null && kontrolki.Owner != null)
            kontrolki.Owner.Text = tytul;
        WczytajTeksty(kontrolki, nazwa);
    }

    private void WczytajTeksty(Control.ControlCollection kontrolki, string nazwa)
    {
        foreach (Control kontrolka in kontrolki)
        {
            if (!string.IsNullOrEmpty(kontrolka.Name))
            {
                string tekst = napisy.ReadString(nazwa, kontrolka.Name, null);
                if (tekst != null)
                    kontrolka.Text = tekst;
            }
            WczytajTeksty(kontrolka.Controls, nazwa);
        }
    }

    public void AutoReadContextMenuStrip(ToolStrip menu, string nazwa)
    {
        WczytajTeksty(menu.Items, nazwa);
    }

    private void WczytajTeksty(ToolStripItemCollection pozycje, string nazwa)
    {
        foreach (ToolStripItem pozycja in pozycje)
        {
            pozycja.Text = napisy.ReadString(nazwa, pozycja.Name, pozycja.Text);
            ToolStripDropDownItem rozwijana = pozycja as ToolStripDropDownItem;
            if (rozwijana != null)
                WczytajTeksty(rozwijana.DropDownItems, nazwa);
        }
    }
}
