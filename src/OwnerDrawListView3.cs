/*
 * Subclasses ListView so each instance starts with double buffering and owner drawing turned on,
 * and attaches a designer that hides the OwnerDraw property at design time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace OwnerDrawListView2
{
    [Designer(typeof(OwnerDrawListView3.ListViewDesigner))]
    public class OwnerDrawListView3 : ListView
    {
        public OwnerDrawListView3()
        {
            this.DoubleBuffered = true;
            OwnerDraw = true;
        }

        internal class ListViewDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            protected override void PostFilterProperties(System.Collections.IDictionary properties)
            {
                // Removing the entry keeps OwnerDraw out of the design-time property grid, so it
                // cannot be switched off there.
                properties.Remove("OwnerDraw");
                base.PostFilterProperties(properties);
            }
        }  
    }
}
