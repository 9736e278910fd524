// Replacement for the Infragistics controls, which no registry serves: only the members that src/ calls,
// written from those calls on plain Windows Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum HAlign { Default, Left, Center, Right }

    public class Appearance
    {
        public HAlign TextHAlign;
        public Color BackColor;
    }

    /// <summary>Data value (as text) to the text shown for it.</summary>
    public class ValueList
    {
        public readonly Dictionary<string, string> ValueListItems = new Dictionary<string, string>();
    }

    public class ValueListsCollection : Dictionary<string, ValueList>
    {
        public ValueList Add(string key)
        {
            ValueList list = new ValueList();
            Add(key, list);
            return list;
        }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button { }

    public class UltraLabel : Label { }
}
