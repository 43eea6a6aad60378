/*
 * Opens each help popup from its button on the main window and checks its title line and the links
 * made for the contact details. The popups fade in, so every check first pumps the message loop
 * until the popup is fully opaque.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UHPLCConverter.Tests
{
    public class HelpTests : FormTestBase
    {
        /// <summary>
        /// Presses a help button and waits until its popup has placed itself and made its links.
        /// </summary>
        private RichTextBoxEx OpenHelp(Button button)
        {
            button.PerformClick();
            // The newest HelpForm is the one this click opened.
            HelpForm help = Application.OpenForms.OfType<HelpForm>().Last();
            // Pumps events in 10 ms steps for up to about 3 s until the fade-in reaches full
            // opacity; the assert after the loop fails if it never gets there.
            for (int i = 0; i < 300 && help.Opacity < 1.0; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.Equal(1.0, help.Opacity);
            // The search runs through nested child controls, so it also finds a text box that sits
            // inside a container.
            return (RichTextBoxEx)help.Controls.Find("rtbHelpText", true)[0];
        }

        [Fact]
        public void EachHelpButtonShowsItsText()
        {
            var texts = new[]
            {
                new { Button = form.btnHelpMain, Title = "HPLC to UHPLC method converter" },
                new { Button = form.btnHelpColLen, Title = "Column, dwell volume and run time" },
                new { Button = form.btnHelpFlowRate, Title = "Flow rate" },
                new { Button = form.btnHelpPressure, Title = "Pressure" },
                new { Button = form.btnHelpInjVol, Title = "Injection volume" },
                new { Button = form.btnHelpChrom, Title = "Chromatograms" },
            };
            foreach (var help in texts)
            {
                RichTextBoxEx text = OpenHelp(help.Button);
                Assert.StartsWith(help.Title + "\n", text.Text);
                // Closing each popup keeps windows from piling up across the loop.
                text.FindForm().Close();
            }
        }

        [Fact]
        public void MainHelpLinksTheContactAddresses()
        {
            RichTextBoxEx text = OpenHelp(form.btnHelpMain);
            int mail = text.Text.IndexOf("info@vendor.example");
            int web = text.Text.IndexOf("www.vendor.example");

            // Each address is replaced by its link, not repeated.
            Assert.Equal(mail, text.Text.LastIndexOf("info@vendor.example"));
            Assert.Equal(web, text.Text.LastIndexOf("www.vendor.example"));
            // LinkAt returns the shown text and its target joined by '#'. A position near the end
            // of the mail address still belongs to its link.
            Assert.Equal("info@vendor.example#mailto:info@vendor.example", text.LinkAt(mail + 18));
            Assert.Equal("www.vendor.example#http://www.vendor.example", text.LinkAt(web));
            // Text just before an address, or at the very start, is plain, so no link is found
            // there.
            Assert.Null(text.LinkAt(mail - 1));
            Assert.Null(text.LinkAt(0));
        }
    }
}
