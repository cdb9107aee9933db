/*
 * Gathers the registration logic for a program. It builds a hardware fingerprint from WMI data and
 * keeps a fixed-layout registration record under HKLM\SOFTWARE\JALVORIO, guarded by an MD5 check
 * string. It also reads and writes single bytes or blocks on a USB key through
 * funkcjeWspulne.TVK_TeleKey and TVK_TeleKeyTMP. ZapiszREG and OdczytajREG share one record layout
 * and one check-string recipe, so a change to either must be mirrored in the other; OdczytajREG
 * deletes a record whose check string or stored program ID does not match. The USB methods branch
 * on TeleKeyTyp: type G goes to the _G variants with their own byte map, and other types read or
 * write at fixed offsets one byte at a time. SprawdzCzyZarejestrowany ties the parts together by
 * regenerating the AK from the user name, an identity taken from the key or the hardware, and the
 * serial number.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Security.Principal;
using System.Text;
using System.Runtime.InteropServices;
using reg_wspulne;
using Programy = reg_wspulne.Programy;
using System.Management;

namespace reg
{
    /// <summary>
    /// funkcje rejestracji
    /// </summary>
    internal static class funkcjeReg
    {
        /// <summary>
        /// sprawdza czy aplikacja jest uruchomiona z prawami administratora
        /// </summary>
        /// <returns></returns>
        internal static bool IsAdmin()
        {
            // Any failure while querying the current Windows identity is logged and reported as
            // not-admin, so on error callers get false rather than an exception.
            try
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (Exception)
            {
                Logger.WriteError("Admin detect error");
            }
            return false;
        }

        public static string DajHIDCPU2()
        {
            // Values are collected in a fixed order: processor IDs, BIOS characteristic codes,
            // BIOS serial, then product UUID. The order matters because the concatenation is
            // hashed, so a reordering changes every fingerprint.
            List<string> idFirmy = new List<string>();
            try
            {
                // Each Win32_Processor instance adds its own entry, so a machine reporting several
                // processors contributes several IDs in enumeration order.
                System.Management.ManagementClass managClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection managObjCollection = managClass.GetInstances();
                foreach (ManagementObject managObj in managObjCollection)
                {
                    foreach (PropertyData _property in managObj.Properties)
                    {
                        if (_property.Name == "ProcessorId")
                        {
                            idFirmy.Add(_property.Value.ToString());
                        }
                    }
                }
                managClass = new ManagementClass("Win32_BIOS");
                managObjCollection = managClass.GetInstances();
                foreach (ManagementObject managObj in managObjCollection)
                {
                    foreach (PropertyData _property in managObj.Properties)
                    {
                        // Only a ushort[] value is used. Each code becomes a space-prefixed
                        // number; for example, codes 7 and 11 give " 7 11", so the separators are
                        // part of the hashed text.
                        if (_property.Name == "BiosCharacteristics" && _property.Value is System.UInt16[])
                        {
                            ushort[] list = (ushort[])_property.Value;
                            string str = "";
                            for (int i = 0; i < list.Length; i++)
                            {
                                str += " " + list[i].ToString();
                            }
                            idFirmy.Add(str);
                        }
                    }
                }
                // Win32_BIOS is queried a second time to pick SerialNumber, which keeps the serial
                // after the characteristics in the collected order.
                managClass = new ManagementClass("Win32_BIOS");
                managObjCollection = managClass.GetInstances();
                foreach (ManagementObject managObj in managObjCollection)
                {
                    foreach (PropertyData _property in managObj.Properties)
                    {
                        if (_property.Name == "SerialNumber")
                        {
                            idFirmy.Add(_property.Value.ToString());
                        }
                    }
                }
                managClass = new ManagementClass("Win32_ComputerSystemProduct");
                managObjCollection = managClass.GetInstances();
                foreach (ManagementObject managObj in managObjCollection)
                {
                    foreach (PropertyData _property in managObj.Properties)
                    {
                        if (_property.Name == "UUID")
                        {
                            idFirmy.Add(_property.Value.ToString());
                        }
                    }
                }
            }
            catch
            { }
            // Any exception, including ToString on a null property value, silently stops
            // collection, and the values gathered up to that point are still hashed.
            string wynik = "";
            for(int i=0;i<idFirmy.Count;i++)
            {
                wynik += idFirmy[i];
            }
            // The entries are joined with no separators between them and hashed by
            // funkcjeWspulne.KodujMD5.
            return funkcjeWspulne.KodujMD5(wynik);
        }

        /// <summary>
        /// Odczytuje Serial Numer CPU
        /// </summary>
        public static string DajHIDCPU(int typ)
        {
            // Types 1, 2 and 3 use only the raw ProcessorId of the first processor. Every other
            // value, including the 0 left by an unparsable AK prefix in SprawdzCzyZarejestrowany,
            // uses the hashed composite from DajHIDCPU2.
            if (typ == 1 || typ == 2 || typ == 3)
            {
                return DajHIDCPU1();
            }
            
            return DajHIDCPU2();
        }

        /// <summary>
        /// Odczytuje Serial Numer CPU
        /// </summary>
        public static string DajHIDCPU1()
        {
            // Only the first Win32_Processor instance is used, and Get() fetches its properties
            // before ProcessorId is read.
            try
            {
                System.Management.ManagementClass managClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection managObjCollection = managClass.GetInstances();
                IEnumerator enumerator = managObjCollection.GetEnumerator();
                if (enumerator.MoveNext())
                {
                    ManagementObject mbo = (ManagementObject)enumerator.Current;
                    mbo.Get();
                    return mbo["ProcessorId"].ToString();
                }
            }
            catch
            { }
            // Returned when there is no processor instance or any step throws; for example, a null
            // ProcessorId makes ToString throw and ends here.
            return "-unknown-";
        }

        /// <summary>
        /// zapis danych rejestracujnych do REGa
        /// </summary>
        /// <param name="nazwa"></param>
        /// <param name="ulica"></param>
        /// <param name="kodPocztowy"></param>
        /// <param name="miasto"></param>
        /// <param name="panstwo"></param>
        /// <param name="telefon"></param>
        /// <param name="fax"></param>
        /// <param name="email"></param>
        /// <param name="aktualizacje"></param>
        /// <param name="reklamy"></param>
        public static void ZapiszREG(string nazwa, string ulica, string kodPocztowy, string miasto,
            string panstwo, string telefon, string fax, string email, bool aktualizacje, bool reklamy, Programy.ListaProgramow IDProgramu, string SN, string SNupdate, bool wyslano, string AK, string hid)
        {
            // nFirstKey stays 0 throughout, so the inner test passes for every enum value that
            // shares a bit with IDProgramu, and each such value gets its own key holding the same
            // record.
            int nFirstKey = 0;
            string subKey = "";
            Microsoft.Win32.RegistryKey registry = null;
            // The cast to int[] requires ListaProgramow to have int as its underlying type; each
            // value is then tested as an unsigned bit mask.
            int[] values = ((int[])Enum.GetValues(typeof(Programy.ListaProgramow)));
            foreach (int value in values)
            {
                UInt32 tmpIDProgramu = ((UInt32)value);
                // Example: with IDProgramu = 6, defined values 2, 4 and 6 all match, while 1 does
                // not.
                if ((tmpIDProgramu & (UInt32)IDProgramu) > 0)
                {
                    if ((tmpIDProgramu & 1) > 0 || nFirstKey == 0)
                    {
                        // Record layout in characters, each field right-padded with NUL: name 50,
                        // street 50, postal code 6, city 20, country 20, phone 20, fax 20, email
                        // 50. Two flag characters follow, giving 238 before the program ID.
                        // PadRight never truncates, so every input must fit its width or all later
                        // offsets shift.
                        StringBuilder daneREG = new StringBuilder();
                        daneREG.Append(nazwa.PadRight(50, '\0'));
                        daneREG.Append(ulica.PadRight(50, '\0'));
                        daneREG.Append(kodPocztowy.PadRight(6, '\0'));
                        daneREG.Append(miasto.PadRight(20, '\0'));
                        daneREG.Append(panstwo.PadRight(20, '\0'));
                        daneREG.Append(telefon.PadRight(20, '\0'));
                        daneREG.Append(fax.PadRight(20, '\0'));
                        daneREG.Append(email.PadRight(50, '\0'));
                        // Flags are stored as char 1 or NUL, and OdczytajREG treats only byte
                        // value 1 as true.
                        if (aktualizacje) daneREG.Append(((char)1));
                        else daneREG.Append('\0');
                        if (reklamy) daneREG.Append((char)1);
                        else daneREG.Append('\0');
                        // The ID is always converted to 8 bytes in the machine's byte order. Eight
                        // NUL characters reserve its place in the text and are overwritten in the
                        // byte array further down.
                        byte[] bytes = BitConverter.GetBytes((UInt64)tmpIDProgramu);
                        daneREG.Append("".PadRight(bytes.Length, '\0'));
                        // Serial, update serial and AK get 255 characters each, with the sent flag
                        // between the update serial and AK. The full record is 238 + 8 + 255 + 255
                        // + 1 + 255 = 1012 characters.
                        daneREG.Append(SN.PadRight(255, '\0'));
                        daneREG.Append(SNupdate.PadRight(255, '\0'));
                        if (wyslano) daneREG.Append((char)1);
                        else daneREG.Append('\0');
                        daneREG.Append(AK.PadRight(255, '\0'));

                        // Values with bit 2 set get "_" plus hid appended to the key name, so each
                        // hid gets its own key for that program. OdczytajREG builds the name with
                        // the same rule.
                        if ((tmpIDProgramu & 2) > 0)
                            subKey = "SOFTWARE\\JALVORIO\\" + Enum.GetName(typeof(Programy.ListaProgramow), tmpIDProgramu).Replace(",", "_") + "_" + hid;
                        else                        
                        subKey = "SOFTWARE\\JALVORIO\\" + Enum.GetName(typeof(Programy.ListaProgramow), tmpIDProgramu).Replace(",", "_");

                        // Encoding 0 is the system default ANSI code page; byte offsets equal
                        // character offsets only while every character maps to one byte.
                        byte[] daneBajtowe = Encoding.GetEncoding(0).GetBytes(daneREG.ToString());
                        for (int j = 0; j < bytes.Length; j++)
                        {
                            // 238 is the byte offset just after the two flag bytes
                            // (50+50+6+20+20+20+20+50 = 236, plus 2), where the eight placeholder
                            // NULs sit.
                            daneBajtowe[238 + j] = bytes[j];
                        }

                        // The check string joins each field behind a short tag in this exact
                        // order, then takes the upper-case MD5. OdczytajREG rebuilds it the same
                        // way, so changing either side invalidates stored records. reklamy comes
                        // before aktualizacje here, the reverse of the record layout, and
                        // bool.ToString yields "True" or "False".
                        StringBuilder danaCRC = new StringBuilder();
                        danaCRC.Append("N" + nazwa);
                        danaCRC.Append("u" + ulica);
                        danaCRC.Append("K" + kodPocztowy);
                        danaCRC.Append("M" + miasto);
                        danaCRC.Append("P" + panstwo);
                        danaCRC.Append("T" + telefon);
                        danaCRC.Append("f" + fax);
                        danaCRC.Append("E" + email);
                        danaCRC.Append("R" + reklamy.ToString());
                        danaCRC.Append("iF" + aktualizacje.ToString());
                        danaCRC.Append("SN" + SN);
                        danaCRC.Append("SNu" + SNupdate);
                        danaCRC.Append("wy" + wyslano.ToString());
                        danaCRC.Append("AK" + AK);
                        danaCRC = new StringBuilder(funkcjeWspulne.KodujMD5(danaCRC.ToString()).ToUpper());

                        try
                        {
                            // The key is opened with rights to set values, create subkeys, delete
                            // and read permissions. OpenSubKey returns null when the key does not
                            // exist, which leads to creation below.
                            registry = Microsoft.Win32.Registry.LocalMachine;
                            Microsoft.Win32.RegistryKeyPermissionCheck check = Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree;
                            System.Security.AccessControl.RegistryRights rights = System.Security.AccessControl.RegistryRights.SetValue | System.Security.AccessControl.RegistryRights.CreateSubKey | System.Security.AccessControl.RegistryRights.Delete | System.Security.AccessControl.RegistryRights.ReadPermissions;
                            registry = registry.OpenSubKey(subKey, check, rights);

                            if (registry == null)
                            {
                                registry = Microsoft.Win32.Registry.LocalMachine;
                                // After creating the key, it is opened again with the same rights,
                                // so both paths reach SetValue with a handle returned by
                                // OpenSubKey.
                                registry = registry.CreateSubKey(subKey, check);
                                registry = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey, check, rights);
                            }

                            if (registry != null)
                            {
                                // IDBit = 64 tells OdczytajREG to read the ID as eight bytes;
                                // records lacking this value are read with a two-byte ID.
                                registry.SetValue("RegisterFor", daneBajtowe, Microsoft.Win32.RegistryValueKind.Binary);
                                registry.SetValue("RegisterForCRC", danaCRC.ToString(), Microsoft.Win32.RegistryValueKind.String);
                                registry.SetValue("IDBit", 64);

                                // Flushing pushes the written values to the registry store before
                                // the handles are closed.
                                registry.Flush();
                                registry.Close();
                                Microsoft.Win32.Registry.LocalMachine.Flush();
                                Microsoft.Win32.Registry.LocalMachine.Close();
                            }
                            else
                            {
                                // registry is null in this branch, so the message carries only the
                                // fixed text.
                                string mess = "Register key can`t create:";
                                if (registry != null)
                                    mess += "\n" + registry.Name + "\\" + subKey;
                                System.Windows.Forms.MessageBox.Show(mess);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures are shown in a message box, with the key path when a handle
                            // was obtained, and the loop continues with the next enum value.
                            string mess = ex.Message;
                            if (registry != null)
                                mess += "\n" + registry.Name + "\\" + subKey;
                            System.Windows.Forms.MessageBox.Show(mess);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the key named after IDProgramu.ToString() with commas replaced by underscores;
        /// no hid suffix is appended. A missing key is ignored because DeleteSubKey is called with
        /// throwOnMissingSubKey set to false.
        /// </summary>
        public static void WyczyscRejestr(Programy.ListaProgramow IDProgramu)
        {
            string subKey = "";
            Microsoft.Win32.RegistryKey registry = null;

            try
            {
                registry = Microsoft.Win32.Registry.LocalMachine;
                subKey = "SOFTWARE\\JALVORIO\\" + IDProgramu.ToString().Replace(",", "_");
                registry.DeleteSubKey(subKey, false);
                registry.Flush();
                Microsoft.Win32.Registry.LocalMachine.Flush();
                registry.Close();
                Microsoft.Win32.Registry.LocalMachine.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being thrown, so callers cannot
                // tell a failed delete from a successful one.
                string mess = ex.Message;
                if (registry != null)
                    mess += "\n" + registry.Name + "\\" + subKey;
                System.Windows.Forms.MessageBox.Show(mess);
            }
        }

        /// <summary>
        /// odczyt danych rejestracyjnych z REG
        /// </summary>
        /// <param name="nazwa"></param>
        /// <param name="ulica"></param>
        /// <param name="kodPocztowy"></param>
        /// <param name="miasto"></param>
        /// <param name="panstwo"></param>
        /// <param name="telefon"></param>
        /// <param name="fax"></param>
        /// <param name="email"></param>
        /// <param name="acceptPE"></param>
        /// <param name="reklamy"></param>
        public static bool OdczytajREG(Programy.ListaProgramow IDProgramu, out string nazwa, out string ulica, out string kodPocztowy, out string miasto,
            out string panstwo, out string telefon, out string fax, out string email, out bool acceptPE, out bool reklamy, out string SN, out string SNupdate, out bool wyslano, out string AK, string hid)
        {
            Microsoft.Win32.RegistryKey registry = null;
            string subKey = "";
            try
            {
                // All out values are cleared first, so a missing key or an empty record returns
                // false with empty strings and false flags.
                nazwa = "";
                ulica = "";
                kodPocztowy = "";
                miasto = "";
                panstwo = "";
                telefon = "";
                fax = "";
                email = "";
                acceptPE = false;
                reklamy = false;
                SN = "";
                SNupdate = "";
                wyslano = false;
                AK = "";
                registry = Microsoft.Win32.Registry.LocalMachine;
                // The key name follows the same rule as ZapiszREG: bit 2 of the program ID adds
                // "_" and hid. The caller must therefore pass the same hid that was used when
                // writing.
                if (((uint)IDProgramu & 2) > 0)
                    subKey = "SOFTWARE\\JALVORIO\\" + Enum.GetName(typeof(Programy.ListaProgramow), IDProgramu).Replace(",", "_") + "_" + hid;
                else
                    subKey = "SOFTWARE\\JALVORIO\\" + Enum.GetName(typeof(Programy.ListaProgramow), IDProgramu).Replace(",", "_");
               registry = registry.OpenSubKey(subKey);

                if (registry == null)
                    return false;

                // Each value is read only if present. A missing IDBit leaves the width at 16,
                // which selects the two-byte ID layout below.
                List<string> nazwyWartosci = new List<string>(registry.GetValueNames());
                byte[] danaCalosc = null;
                string danaCRC = null;
                int iloscBajtowWUINT16 = 16;
                if (nazwyWartosci.Contains("RegisterFor"))
                    danaCalosc = (byte[])registry.GetValue("RegisterFor");
                if (nazwyWartosci.Contains("RegisterForCRC"))
                    danaCRC = (string)registry.GetValue("RegisterForCRC");
                if (nazwyWartosci.Contains("IDBit"))
                    iloscBajtowWUINT16 = ((int)registry.GetValue("IDBit", 64));
                // The keys are closed before parsing, so an exception while decoding cannot leave
                // them open.
                registry.Close();
                Microsoft.Win32.Registry.LocalMachine.Close();

                // i is a byte offset walking the layout written by ZapiszREG. NULs are stripped
                // from each text field, so padding never reaches the caller.
                int i = 0; //w bajtach
                if (danaCalosc == null || danaCalosc.Length == 0)
                {
                    return false;
                }
                else
                {
                    nazwa = Encoding.GetEncoding(0).GetString(danaCalosc, i, 50).Replace(((char)0).ToString(), "");
                    i += 50;
                    ulica = Encoding.GetEncoding(0).GetString(danaCalosc, i, 50).Replace(((char)0).ToString(), "");
                    i += 50;
                    kodPocztowy = Encoding.GetEncoding(0).GetString(danaCalosc, i, 6).Replace(((char)0).ToString(), "");
                    i += 6;
                    miasto = Encoding.GetEncoding(0).GetString(danaCalosc, i, 20).Replace(((char)0).ToString(), "");
                    i += 20;
                    panstwo = Encoding.GetEncoding(0).GetString(danaCalosc, i, 20).Replace(((char)0).ToString(), "");
                    i += 20;
                    telefon = Encoding.GetEncoding(0).GetString(danaCalosc, i, 20).Replace(((char)0).ToString(), "");
                    i += 20;
                    fax = Encoding.GetEncoding(0).GetString(danaCalosc, i, 20).Replace(((char)0).ToString(), "");
                    i += 20;
                    email = Encoding.GetEncoding(0).GetString(danaCalosc, i, 50).Replace(((char)0).ToString(), "");
                    i += 50;
                    // A flag is true only for byte value 1; any other value reads as false.
                    acceptPE = (danaCalosc[i] == 1);
                    i++;
                    reklamy = (danaCalosc[i] == 1);
                    i++;
                    Programy.ListaProgramow IDProgramuNowy = 0;
                    // With IDBit 64 the ID takes 8 bytes at offset 238 and SN starts at 246; with
                    // the two-byte form SN starts at 240. Every later field therefore depends on
                    // IDBit matching the stored record.
                    if (iloscBajtowWUINT16 == 16)
                    {
                        //liczymy na "rejew" 16 bajtowy uzywany przez starsze wersje programów
                        IDProgramuNowy = (Programy.ListaProgramow)BitConverter.ToInt16(danaCalosc, i);
                        i += 2;
                    }
                    else
                    {
                        IDProgramuNowy = (Programy.ListaProgramow)BitConverter.ToUInt64(danaCalosc, i);
                        i += 8;
                    }
                    // For the eight-byte layout the AK field ends at byte 1012; a shorter array
                    // makes GetString throw, which is handled by the catch block.
                    SN = Encoding.GetEncoding(0).GetString(danaCalosc, i, 255).Replace(((char)0).ToString(), "");
                    i += 255;
                    SNupdate = Encoding.GetEncoding(0).GetString(danaCalosc, i, 255).Replace(((char)0).ToString(), "");
                    i += 255;
                    wyslano = (danaCalosc[i] == 1);
                    i += 1;
                    AK = Encoding.GetEncoding(0).GetString(danaCalosc, i, 255).Replace(((char)0).ToString(), "");
                    // Rebuilt from the decoded fields with the same tags and order as in
                    // ZapiszREG, so the hash matches only if every field round-tripped unchanged.
                    StringBuilder daneCRC = new StringBuilder();
                    daneCRC.Append("N" + nazwa);
                    daneCRC.Append("u" + ulica);
                    daneCRC.Append("K" + kodPocztowy);
                    daneCRC.Append("M" + miasto);
                    daneCRC.Append("P" + panstwo);
                    daneCRC.Append("T" + telefon);
                    daneCRC.Append("f" + fax);
                    daneCRC.Append("E" + email);
                    daneCRC.Append("R" + reklamy.ToString());
                    daneCRC.Append("iF" + acceptPE.ToString());
                    daneCRC.Append("SN" + SN);
                    daneCRC.Append("SNu" + SNupdate);
                    daneCRC.Append("wy" + wyslano.ToString());
                    daneCRC.Append("AK" + AK);
                    daneCRC = new StringBuilder(funkcjeWspulne.KodujMD5(daneCRC.ToString()).ToUpper());

                    // A check-string mismatch or a stored ID different from the requested one
                    // deletes the key through WyczyscRejestr before returning false, so an altered
                    // or mismatched record does not survive a read.
                    if (daneCRC.ToString() != danaCRC || IDProgramu != IDProgramuNowy)
                    {
                        WyczyscRejestr(IDProgramu);
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Out parameters must be assigned on every path, so they are cleared again here;
                // the error is logged and shown before returning false.
                nazwa = "";
                ulica = "";
                kodPocztowy = "";
                miasto = "";
                panstwo = "";
                telefon = "";
                fax = "";
                email = "";
                acceptPE = false;
                reklamy = false;
                IDProgramu = 0;
                SN = "";
                SNupdate = "";
                wyslano = false;
                AK = "";

                Logger.WriteError("Odczyt z rejestru danych użytkownika:\n" + ex.Message + "\n" + ex.Source);
                string mess = ex.Message;
                if (registry != null)
                    mess += "\n" + registry.Name + "\n" + subKey;
                System.Windows.Forms.MessageBox.Show(mess);
                return false;
            }
        }

        /// <summary>
        /// odczyt numeru SN z klucza USB
        /// </summary>        
        /// <returns>odczytany SN lub pusty string jeżeli wystopił błąd</returns>
        public static string OdczytajSNZKluczaUSB(TeleKeyTyp typ)
        {

            // Type G is read through OdczytajSNZKluczaUSB_G with its own layout; other types read
            // bytes 0 to 31 one at a time.
            if (typ == TeleKeyTyp.G)
                return OdczytajSNZKluczaUSB_G();

            ushort bajt = 0;
            ushort ilosc = 0;
            string wynik = "";
            ushort indeksOffsetu = 0;

            for (indeksOffsetu = 0; indeksOffsetu < 32; indeksOffsetu++)
            {
                // After each call, bajt is taken as the byte at indeksOffsetu. An ilosc of 1 is
                // treated as failure, and the whole result becomes an empty string.
                bool status = funkcjeWspulne.TVK_TeleKey(2, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return "";
                }
                // Zero bytes are skipped rather than ending the string, so NUL padding disappears
                // and the characters around an inner zero are joined.
                if (bajt != 0)
                {
                    wynik += Encoding.GetEncoding(0).GetString(new byte[] { (byte)bajt });
                }
            }
            return wynik;
        }

        /// <summary>
        /// odczyt numeru AK z klucza USB
        /// </summary>        
        /// <returns>odczytany SN lub pusty string jeżeli wystopił błąd</returns>
        public static string OdczytajAKzKluczaUSB(TeleKeyTyp typ)
        {
            // Same scheme as the serial reader, over bytes 32 to 63 for non-G keys.
            if (typ == TeleKeyTyp.G)
                return OdczytajAKZKluczaUSB_G();

            ushort bajt = 0;
            ushort ilosc = 0;
            string wynik = "";
            ushort indeksOffsetu = 32;

            for (indeksOffsetu = 32; indeksOffsetu < 64; indeksOffsetu++)
            {
                bool status = funkcjeWspulne.TVK_TeleKey(2, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return "";
                }
                if (bajt != 0)
                {
                    wynik += Encoding.GetEncoding(0).GetString(new byte[] { (byte)bajt });
                }
            }
            return wynik;
        }

        /// <summary>
        /// odczyt nazwy z klucza USB
        /// </summary>        
        /// <returns>odczytane dane lub pusty string jeżeli wystąpił błąd</returns>
        public static string OdczytajNazweZKluczaUSB(TeleKeyTyp typ)
        {
            // Only type C has a name area (bytes 64 to 113); other types, including G, get an
            // empty string.
            if (typ == TeleKeyTyp.C)
            {
                ushort bajt = 0;
                ushort ilosc = 0;
                string wynik = "";
                ushort indeksOffsetu = 64;

                for (indeksOffsetu = 64; indeksOffsetu < 114; indeksOffsetu++)
                {
                    bool status = funkcjeWspulne.TVK_TeleKey(2, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                    if (ilosc == 1)
                    {
                        return "";
                    }
                    if (bajt != 0)
                    {
                        wynik += Encoding.GetEncoding(0).GetString(new byte[] { (byte)bajt });
                    }
                }
                return wynik;
            }
            return "";

        }


        /// <summary>
        /// odczyt wersji z klucza USB
        /// </summary>        
        /// <returns>odczytany Char lub pusty string jeżeli wystopił błąd</returns>
        public static string OdczytajWersjeKluczaUSB(TeleKeyTyp typ)
        {
            // Only type C is handled; other types get null. A single read at offset 120 decides
            // the result: a call reporting ilosc 1 yields "128", any other outcome yields "256".
            if (typ == TeleKeyTyp.C)
            {
                ushort bajt = 0;
                ushort ilosc = 0;
                ushort indeksOffsetu = 120;
                string wersja = "???";


                // The byte read here is not used; only ilosc decides the returned text.
                bool status = funkcjeWspulne.TVK_TeleKey(2, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return "128";
                }
                wersja = "256";

                return wersja;
            }
            return null;


        }

        /// <summary> odczyt rozszezonych danych z klucza USB
        /// </summary>        
        /// <returns>odczytane rozszerzone dane lub pusty string jeżeli wystąpił błąd</returns>
        public static Dictionary<string, string> OdczytajRozszezoneDaneZkluczaUSB(TeleKeyTyp typ)
        {



            // For non-G keys the extended area is bytes 120 to 251 (132 bytes). Any failed byte
            // read returns null, not an empty dictionary.
            if (typ == TeleKeyTyp.G)
                return OdczytajRozszezoneDanezKluczaUSB_G();




            ushort bajt = 0;
            ushort ilosc = 0;
            string wynikSuma = "";
            ushort indeksOffsetu = 120;
            for (indeksOffsetu = 120; indeksOffsetu < 252; indeksOffsetu++)
            {
                bool status = funkcjeWspulne.TVK_TeleKey(2, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return null;
                }
                // NUL bytes are dropped, so the zero padding written by
                // ZapiszRozszezoneDaneDoKluczaUSB is gone before splitting.
                if (bajt != 0)
                {
                    wynikSuma += Encoding.GetEncoding(0).GetString(new byte[] { (byte)bajt });
                }
            }


            Dictionary<string, string> rozszezoneDane = new Dictionary<string, string>();
            List<string> wynikPodzielony = new List<string>();

            // Fields are separated by char 1, and missing trailing fields are filled with empty
            // strings up to 7, so all seven dictionary keys are always present. For example,
            // "A\x0001B" splits into two entries and five empty ones are added.
            wynikPodzielony.AddRange(wynikSuma.Split('\x0001'));
            while (wynikPodzielony.Count < 7)
                wynikPodzielony.Add("");
            // The order Miasto, KodPocztowy, Ulica, Telefon, Fax, Email, Panstwo must match the
            // order used by the writer.
            rozszezoneDane.Add("Miasto", wynikPodzielony[0]);
            rozszezoneDane.Add("KodPocztowy", wynikPodzielony[1]);
            rozszezoneDane.Add("Ulica", wynikPodzielony[2]);
            rozszezoneDane.Add("Telefon", wynikPodzielony[3]);
            rozszezoneDane.Add("Fax", wynikPodzielony[4]);
            rozszezoneDane.Add("Email", wynikPodzielony[5]);
            rozszezoneDane.Add("Panstwo", wynikPodzielony[6]);


            return rozszezoneDane;
        }

        /// <summary> odczyt rozszezonych danych z klucza USB
        /// </summary>        
        /// <returns>odczytane rozszerzone dane lub pusty string jeżeli wystąpił błąd</returns>
        public static string OdczytajPeselKluczaUSB(TeleKeyTyp typ)
        {


            // Non-G keys hold this value in bytes 114 to 119.
            if (typ == TeleKeyTyp.G)
                return OdczytajPeselZKluczaUSB_G();



            ushort bajt = 0;
            ushort ilosc = 0;
            string pesel = "";
            //6 bajtów odczyt
            for (ushort indeksOffsetu = 114; indeksOffsetu < 120; indeksOffsetu++)
            {
                bool status = funkcjeWspulne.TVK_TeleKey(2, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return "";
                }
                // Each byte is decoded on its own and kept only if it is a letter or digit, so
                // padding and separator bytes are dropped.
                char znak = Encoding.GetEncoding(0).GetString(new byte[] { (byte)bajt })[0];
                if (Char.IsLetterOrDigit(znak))
                    pesel = pesel + znak;
            }

            return pesel;
        }

        /// <summary>
        /// zapis rozszezonych danych do klucza USB
        /// </summary>
        /// <returns>true jeżeli operacja przebiegła pomyślnie, false w przypadku niepowodzenia</returns>
        public static bool ZapiszRozszezoneDaneDoKluczaUSB(TeleKeyTyp typ, Dictionary<string, string> daneSparsowane)
        {

            if (typ == TeleKeyTyp.G)
                return ZapiszRozszezoneDaneDoKluczaUSB_G(daneSparsowane);


            ushort bajt = 0;
            ushort ilosc = 0;
            ushort indeksOffsetu = 0;
            string wynikJednybajt = "";

            // Non-G writers follow one sequence: a code 5 call, one code 3 call per byte where
            // ilosc 1 means failure, then a code 4 call whose ilosc decides the result.
            bool status = funkcjeWspulne.TVK_TeleKey(5, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);

            //dlugość obszary na dane w kluczu
            int dlugosc = 132;//132
            // Each further field is appended only if the text stays under 132 characters. A field
            // that does not fit is skipped, but a later shorter one may still be added: with 125
            // characters so far, a 10-character phone is skipped (136) while a 4-character fax is
            // taken (130).
            wynikJednybajt = daneSparsowane["Miasto"];
            if ((wynikJednybajt + "\x0001" + daneSparsowane["KodPocztowy"]).Length < dlugosc)
                wynikJednybajt = wynikJednybajt + "\x0001" + daneSparsowane["KodPocztowy"];
            if ((wynikJednybajt + "\x0001" + daneSparsowane["Ulica"]).Length < dlugosc)
                wynikJednybajt = wynikJednybajt + "\x0001" + daneSparsowane["Ulica"];
            if ((wynikJednybajt + "\x0001" + daneSparsowane["Telefon"]).Length < dlugosc)
                wynikJednybajt = wynikJednybajt + "\x0001" + daneSparsowane["Telefon"];
            if ((wynikJednybajt + "\x0001" + daneSparsowane["Fax"]).Length < dlugosc)
                wynikJednybajt = wynikJednybajt + "\x0001" + daneSparsowane["Fax"];
            if ((wynikJednybajt + "\x0001" + daneSparsowane["Email"]).Length < dlugosc)
                wynikJednybajt = wynikJednybajt + "\x0001" + daneSparsowane["Email"];
            if ((wynikJednybajt + "\x0001" + daneSparsowane["Panstwo"]).Length < dlugosc)
                wynikJednybajt = wynikJednybajt + "\x0001" + daneSparsowane["Panstwo"];
            if (wynikJednybajt.Length > dlugosc)
                wynikJednybajt = wynikJednybajt.Substring(1, dlugosc);


            indeksOffsetu = 120;
            // Positions past the end of the text are written as 0, so the whole 132-byte area is
            // overwritten. Each character is encoded separately with the default code page, and
            // only its first byte is kept.
            for (int bajtyIndex = 0; bajtyIndex < dlugosc; bajtyIndex++)
            {
                if (bajtyIndex >= wynikJednybajt.Length)
                    bajt = 0;
                else
                    bajt = Encoding.GetEncoding(0).GetBytes(wynikJednybajt[bajtyIndex].ToString())[0];

                status = funkcjeWspulne.TVK_TeleKey(3, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return false;
                }
                indeksOffsetu++;
            }
            status = funkcjeWspulne.TVK_TeleKey(4, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
            if (ilosc == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// zapis Nazwy do klucza USB
        /// </summary>
        /// <returns>true jeżeli operacja przebiegła pomyślnie, false w przypadku niepowodzenia</returns>
        public static bool ZapiszNazweDoKluczaUSB(TeleKeyTyp typ, string nazwa)
        {
            if (typ == TeleKeyTyp.G)
                return ZapiszNazweDoKluczaUSB_G(nazwa);

            // On non-G keys the name occupies bytes 64 to 113, and shorter names are padded with
            // zero bytes.
            int dlugosc = 50;
            if (nazwa.Length > dlugosc)
                nazwa = nazwa.Substring(1, dlugosc);
            ushort bajt = 0;
            ushort ilosc = 0;
            ushort indeksOffsetu = 0;
            bool status = funkcjeWspulne.TVK_TeleKey(5, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
            indeksOffsetu = 64;
            for (int bajtyIndex = 0; bajtyIndex < dlugosc; bajtyIndex++)
            {
                if (bajtyIndex >= nazwa.Length)
                    bajt = 0;
                else
                    bajt = Encoding.GetEncoding(0).GetBytes(nazwa[bajtyIndex].ToString())[0];

                status = funkcjeWspulne.TVK_TeleKey(3, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return false;
                }
                indeksOffsetu++;
            }
            status = funkcjeWspulne.TVK_TeleKey(4, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
            if (ilosc == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// zapis numeru SN do klucza USB
        /// </summary>        
        /// <returns>true jeżeli operacja przebiegła pomyślnie, false w przypadku niepowodzenia</returns>
        public static bool ZapiszSNDoKluczaUSB(TeleKeyTyp typ, string SN)
        {
            if (typ == TeleKeyTyp.G)
                return ZapiszSNDoKluczaUSB_G(SN);

            // On non-G keys the SN occupies bytes 0 to 31, with zero bytes after a shorter value.
            int dlugosc = 32;
            if (SN.Length > dlugosc)
                SN = SN.Substring(1, 32);
            ushort bajt = 0;
            ushort ilosc = 0;
            ushort indeksOffsetu = 0;
            bool status = funkcjeWspulne.TVK_TeleKey(5, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
            indeksOffsetu = 0;
            for (int bajtyIndex = 0; bajtyIndex < dlugosc; bajtyIndex++)
            {
                if (bajtyIndex >= SN.Length)
                    bajt = 0;
                else
                    bajt = Encoding.GetEncoding(0).GetBytes(SN[bajtyIndex].ToString())[0];

                status = funkcjeWspulne.TVK_TeleKey(3, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return false;
                }
                indeksOffsetu++;
            }
            status = funkcjeWspulne.TVK_TeleKey(4, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
            if (ilosc == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// zapis numeru AK do klucza USB
        /// </summary>        
        /// <returns>true jeżeli operacja przebiegła pomyślnie, false w przypadku niepowodzenia</returns>
        public static bool ZapiszAKDoKluczaUSB(TeleKeyTyp typ, string AK)
        {
            if (typ == TeleKeyTyp.G)
                return ZapiszAKDoKluczaUSB_G(AK);


            // The AK occupies bytes 32 to 63, directly after the SN area.
            int dlugosc = 32;
            if (AK.Length > dlugosc)
                AK = AK.Substring(1, 32);
            ushort bajt = 0;
            ushort ilosc = 0;
            ushort indeksOffsetu = 0;
            bool status = funkcjeWspulne.TVK_TeleKey(5, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
            indeksOffsetu = 32;
            for (int bajtyIndex = 0; bajtyIndex < dlugosc; bajtyIndex++)
            {
                if (bajtyIndex >= AK.Length)
                    bajt = 0;
                else
                    bajt = Encoding.GetEncoding(0).GetBytes(AK[bajtyIndex].ToString())[0];

                status = funkcjeWspulne.TVK_TeleKey(3, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
                if (ilosc == 1)
                {
                    return false;
                }
                indeksOffsetu++;
            }
            status = funkcjeWspulne.TVK_TeleKey(4, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref ilosc, ref indeksOffsetu, ref bajt);
            if (ilosc == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// sprawdza czy program jest zarejestrowany
        /// </summary>
        /// <param name="RejestracjaProgramu">dane rejestracji programu</param>
        /// <returns> true - poprawna rejestracja, false - nieprawidłowy numer AK</returns>
        public static bool SprawdzCzyZarejestrowany(ref FunkcjeWewnetrzne.KlasaRejestracjeProgramu RejestracjaProgramu)
        {
            // typProgramu comes from the first two AK characters; for example, "03..." gives 3,
            // which makes DajHIDCPU use the raw ProcessorId. An unparsable prefix leaves 0 and
            // selects the hashed fingerprint. A non-empty AK must have at least two characters for
            // Substring.
            int typProgramu = 0;
            if (RejestracjaProgramu.AK != null && RejestracjaProgramu.AK.Length > 0)
                int.TryParse(RejestracjaProgramu.AK.Substring(0, 2), out typProgramu);

            // NrPublic is decremented and NrWywolania incremented on every call regardless of
            // outcome; the second NrWywolania increment happens only after the AK matches.
            RejestracjaProgramu.DaneUrzytkownika.NrPublic--;
            string Nazwa = RejestracjaProgramu.DaneUrzytkownika.Nazwa;
            string pesel = "";
            //rejestracja przez klucz i hid
            if (RejestracjaProgramu.TeleKeyEnable != TeleKeyTyp.Nan)
                pesel = OdczytajPeselKluczaUSB(RejestracjaProgramu.TeleKeyEnable);
            else //rejestracja przez HID
                pesel = DajHIDCPU(typProgramu);
            RejestracjaProgramu.SN.NrWywolania++;
            string SN = RejestracjaProgramu.SN.SN;
            // The AK regenerated from type, name, identity and SN must equal the stored AK
            // exactly. The SN's program mask must then share a bit with IDProgramu.
            if (funkcjeWspulne.GenerujAK(typProgramu, Nazwa, pesel, SN) == RejestracjaProgramu.AK)
            {
                RejestracjaProgramu.SN.NrWywolania++;
                if ((RejestracjaProgramu.SN.Programy & RejestracjaProgramu.IDProgramu) > 0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }







        /// <summary>
        /// G keys use this layout: bytes 0 to 7 hold the value read by OdczytajPeselZKluczaUSB_G, 8
        /// to 39 the SN, 40 to 71 the AK, and 72 to 1022 the extended data. The buffer is pinned so
        /// TVK_TeleKeyTMP can write through its address, and it is freed right after. The result is
        /// not trimmed, and ASCII decoding turns bytes above 127 into '?'.
        /// </summary>
        public static string OdczytajSNZKluczaUSB_G()
        {
            UInt16 dlugosc = 32;
            UInt16 offset = 8;
            //odczyt SN z klucza 32 bajty
            byte[] wynik = new byte[dlugosc];
            GCHandle PinnedArray = GCHandle.Alloc(wynik, GCHandleType.Pinned);
            funkcjeWspulne.TVK_TeleKeyTMP(6, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref dlugosc, ref offset, PinnedArray.AddrOfPinnedObject());
            PinnedArray.Free();
            return Encoding.ASCII.GetString(wynik);
        }

        /// <summary>
        /// Reads the 32-byte AK area at offset 40, the same way the SN reader does.
        /// </summary>
        public static string OdczytajAKZKluczaUSB_G()
        {
            UInt16 dlugosc = 32;
            UInt16 offset = 40;
            //odczyt AK z klucza 32 bajty
            byte[] wynik = new byte[dlugosc];
            GCHandle PinnedArray = GCHandle.Alloc(wynik, GCHandleType.Pinned);
            funkcjeWspulne.TVK_TeleKeyTMP(6, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref dlugosc, ref offset, PinnedArray.AddrOfPinnedObject());
            PinnedArray.Free();
            return Encoding.ASCII.GetString(wynik);
        }

        /// <summary>
        /// Unlike the SN and AK readers, this result is trimmed and its NULs removed.
        /// </summary>
        public static string OdczytajPeselZKluczaUSB_G()
        {
            UInt16 dlugosc = 8;
            UInt16 offset = 0;
            //odczyt z klucza 8 bajtów
            byte[] wynik = new byte[dlugosc];
            GCHandle PinnedArray = GCHandle.Alloc(wynik, GCHandleType.Pinned);
            funkcjeWspulne.TVK_TeleKeyTMP(6, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref dlugosc, ref offset, PinnedArray.AddrOfPinnedObject());
            PinnedArray.Free();
            string pesel = Encoding.ASCII.GetString(wynik);
            pesel = pesel.Trim().Replace("\0", null);
            return pesel;
        }

        /// <summary>
        /// SN must be exactly 32 characters. ASCII encoding gives one byte per character (non-ASCII
        /// becomes '?'), so the array is 32 bytes and is written as four 8-byte blocks at offsets
        /// 8, 16, 24 and 32.
        /// </summary>
        public static bool ZapiszSNDoKluczaUSB_G(string SN)
        {
            UInt16 dlugoscSN = 32;
            if (SN.Length != dlugoscSN)
                return false;

            UInt16 offset = 8;
            byte[] wynik = Encoding.ASCII.GetBytes(SN); //dlugość zawsze 32 bajty
            for (UInt16 i = 0; i < wynik.Length; )
            {
                UInt16 dlugoscBloku = 8;
                byte[] bajtySN = new byte[dlugoscBloku];
                Array.Copy(wynik, i, bajtySN, 0, dlugoscBloku);
                funkcjeWspulne.TVK_TeleKey(7, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref dlugoscBloku, ref offset, ref bajtySN);
                // A returned length of 1 marks a failed block; blocks written before it stay on
                // the key.
                if (dlugoscBloku == 1)
                {
                    return false;//nie można zapisać danych do klucza
                }
                i += Convert.ToUInt16(bajtySN.Length);
                offset += Convert.ToUInt16(bajtySN.Length);
            }
            return true;
        }

        /// <summary>
        /// Same block scheme as the SN writer, at offsets 40, 48, 56 and 64.
        /// </summary>
        public static bool ZapiszAKDoKluczaUSB_G(string AK)
        {
            UInt16 dlugoscAK = 32;
            if (AK.Length != dlugoscAK)
                return false;

            UInt16 offset = 40;
            byte[] wynik = Encoding.ASCII.GetBytes(AK); //dlugość zawsze 32 bajty
            for (UInt16 i = 0; i < wynik.Length; )
            {
                UInt16 dlugoscBloku = 8;
                byte[] bajtyAK = new byte[dlugoscBloku];
                Array.Copy(wynik, i, bajtyAK, 0, dlugoscBloku);
                funkcjeWspulne.TVK_TeleKey(7, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref dlugoscBloku, ref offset, ref bajtyAK);
                if (dlugoscBloku == 1)
                {
                    return false;//nie można zapisać danych do klucza
                }
                i += Convert.ToUInt16(bajtyAK.Length);
                offset += Convert.ToUInt16(bajtyAK.Length);
            }
            return true;
        }

        public static Dictionary<string, string> OdczytajRozszezoneDanezKluczaUSB_G()
        {

            try
            {
                // Reads from offset 72 in 64-byte requests, shortening the request near the end so
                // it stops at 1023. For example, after 14 full blocks the offset is 968, and the
                // next request asks for 55 bytes.
                UInt16 dlugoscBajtow = 64;
                UInt16 dlugoscBloku = 64;
                UInt16 offset = 72;
                StringBuilder wynikCaly = new StringBuilder();
                while (offset < 1023)
                {
                    byte[] wynik = new byte[dlugoscBloku];
                    funkcjeWspulne.TVK_TeleKey(6, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref dlugoscBajtow, ref offset, ref wynik);
                    // Each buffer is 64 bytes, so a shorter request leaves zeros at its end; those
                    // are removed with the other NULs before splitting.
                    wynikCaly.Append(Encoding.GetEncoding(0).GetString(wynik));
                    offset += Convert.ToUInt16(wynik.Length);
                    if ((1023 - offset) < dlugoscBloku)
                        dlugoscBajtow = Convert.ToUInt16(1023 - offset);
                    else
                        dlugoscBajtow = dlugoscBloku;
                }





                List<string> wynikPodzielony = new List<string>();

                wynikCaly = wynikCaly.Replace("\0", null);
                wynikPodzielony.AddRange(wynikCaly.ToString().Split('\x0001'));
                // The G layout has eight fields with Nazwa first, unlike the seven-field non-G
                // layout; missing fields become empty strings.
                while (wynikPodzielony.Count < 8)
                    wynikPodzielony.Add("");
                Dictionary<string, string> rozszezoneDane = new Dictionary<string, string>();
                rozszezoneDane.Add("Nazwa", wynikPodzielony[0]);
                rozszezoneDane.Add("Miasto", wynikPodzielony[1]);
                rozszezoneDane.Add("KodPocztowy", wynikPodzielony[2]);
                rozszezoneDane.Add("Ulica", wynikPodzielony[3]);
                rozszezoneDane.Add("Telefon", wynikPodzielony[4]);
                rozszezoneDane.Add("Fax", wynikPodzielony[5]);
                rozszezoneDane.Add("Email", wynikPodzielony[6]);
                rozszezoneDane.Add("Panstwo", wynikPodzielony[7]);

                return rozszezoneDane;
            }
            catch (Exception)
            {
                // Any exception gives null rather than a partial dictionary.
                return null;
            }
        }

        public static bool ZapiszRozszezoneDaneDoKluczaUSB_G(Dictionary<string, string> daneSparsowane)
        {
            // Joins eight fields with char 1 in the order the reader expects. Every key must be
            // present in daneSparsowane, or the indexer throws.
            StringBuilder ciagZnakow = new StringBuilder();

            ciagZnakow.Append(daneSparsowane["Nazwa"] + '\x0001');
            ciagZnakow.Append(daneSparsowane["Miasto"] + '\x0001');
            ciagZnakow.Append(daneSparsowane["KodPocztowy"] + '\x0001');
            ciagZnakow.Append(daneSparsowane["Ulica"] + '\x0001');
            ciagZnakow.Append(daneSparsowane["Telefon"] + '\x0001');
            ciagZnakow.Append(daneSparsowane["Fax"] + '\x0001');
            ciagZnakow.Append(daneSparsowane["Email"] + '\x0001');
            ciagZnakow.Append(daneSparsowane["Panstwo"]);
            UInt16 dlugoscBloku = 8;
            UInt16 offset = 72;//przerwa na miejsce na SN i AK
            // Padding to 951 characters (1023 minus 72) makes the text cover the whole area, so
            // old data is overwritten. Longer text is not cut here, but only its first 951
            // characters are written.
            while (ciagZnakow.Length < (1023 - offset))
                ciagZnakow.Append("\0");
            string ciagZnakow2 = ciagZnakow.ToString();
            // Written in 8-byte blocks. Since 951 = 118 × 8 + 7, the last block starts at offset
            // 1016, is 7 bytes long and ends at 1023.
            while (offset < 1023)
            {
                byte[] wynik = new byte[dlugoscBloku];

                // The character index is offset minus 72, so text position tracks key position
                // only while each character encodes to one byte.
                Encoding.GetEncoding(0).GetBytes(ciagZnakow2, Convert.ToInt32(offset - 72), Convert.ToInt32(dlugoscBloku), wynik, 0);
                bool status = funkcjeWspulne.TVK_TeleKey(7, funkcjeWspulne.PASS1, funkcjeWspulne.PASS2, ref dlugoscBloku, ref offset, ref wynik);
                // Here failure comes from the call's return value rather than from a returned
                // block length of 1.
                if (!status)
                {
                    return false;
                }
                offset += Convert.ToUInt16(wynik.Length);
                dlugoscBloku = Convert.ToUInt16(1023 - offset);
                if (dlugoscBloku > 8)
                    dlugoscBloku = 8;
            }
            return true;
        }

        public static bool ZapiszNazweDoKluczaUSB_G(string nazwa)
        {
            // For G keys the name travels as the first field of the extended data written by
            // ZapiszRozszezoneDaneDoKluczaUSB_G. This method writes nothing and returns false.
            return false;
        }




    }




}
