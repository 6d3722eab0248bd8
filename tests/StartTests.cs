using System.IO;
using System.Linq;
using System.Windows.Forms;
using _850HXL_Controller;
using _850HXL_Controller.Properties;
using KMain.KControls;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowOpensWithControlsDisabledAndSavedLabels()
    {
        Ui.Run(() =>
        {
            // A null saved name must come back as "Label" once the form is built.
            UserResolutionsSettings.Default.Res1Name = null;
            using (var frm = new FrmMain())
            {
                Assert.Equal("Label", UserResolutionsSettings.Default.Res1Name);
                // The release date is expected to match the assembly file's last write time,
                // formatted day first.
                Assert.Equal(File.GetLastWriteTime(typeof(FrmMain).Assembly.Location).ToString("dd/MM/yyyy"), KMain.KStyle.K_PORGRAM_RELEASE_DATE);
                // Set inside the first form so that the second form shows it on kTogRes19.
                UserResolutionsSettings.Default.Res3Name = "Studio";
            }
            using (var frm = new FrmMain())
            {
                frm.Show();
                Assert.True(Ui.Until(() => frm.Visible));
                // Pumps pending messages so the labels are in place before they are read.
                Application.DoEvents();
                Assert.Equal("Studio", Ui.Get<KToggle>(frm, "kTogRes19").getLineText(1).text);
                Assert.Equal("ResName", Ui.Get<KToggle>(frm, "kTogRes19").getLineText(2).text);
                // With no connection yet, these toggles must all start disabled.
                Assert.All(new[] { "kTogRes1", "kTogPattern1", "kTogHdcpYes", "kTogSwitchDelay0ms" }, n => Assert.False(Ui.Get<KToggle>(frm, n).Enabled));
                Assert.False(Ui.Get<KButton>(frm, "kBtnAdvancedSettings").ButtonEnabled);
                Assert.False(Ui.Get<Panel>(frm, "panelTest").Visible);
                Assert.Equal("Connect", Ui.Get<KButton>(frm, "kBtnConnect").Text);
                frm.Close();
            }
        });
    }
}
