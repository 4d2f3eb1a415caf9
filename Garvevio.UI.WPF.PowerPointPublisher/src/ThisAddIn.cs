using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Tools;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class ThisAddIn
    {
        public static SizeF AutoScaleDimentions = new SizeF(96F, 96F);
        public static AutoScaleMode AutoScaleMode = AutoScaleMode.Dpi;

        public FormattingOptions ThisOptions = new FormattingOptions();
        public PublishingOptions ThisPublishingOption = new PublishingOptions();

        CustomTaskPane _loginPane;
        CustomTaskPane _publishPane;

        /// <summary>
        /// The login pane is shown first; its Load logs in with a stored token and then shows the
        /// publish pane.
        /// </summary>
        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            _loginPane = CustomTaskPanes.Add(new LoginControl(), PublishingOptions.GARVEVIONET);
            _publishPane = CustomTaskPanes.Add(new PublishControl(), PublishingOptions.GARVEVIONET);
            ShowLoginPane();
        }

        public void ShowLoginPane()
        {
            _publishPane.Visible = false;
            _loginPane.Visible = true;
        }

        public void ShowPublishPane()
        {
            _loginPane.Visible = false;
            _publishPane.Visible = true;
        }

        /// <summary>
        /// A fresh publish pane replaces the old one, so the next login loads its own customers.
        /// </summary>
        public bool Logout()
        {
            ThisPublishingOption.AuthToken = 0;
            ConfigManager.dppConfig.AuthToken = 0;
            CustomTaskPanes.Remove(_publishPane);
            _publishPane = CustomTaskPanes.Add(new PublishControl(), PublishingOptions.GARVEVIONET);
            ShowLoginPane();
            return true;
        }

        public void ApplyThemeColor(Control control)
        {
            control.BackColor = SystemColors.Control;
            control.ForeColor = SystemColors.ControlText;
        }

        public void Log(string message)
        {
            Trace.WriteLine(message);
        }

        #region VSTO generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }

        #endregion
    }
}
