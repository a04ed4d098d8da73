/*
 * Exposes ListBox's protected RefreshItem so outside code can redraw one item.
 */
using System.Windows.Forms;

namespace VideoThumbnailer
{
    public class ExtendedListbox : ListBox
    {
        public void RefreshItemEx(int index)
        {
            RefreshItem(index);
        }
    }
}
