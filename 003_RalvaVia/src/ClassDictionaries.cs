/*
 * Keeps named word lists (dictionaries) in a Napisy store opened on the given file, one section
 * per dictionary, for sorted lookup, addition and removal. Each entry is stored under a key made
 * of the dictionary name plus a number, and AddToDic reuses the first missing number before
 * appending a new one. Deletions honour a "default" flag that protects an entry or a whole
 * section. Writes go through the private Save, which sets file attributes only when it has just
 * created the file. DeleteTextFromDictionary connects a ComboBox to this: it removes the typed
 * word and reloads the items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public class ClassDictionaries : IDisposable
{
    private string file = string.Empty;
    private Napisy xml;

    public ClassDictionaries(string File)
    {
        file = File;
        xml = new Napisy(file, true);
    }

    public List<string> GetDic(string dictionaryName)
    {
        // The list is sorted before it is returned, so callers such as DeleteTextFromDictionary
        // fill controls in alphabetical order.
        List<string> s = xml.ReadeSectionValues(dictionaryName);
        s.Sort();
        return s;
    }

    public void AddToDic(string dictionaryName, string value)
    {
        // Null or empty words are ignored. A word that is already in the dictionary is skipped by
        // the IndexOf check, so no duplicates are stored.
        if (string.IsNullOrEmpty(value))
            return;
        try
        {
            List<string> lista = xml.ReadeSectionValues(dictionaryName);
            if (lista.IndexOf(value) < 0)
            {
                // Finds a free numbered key. For example, with keys City0 and City2, the loop
                // writes the word as City1 and returns. With City0 and City1 it stops at the last
                // key (i = 1) and writes City2. With an empty section i stays -1 and the key is
                // City0.
                List<string> a = xml.ReadeSection(dictionaryName);
                int i = -1;
                if (a.Count > 0)
                {
                    string ostatni = a[a.Count - 1];
                    i = 0;
                    for (; dictionaryName + i.ToString() != ostatni; )
                    {
                        if (a.IndexOf(dictionaryName + i.ToString()) < 0)
                        {
                            xml.WriteString(dictionaryName, dictionaryName + i.ToString(), value);
                            xml.Save();
                            return;
                        }
                        i++;
                    }
                }
                xml.WriteString(dictionaryName, dictionaryName + (i + 1).ToString(), value);
                Save();
            }
        }
        catch (Exception d)
        {
            // Any failure while adding is only logged, so the caller never sees an exception from
            // this method.
            Logger.WriteError("Problem z dodaniem slowa do słownika:\n" + d.Message);
        }
    }

    public bool DeleteFromDic(string dictionaryName, string value)
    {
        // Only the first key whose value equals the word is considered. The result is false only
        // when that entry has "default" set to "true". It is true both when the entry was deleted
        // and when the word was not found.
        List<string> a = xml.ReadeSection(dictionaryName);
        foreach (string s in a)
        {
            if (xml.ReadString(dictionaryName, s, "!@#$%^&*") == value)
            {
                if (xml.ReadStringExactValue(dictionaryName, s, "default", "false") != "true")
                {
                    xml.DeletePoleWSekcji(dictionaryName, s);
                    Save();
                    return true;
                }
                else
                    return false;
            }
        }

        return true;
    }

    public void DeleteDic(string dictionaryName)
    {
        // Sections flagged with "default" = "true" are never removed.
        if (xml.ReadSectionOpcje(dictionaryName, "default", "false") != "true")
        {
            xml.RemoveSection(dictionaryName);
            Save();
        }
    }

    public void Dispose()
    {
        // Only drops the reference to the store. Nothing is saved here.
        xml = null;
    }

    internal void DeleteTextFromDictionary(string dictionary, ComboBox combobox)
    {
        if (combobox != null && combobox.Text != null)
        {
            // The list is rebuilt even if the entry was protected, because the return value is
            // ignored.
            DeleteFromDic(dictionary, combobox.Text);
            // Auto-complete is switched off while Items change, and DataSource is cleared before
            // Items.Clear, because WinForms does not allow editing Items while a data source is
            // bound.
            combobox.AutoCompleteSource = AutoCompleteSource.None;
            combobox.AutoCompleteMode = AutoCompleteMode.None;
            combobox.DataSource = null;
            combobox.Items.Clear();
            combobox.Items.AddRange(GetDic(dictionary).ToArray());
            combobox.AutoCompleteSource = AutoCompleteSource.ListItems;
            combobox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            combobox.Text = "";
        }
    }

    private void Save()
    {
        // Attributes are set only when the save creates the file.
        bool nowy_plik = !System.IO.File.Exists(file);
        // The existence check has to run before xml.Save, because afterwards the file always
        // exists.
        xml.Save();
        if (nowy_plik)
        {
            ApplicationDataAndAccesInSystem.SetFileAttributes(file);
        }
    }
}
