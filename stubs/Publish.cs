// Stand-ins for ClickOnce deployment (System.Deployment.Application, which Mono leaves empty) and
// for the KMain.Publish helpers built on it. Here the program is never installed from the network,
// so there is nothing to update and no Add/Remove Programs entry to change.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed { get { return false; } }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application is not network deployed."); }
        }

        public bool IsFirstRun { get { return false; } }
    }
}

namespace KMain.Publish
{
    public static class PublishInstallationUtil
    {
        public static void SetAddRemoveProgramsIcon() { }
    }

    public class AppVersionUpdaterDialog : KDialog
    {
        public AppVersionUpdaterDialog()
        {
            Text = "Check for updates";
            ClientSize = new Size(360, 110);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public override DialogResult ShowKDialog()
        {
            Controls[0].Text = System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed
                ? "Checking for updates is not available here."
                : "This copy was not installed from the network," + Environment.NewLine + "so there are no updates to check for.";
            return ShowDialog();
        }
    }
}
