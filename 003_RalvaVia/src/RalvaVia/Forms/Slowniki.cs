/*
 * Holds dictionary entries read from a settings string collection as a bindable list. Each string
 * becomes a DictItem labelled by its first line, and ToStringCollection writes the full texts back
 * in list order.
 */
using System;

using System.Collections.Generic;

using System.Collections.Specialized;

using System.ComponentModel;


using System.Linq;

using System.Windows.Forms;





namespace RalvaVia.Forms

{
    internal class DictItem

    {

        private string name;

        private string contents;



        public string Name

        {

            get

            {

                // Name is the text before the first CRLF: "Kostka\r\nopis" gives "Kostka", and
                // text with no CRLF is returned whole.
                string[] src = this.contents.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                

                if(src != null && src.Length >= 0)

                {

                    return src[0];

                }

                else

                {

                    return this.contents;

                }

            }

        }



        public string Contents

        {

            get { return this.contents; }

            set { this.contents = value; }

        }



        public DictItem(string ItemContents)

        {

            

            this.Contents = ItemContents;

        }



    }



    internal class ClassDictItems

    {

        private BindingList<DictItem> items;



        public BindingList<DictItem> Items

        {

            get { return this.items; }

        }



        public ClassDictItems(StringCollection slowniki)

        {

            this.items = new BindingList<DictItem>();

            

            foreach(string itemContents in slowniki)

            {

                // Line endings are brought to CRLF so Name splits correctly. "a\nb" becomes
                // "a\r\nb"; "a\r\nb" first becomes "a\r\r\nb" and is then reduced back to
                // "a\r\nb".
                var Contents = itemContents.Replace("\n", "\r\n");

                Contents = Contents.Replace("\r\r", "\r");

                this.items.Add(new DictItem(Contents));



                

            }

        }



        public string GetItem(int itemIndex)

        {

            // Returns the entry's first line, or null when the index is at or past the end.
            return (itemIndex < this.Items.Count) ? this.Items[itemIndex].Name : null;

        }



        public void RemoveItem(int itemIndex)

        {

            // An index at or past the end is ignored without error.
            if(itemIndex < this.Items.Count)

            {

                this.Items.RemoveAt(itemIndex);

            }

        }



        public bool RemoveItem(DictItem item)

        {

            // Returns false when the item is not in the list.
            if (this.Items.Contains(item))

            {

                return this.Items.Remove(item);

            }



            return false;

        }



        public StringCollection ToStringCollection()

        {

            var collection = new StringCollection();

            foreach(var item in this.Items)

            {

                collection.Add(item.Contents);

            }



            return collection;

        }

    }

}
