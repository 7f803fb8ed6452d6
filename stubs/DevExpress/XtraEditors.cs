// Stand-in for the DevExpress editors, on plain System.Windows.Forms: only the members that this
// module's files use. Look-and-feel settings are kept, not acted on.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }

        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.LookAndFeel;

    public class XtraUserControl : UserControl
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraForm : Form
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary> Scales MinimumSize and MaximumSize with the bounds, as the .NET Framework does;
        /// Mono keeps them, so a button of fixed size would not shrink with its screen.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Size min = MinimumSize, max = MaximumSize;
            MinimumSize = Size.Empty;
            MaximumSize = Size.Empty;
            base.ScaleControl(factor, specified);
            MaximumSize = Size.Round(new SizeF(max.Width * factor.Width, max.Height * factor.Height));
            MinimumSize = Size.Round(new SizeF(min.Width * factor.Width, min.Height * factor.Height));
        }
    }

    /// <summary> A titled box; its caption is its Text.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary> Editor settings: ReadOnly acts on the editor it belongs to.
    /// </summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextBox _editor;

        public RepositoryItemTextEdit(TextBox editor)
        {
            _editor = editor;
        }

        public bool ReadOnly
        {
            get { return _editor.ReadOnly; }
            set { _editor.ReadOnly = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
    }

    /// <summary> A date typed as text; ControlData fills it with the current time when empty.
    /// </summary>
    public class DateEdit : TextEdit
    {
    }

    /// <summary> The user's answer comes back as the DialogResult of the button pressed; closing
    /// the box gives Cancel (No for a yes/no box).
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            using (var box = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Location = new Point(12, 12) };
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(3, 3, 3, 12) });
                var row = new FlowLayoutPanel { AutoSize = true };
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel:
                        row.Controls.Add(Button("确定", DialogResult.OK));
                        box.CancelButton = Button("取消", DialogResult.Cancel);
                        row.Controls.Add((Control)box.CancelButton);
                        break;
                    case MessageBoxButtons.YesNo:
                        row.Controls.Add(Button("是", DialogResult.Yes));
                        row.Controls.Add(Button("否", DialogResult.No));
                        break;
                    default:
                        row.Controls.Add(Button("确定", DialogResult.OK));
                        break;
                }
                layout.Controls.Add(row);
                box.Controls.Add(layout);
                box.ClientSize = new Size(layout.PreferredSize.Width + 24, layout.PreferredSize.Height + 24);
                box.AcceptButton = (IButtonControl)row.Controls[0];
                DialogResult result = box.ShowDialog();
                if (buttons == MessageBoxButtons.YesNo && result == DialogResult.Cancel)
                {
                    result = DialogResult.No;
                }
                return result;
            }
        }

        private static Button Button(string text, DialogResult result)
        {
            return new Button { Text = text, DialogResult = result };
        }
    }
}
