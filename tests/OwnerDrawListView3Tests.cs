/*
 * Checks a list control two ways: shown on a real form, its DrawItem event must report both item
 * indexes; created on a design surface, its property descriptors must lack OwnerDraw.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using OwnerDrawListView2;
using Xunit;

public class OwnerDrawListView3Tests
{
    [Fact]
    public void DrawItemRunsForEachItem()
    {
        var form = new Form();
        var list = new OwnerDrawListView3();
        list.Items.Add("a");
        list.Items.Add("b");
        // A set, so repeated paints of one item count once.
        var drawn = new HashSet<int>();
        list.DrawItem += (sender, e) => drawn.Add(e.ItemIndex);
        form.Controls.Add(list);
        form.Show();
        list.Refresh();
        // Pumps queued paint messages so the handler runs before the assertion.
        Application.DoEvents();
        Assert.Equal(2, drawn.Count);
    }

    [Fact]
    public void DesignerHidesOwnerDraw()
    {
        var surface = new DesignSurface();
        surface.BeginLoad(typeof(Form));
        var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        var list = host.CreateComponent(typeof(OwnerDrawListView3));
        Assert.Null(TypeDescriptor.GetProperties(list)["OwnerDraw"]);
    }
}
