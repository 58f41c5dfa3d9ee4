// Stand-in for Femiani's CoolTextBox (a CodeProject control, not served by any registry).
// A TextBox with Items of AutoCompleteEntry; the entries' match strings feed the box's autocomplete.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Femiani.Forms.UI.Input
{
    public class AutoCompleteEntry
    {
        public string DisplayName;
        public string[] MatchStrings;

        public AutoCompleteEntry(string name, params string[] matchList)
        {
            DisplayName = name;
            MatchStrings = matchList;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public class AutoCompleteEntryCollection : Collection<AutoCompleteEntry>
    {
        private readonly TextBox owner;

        public AutoCompleteEntryCollection(TextBox owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, AutoCompleteEntry item)
        {
            base.InsertItem(index, item);
            owner.AutoCompleteCustomSource.AddRange(item.MatchStrings);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.AutoCompleteCustomSource.Clear();
        }
    }

    public class CoolTextBox : TextBox
    {
        public AutoCompleteEntryCollection Items { get; }

        public CoolTextBox()
        {
            Items = new AutoCompleteEntryCollection(this);
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
    }
}
