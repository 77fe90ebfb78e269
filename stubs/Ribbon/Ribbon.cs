// Stand-in for the third-party ribbon control library used by MainForm, built from plain WinForms
// controls: the Ribbon is a TabControl with a page per RibbonTab, each RibbonPanel is a
// FlowLayoutPanel on its page, and each item is a Button, CheckBox or Label. It offers only what
// MainForm and its designer use, plus the Control and PerformClick members that tests need.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public enum RibbonElementSizeMode
    {
        Large
    }

    public class RibbonForm : Form
    {
    }

    /// <summary>A list whose elements' controls are added to a parent control as the elements are added.</summary>
    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Control parent;
        private readonly Func<T, Control> controlOf;

        internal RibbonCollection(Control parent, Func<T, Control> controlOf)
        {
            this.parent = parent;
            this.controlOf = controlOf;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            parent.Controls.Add(controlOf(item));
            parent.Controls.SetChildIndex(controlOf(item), index);
        }
    }

    public class Ribbon : Control
    {
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
        private readonly PictureBox orb = new PictureBox { Dock = DockStyle.Left, Padding = new Padding(4) };

        public Ribbon()
        {
            Dock = DockStyle.Top;
            Controls.Add(tabControl);
            Controls.Add(orb);
            Tabs = new RibbonCollection<RibbonTab>(tabControl, tab => tab.Control);
        }

        public RibbonCollection<RibbonTab> Tabs { get; }

        /// <summary>The selected tab; setting it selects that tab's page, as a click on its header would.</summary>
        public RibbonTab ActiveTab
        {
            get => Tabs.FirstOrDefault(tab => tab.Control == tabControl.SelectedTab);
            set => tabControl.SelectedTab = value.Control;
        }

        public Image OrbImage
        {
            get => orb.Image;
            set
            {
                orb.Image = value;
                orb.Width = value == null ? 0 : value.Width + 8;
            }
        }

        // Kept but not shown.
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; } = new RibbonQuickAccessToolbar();
        public bool Minimized { get; set; }
        public Padding TabsMargin { get; set; }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            orb.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Right : DockStyle.Left;
        }
    }

    /// <summary>Never shown; a Control only so that it has the properties the designer sets.</summary>
    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool Visible { get; set; }
    }

    public class RibbonTab
    {
        private readonly FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonTab()
        {
            Control.Controls.Add(row);
            Panels = new RibbonCollection<RibbonPanel>(row, panel => panel.Control);
        }

        public TabPage Control { get; } = new TabPage();
        public RibbonCollection<RibbonPanel> Panels { get; }

        public string Text
        {
            get => Control.Text;
            set => Control.Text = value;
        }
    }

    public class RibbonPanel
    {
        private bool visible = true;

        public RibbonPanel()
        {
            Items = new RibbonCollection<RibbonItem>(Control, item => item.Control);
        }

        /// <summary>Items flow down in columns, so small items such as check boxes stack.</summary>
        public FlowLayoutPanel Control { get; } = new FlowLayoutPanel
        {
            FlowDirection = FlowDirection.TopDown,
            AutoSize = true,
            MinimumSize = new Size(0, 110),
            MaximumSize = new Size(0, 110),
            BorderStyle = BorderStyle.FixedSingle
        };

        public RibbonCollection<RibbonItem> Items { get; }
        public string Text { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public bool ButtonMoreEnabled { get; set; }

        public bool Visible
        {
            get => visible;
            set => Control.Visible = visible = value;
        }
    }

    public abstract class RibbonItem
    {
        protected RibbonItem(Control control)
        {
            Control = control;
        }

        /// <summary>The WinForms control that stands in for this item.</summary>
        public Control Control { get; }

        public string Text
        {
            get => Control.Text;
            set => Control.Text = value;
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        public RibbonSeparator()
            : base(new Label { AutoSize = false, BorderStyle = BorderStyle.Fixed3D, Size = new Size(2, 100) })
        {
        }
    }

    public class RibbonButton : RibbonItem
    {
        private readonly Button button;

        public RibbonButton()
            : this(new Button
            {
                AutoSize = true,
                FlatStyle = FlatStyle.Flat,
                FlatAppearance = { BorderSize = 0 },
                TextImageRelation = TextImageRelation.ImageAboveText
            })
        {
        }

        private RibbonButton(Button button)
            : base(button)
        {
            this.button = button;
            button.Click += (sender, e) => Click?.Invoke(this, e);
        }

        public event EventHandler Click;

        public Image Image
        {
            get => button.Image;
            set => button.Image = value;
        }

        public Image SmallImage { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }

        /// <summary>Clicks the button as a user would: nothing happens unless it is visible and enabled.</summary>
        public void PerformClick()
        {
            button.PerformClick();
        }
    }

    public class RibbonCheckBox : RibbonItem
    {
        private readonly Box box;
        private ToolTip toolTip;

        public RibbonCheckBox()
            : this(new Box { AutoSize = true })
        {
        }

        private RibbonCheckBox(Box box)
            : base(box)
        {
            this.box = box;
            // A click toggles the box first, then raises Click. Setting Checked raises no Click.
            box.Click += (sender, e) => CheckBoxCheckChanged?.Invoke(this, e);
        }

        /// <summary>Raised when the user clicks the box, not when code sets Checked.</summary>
        public event EventHandler CheckBoxCheckChanged;

        public bool Checked
        {
            get => box.Checked;
            set => box.Checked = value;
        }

        public string ToolTip
        {
            get => toolTip?.GetToolTip(box);
            set => (toolTip ?? (toolTip = new ToolTip())).SetToolTip(box, value);
        }

        /// <summary>Clicks the box as a user would: nothing happens unless it is visible and enabled.</summary>
        public void PerformClick()
        {
            box.PerformClick();
        }

        private sealed class Box : CheckBox
        {
            public void PerformClick()
            {
                if (CanSelect)
                {
                    OnClick(EventArgs.Empty);
                }
            }
        }
    }
}
