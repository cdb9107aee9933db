/*
 * Writes a small XML dictionary file and checks ClassDictionaries against it. Added words are kept
 * once and come back in alphabetical order, and an entry marked default cannot be deleted.
 * Deleting a whole list empties it, unless the list element itself is marked default.
 */
using System.IO;
using Xunit;

namespace RalvaVia.Tests
{
    public class DictionariesTests
    {
        [Fact]
        public void WordsAreAddedOnceDefaultEntriesStayAndAListCanBeDeleted()
        {
            string file = Pe5Protocol.TempPath("slowniki.xml");
            File.WriteAllText(file, "<Napisy><Obiekty><Obiekty0 default=\"true\">Szkoła</Obiekty0></Obiekty>"
                + "<Jednostki default=\"true\"><Jednostki0>m</Jednostki0></Jednostki></Napisy>");
            using (ClassDictionaries slowniki = new ClassDictionaries(file))
            {
                slowniki.AddToDic("Obiekty", "Przedszkole");
                slowniki.AddToDic("Obiekty", "Przedszkole");
                slowniki.AddToDic("Obiekty", "Hala");
                Assert.Equal(new[] { "Hala", "Przedszkole", "Szkoła" }, slowniki.GetDic("Obiekty"));

                Assert.False(slowniki.DeleteFromDic("Obiekty", "Szkoła"));
                Assert.True(slowniki.DeleteFromDic("Obiekty", "Hala"));
                // A second instance on the same file already sees the deletion, so each change is
                // written to the file straight away.
                Assert.Equal(new[] { "Przedszkole", "Szkoła" }, new ClassDictionaries(file).GetDic("Obiekty"));

                slowniki.DeleteDic("Obiekty");
                slowniki.DeleteDic("Jednostki");
            }
            ClassDictionaries zapisane = new ClassDictionaries(file);
            Assert.Empty(zapisane.GetDic("Obiekty"));
            Assert.Equal(new[] { "m" }, zapisane.GetDic("Jednostki"));
        }
    }
}
