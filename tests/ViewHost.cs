/*
 * Hosts a library view in a shown window, as the frame does, and gives tests ways to find its
 * controls and act on them as a user would. ViewHost clears the dialog record, shows the window,
 * counts close requests for its invoke id and calls Init; the Ui extensions then type, choose,
 * press and click inside the controls the host found.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    /// <summary>A function's view opened as the frame opens it: in a shown window, then Init with the DTM object.</summary>
    public sealed class ViewHost<T> : IDisposable where T : Control, new()
    {
        /// <summary>
        /// Close requests carry this id, so only those meant for this view are counted.
        /// </summary>
        public const string InvokeId = "invoke-1";
        public readonly Session S;
        public readonly T View = new T { Dock = DockStyle.Fill };
        public readonly Form Window = new Form { ClientSize = new System.Drawing.Size(760, 650) };
        public int Closes;

        public ViewHost(Session s, string function)
        {
            S = s;
            // Cleared so that each test sees only the dialog requests made by its own view.
            Dlg.Asked.Clear();
            Window.Controls.Add(View);
            // Shown before Init so that Visible on child controls can be true, since WinForms
            // reports a control inside a hidden window as not visible.
            Window.Show();
            s.Dtm.CloseRequested += (o, id) => Closes += id == InvokeId ? 1 : 0;
            Assert.True(((IDtmActiveXControl)View).Init(InvokeId, function, s.Dtm));
        }

        /// <summary>
        /// Searches every level below the view; Single throws when the name is missing or occurs
        /// twice.
        /// </summary>
        public C Get<C>(string name) where C : Control => (C)View.Controls.Find(name, true).Single();

        /// <summary>The item-bound control of an item.</summary>
        public DTGLabelTextUnit Text(string item) => All<DTGLabelTextUnit>(View).Single(c => c.ObjectNameText == item);

        public DTGLblCmbUnit Combo(string item) => All<DTGLblCmbUnit>(View).Single(c => c.ObjectNameCombo == item);

        public CheckBox Check(string item) => All<DTGCheckBox>(View).Single(c => c.ObjectNameCheck == item).Controls.OfType<CheckBox>().Single();

        /// <summary>
        /// Walks the control tree depth first, a parent before its own children.
        /// </summary>
        private static C[] All<C>(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => (c is C me ? new[] { me } : new C[0]).Concat(All<C>(c))).ToArray();

        /// <summary>The frame closes the view's window.</summary>
        public void Close()
        {
            ((IDtmActiveXControl)View).PrepareToRelease();
            // The view is told to release before its window is disposed; Dispose alone skips that
            // step.
            Window.Dispose();
        }

        public void Dispose() => Window.Dispose();
    }

    /// <summary>What a user does with the library's controls.</summary>
    public static class Ui
    {
        public static void Type(this DTGLabelTextUnit box, string text) => box.Controls.OfType<TextBox>().Single().Text = text;

        public static string Shown(this DTGLabelTextUnit box) => box.Controls.OfType<TextBox>().Single().Text;

        public static string[] Choices(this DTGLblCmbUnit combo) => combo.Controls.OfType<ComboBox>().Single().Items.Cast<object>().Select(i => i.ToString()).ToArray();

        public static void Choose(this DTGLblCmbUnit combo, string text)
        {
            var list = combo.Controls.OfType<ComboBox>().Single();
            // A text that is not among the choices gives index -1, which clears the selection
            // instead of throwing.
            list.SelectedIndex = Array.IndexOf(combo.Choices(), text);
        }

        /// <summary>
        /// Buttons are counted from 1 in the order of the Controls collection.
        /// </summary>
        public static void Press(this DTGButtonControl buttons, int n) => buttons.Controls.OfType<Button>().ElementAt(n - 1).PerformClick();

        public static bool Shows(this DTGButtonControl buttons, int n) => buttons.Controls.OfType<Button>().ElementAt(n - 1).Visible;

        /// <summary>
        /// MenuStrip derives from ToolStrip, so it is left out to reach the tool bar; an unknown
        /// name gives null.
        /// </summary>
        public static ToolStripItem Tool(this DTGHeaderBar bar, string name) => bar.Controls.OfType<ToolStrip>().Single(t => !(t is MenuStrip)).Items[name];

        /// <summary>Clicks the tree node of this text, as the mouse does.</summary>
        public static void ClickNode(this RadTreeView tree, string text)
        {
            // Takes the first node of that text in depth-first order, hidden nodes included, and
            // throws if none matches.
            var node = All(tree.Nodes).First(n => n.Text == text);
            // The protected method is called through reflection; virtual dispatch reaches
            // RadTreeView's override, which selects the node and raises NodeMouseUp.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        /// <summary>
        /// Lists each node before its children, over the full collections, so hidden nodes are
        /// included.
        /// </summary>
        public static RadTreeNode[] All(RadTreeNodeCollection nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();
    }
}
