// Stand-in for the KMain UI toolkit's forms and dialogs: KForm, KDialog, KStyle, SplashScreen,
// ConfirmDialog, ErrorDialog and About, with only the members the program uses, built on plain
// Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KMain
{
    public class KForm : Form
    {
        bool resizable = true;

        public KForm()
        {
            BackColor = KStyle.K_NORMAL_BACK_COLOR;
            StartPosition = FormStartPosition.CenterParent;
        }

        public bool Resizable
        {
            get { return resizable; }
            set { resizable = value; FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog; }
        }

        public bool ShowBackImage { get; set; }
        public bool ShowMaximize { get { return MaximizeBox; } set { MaximizeBox = value; } }
        public bool ShowMinimize { get { return MinimizeBox; } set { MinimizeBox = value; } }
        public bool ShowTitleIcon { get { return ShowIcon; } set { ShowIcon = value; } }
    }

    public class KDialog : KForm
    {
        public KDialog()
        {
            Resizable = false;
            ShowMaximize = false;
            ShowMinimize = false;
            ShowInTaskbar = false;
        }

        /// <summary>Fades the dialog in when it opens.</summary>
        public bool FadeOnOpen { get; set; }

        public virtual DialogResult ShowKDialog()
        {
            if (FadeOnOpen)
            {
                Opacity = 0;
                Timer fade = new Timer { Interval = 20 };
                fade.Tick += (s, e) => { Opacity = Math.Min(1, Opacity + 0.2); if (Opacity >= 1) fade.Dispose(); };
                Shown += (s, e) => fade.Start();
            }
            return ShowDialog();
        }

        /// <summary>A label filling the dialog above its buttons.</summary>
        protected Label AddMessage(string text)
        {
            Label label = new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(8) };
            Controls.Add(label);
            return label;
        }

        protected Button NewButton(string text, DialogResult result)
        {
            Button button = new Button { Text = text, DialogResult = result, Width = 80 };
            return button;
        }
    }

    public static class KStyle
    {
        public enum K_STYLES { KMAIN_STYLE, Telvilor_1, CATEGORY5_2, Excel }
        public enum K_CATEGORY { FORM, CATEGORY5, WINDOWS }

        public static string K_PORGRAM_NAME = "";
        public static string K_PORGRAM_VERSION = "";
        public static string K_PORGRAM_RELEASE_DATE = "";

        public static Color K_NORMAL_BACK_COLOR = Color.White;
        public static Color K_USER_AREA_COLOR = Color.FromArgb(224, 224, 224);
        public static Color K_STYE_BUTTON_NORMAL = Color.FromArgb(110, 170, 60);
        public static Color K_STYE_BUTTON_OVER = Color.FromArgb(200, 230, 170);

        /// <summary>Every style here has the colours above, so there is nothing to switch.</summary>
        public static void SetStyle(K_STYLES style, K_CATEGORY category)
        {
        }
    }

    public class SplashScreen : KDialog
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 160);
            BackColor = KStyle.K_STYE_BUTTON_NORMAL;
            ForeColor = Color.White;
            Label label = AddMessage(KStyle.K_PORGRAM_NAME + Environment.NewLine + "Version " + KStyle.K_PORGRAM_VERSION);
            label.Font = new Font(Font.FontFamily, 14, FontStyle.Bold);
            Timer close = new Timer { Interval = 1500 };
            close.Tick += (s, e) => { close.Stop(); if (CloseOnFinish) Close(); };
            Shown += (s, e) => close.Start();
        }

        /// <summary>Closes the splash by itself once it has been shown for a moment.</summary>
        public bool CloseOnFinish { get; set; }
    }

    public class ConfirmDialog : KDialog
    {
        public enum DIALOG_ICON { ERROR_ICON, Warning, Error }
        public enum BUTTONS_TEXT { OkCancel, YesNo }

        readonly Label message;
        readonly PictureBox icon = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage, Visible = false };
        readonly Button ok, cancel;
        DIALOG_ICON dialogIcon;
        BUTTONS_TEXT buttonsText;

        public ConfirmDialog()
        {
            ClientSize = new Size(380, 140);
            message = AddMessage("");
            Controls.Add(icon);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            ok = NewButton("OK", DialogResult.OK);
            cancel = NewButton("Cancel", DialogResult.Cancel);
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void setText(string title, string text)
        {
            Text = title;
            message.Text = text;
        }

        public DIALOG_ICON Dialog_icon
        {
            get { return dialogIcon; }
            set { dialogIcon = value; icon.Image = (value == DIALOG_ICON.Warning ? SystemIcons.Warning : SystemIcons.Error).ToBitmap(); }
        }

        /// <summary>Shows the dialog icon beside the text.</summary>
        public new bool ShowIcon
        {
            get { return icon.Visible; }
            set { icon.Visible = value; }
        }

        public void showCancelButton(bool show)
        {
            cancel.Visible = show;
            CancelButton = show ? cancel : ok;
        }

        /// <summary>YesNo names the buttons Yes and No; Yes answers OK and No answers Cancel.</summary>
        public BUTTONS_TEXT DialogButtonsText
        {
            get { return buttonsText; }
            set
            {
                buttonsText = value;
                ok.Text = value == BUTTONS_TEXT.YesNo ? "Yes" : "OK";
                cancel.Text = value == BUTTONS_TEXT.YesNo ? "No" : "Cancel";
            }
        }
    }

    public class ErrorDialog : ConfirmDialog
    {
        public ErrorDialog(string text, bool showIcon)
        {
            setText("Error", text);
            Dialog_icon = DIALOG_ICON.Error;
            ShowIcon = showIcon;
            showCancelButton(false);
        }
    }

    public class About : ConfirmDialog
    {
        public About()
        {
            setText("About", KStyle.K_PORGRAM_NAME + Environment.NewLine + "Version " + KStyle.K_PORGRAM_VERSION
                + Environment.NewLine + "Released " + KStyle.K_PORGRAM_RELEASE_DATE);
            showCancelButton(false);
        }
    }
}
