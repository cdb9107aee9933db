using System.Collections.Generic;
using System.IO;
using System.Xml;

/// <summary>
/// Plik napisów w XML: korzeń ma po jednym elemencie na sekcję, sekcja po jednym elemencie na
/// klucz, a tekst elementu jest wartością. Sekcje i pola mogą mieć atrybuty (np. default="true").
/// </summary>
internal class Napisy
{
    private readonly string plik;
    private readonly XmlDocument dokument = new XmlDocument();

    /// <summary>
    /// Wczytuje plik; gdy go nie ma, z utworzJesliBrak zaczyna od pustego dokumentu, a bez niego
    /// zgłasza FileNotFoundException.
    /// </summary>
    public Napisy(string Plik, bool utworzJesliBrak)
    {
        plik = Plik;
        if (File.Exists(plik) || !utworzJesliBrak)
        {
            using (FileStream strumien = File.OpenRead(plik))
                dokument.Load(strumien);
        }
        else
            dokument.AppendChild(dokument.CreateElement("Napisy"));
    }

    private XmlElement Sekcja(string sekcja)
    {
        return dokument.DocumentElement[XmlConvert.EncodeLocalName(sekcja)];
    }

    private XmlElement Pole(string sekcja, string klucz)
    {
        XmlElement s = Sekcja(sekcja);
        return s == null ? null : s[XmlConvert.EncodeLocalName(klucz)];
    }

    public string ReadString(string sekcja, string klucz, string domyslny)
    {
        XmlElement pole = Pole(sekcja, klucz);
        return pole == null ? domyslny : pole.InnerText;
    }

    /// <summary>
    /// Wartość atrybutu pola, np. default.
    /// </summary>
    public string ReadStringExactValue(string sekcja, string klucz, string atrybut, string domyslny)
    {
        XmlElement pole = Pole(sekcja, klucz);
        return pole == null || !pole.HasAttribute(atrybut) ? domyslny : pole.GetAttribute(atrybut);
    }

    /// <summary>
    /// Wartość atrybutu samej sekcji.
    /// </summary>
    public string ReadSectionOpcje(string sekcja, string atrybut, string domyslny)
    {
        XmlElement s = Sekcja(sekcja);
        return s == null || !s.HasAttribute(atrybut) ? domyslny : s.GetAttribute(atrybut);
    }

    /// <summary>
    /// Klucze sekcji w kolejności z pliku.
    /// </summary>
    public List<string> ReadeSection(string sekcja)
    {
        List<string> klucze = new List<string>();
        XmlElement s = Sekcja(sekcja);
        if (s != null)
            foreach (XmlNode pole in s.ChildNodes)
                if (pole is XmlElement)
                    klucze.Add(XmlConvert.DecodeName(pole.Name));
        return klucze;
    }

    public List<string> ReadeSectionValues(string sekcja)
    {
        List<string> wartosci = new List<string>();
        foreach (string klucz in ReadeSection(sekcja))
            wartosci.Add(ReadString(sekcja, klucz, string.Empty));
        return wartosci;
    }

    /// <summary>
    /// Nowa sekcja i nowe pole dopisywane są na końcu.
    /// </summary>
    public void WriteString(string sekcja, string klucz, string wartosc)
    {
        XmlElement s = Sekcja(sekcja);
        if (s == null)
            s = (XmlElement)dokument.DocumentElement.AppendChild(dokument.CreateElement(XmlConvert.EncodeLocalName(sekcja)));
        XmlElement pole = s[XmlConvert.EncodeLocalName(klucz)];
        if (pole == null)
            pole = (XmlElement)s.AppendChild(dokument.CreateElement(XmlConvert.EncodeLocalName(klucz)));
        pole.InnerText = wartosc;
    }

    public void DeletePoleWSekcji(string sekcja, string klucz)
    {
        XmlElement pole = Pole(sekcja, klucz);
        if (pole != null)
            pole.ParentNode.RemoveChild(pole);
    }

    public void RemoveSection(string sekcja)
    {
        XmlElement s = Sekcja(sekcja);
        if (s != null)
            dokument.DocumentElement.RemoveChild(s);
    }

    public void Save()
    {
        using (FileStream strumien = File.Create(plik))
            dokument.Save(strumien);
    }
}
