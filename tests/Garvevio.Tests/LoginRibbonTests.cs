using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace Garvevio.Tests
{
    /// <summary>
    /// The login pane's and the ribbon's jobs, as a user does them: the add-in in the PowerPoint stand-in, against
    /// the back-end stand-in (seed users anna / secret1, Office 365 account anna@example.com).
    /// </summary>
    public class LoginRibbonTests
    {
        /// <summary>Runs in the add-in's domain: types in the login pane, clicks, and reports what it sees.</summary>
        public class User : AddInSession.Probe
        {
            Control Login => Pane("LoginControl");

            public void LogIn(string user, string password, bool remember = false)
            {
                Until(() => Login?.Visible == true);
                Find<TextBox>("txtUserName", Login).Text = user;
                Find<TextBox>("txtPassword", Login).Text = password;
                Find<CheckBox>("chkRememberMe", Login).Checked = remember;
                Find<Button>("btnLogin", Login).PerformClick();
            }

            /// <summary>Waits for the publish pane and the ribbon's Logout group; then what shows, and the user id.</summary>
            public string LoggedIn()
            {
                Until(() => Panes == "PublishControl" && Ribbon<RibbonGroup>("grpLogout").Visible);
                return $"{Panes} logout={Ribbon<RibbonGroup>("grpLogout").Visible} user={AddIn.ThisPublishingOption.UserId}";
            }

            /// <summary>Waits for the publish pane; then what shows, and the user id.</summary>
            public string PublishPane()
            {
                Until(() => Panes == "PublishControl");
                return $"{Panes} user={AddIn.ThisPublishingOption.UserId}";
            }

            /// <summary>Waits for the login status line to change from the given text; then that line, the panes and whether the fields are enabled.</summary>
            public string LoginStatus(string from)
            {
                Until(() => Find<Label>("lblStatus", Login).Text != from && Find<TextBox>("txtUserName", Login).Enabled);
                return $"{Find<Label>("lblStatus", Login).Text}|{Panes}|{Find<TextBox>("txtUserName", Login).Enabled}";
            }

            public string Fields() => $"{Find<TextBox>("txtUserName", Login).Text}/{Find<TextBox>("txtPassword", Login).Text}/{Find<CheckBox>("chkRememberMe", Login).Checked}";

            public void Office365(string account)
            {
                Until(() => Login?.Visible == true);
                InDialog(() =>
                {
                    var signIn = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Sign in");
                    if (signIn == null) return false;
                    signIn.Controls.OfType<TextBox>().Single().Text = account;
                    signIn.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    return true;
                });
                Find<Button>("btnOffice365Login", Login).PerformClick();
            }

            /// <summary>Forgot password: asks for a code, reads it in the back-end's outbox, verifies it, sets the new password.</summary>
            public void ResetPassword(string user, string newPassword, string outbox)
            {
                Until(() => Login?.Visible == true);
                InDialog(
                    () => Set("txtUserName", user) && Click("btnSendCode"),
                    () => Find<TextBox>("txtOTP")?.Enabled == true && Set("txtOTP", File.ReadLines(outbox).Last(l => l.Contains($"to {user}: Your one-time code is")).Split(' ').Last()) && Click("btnVerify"),
                    () => Find<TextBox>("txtNewPassword")?.Enabled == true && Set("txtNewPassword", newPassword) && Click("btnReset"));
                Find<Button>("btnForgotPassword", Login).PerformClick();
            }

            bool Set(string box, string text)
            {
                var b = Application.OpenForms["ResetPassword"]?.Controls[box];
                if (b != null) b.Text = text;
                return b != null;
            }

            bool Click(string button)
            {
                ((Button)Application.OpenForms["ResetPassword"].Controls[button]).PerformClick();
                return true;
            }

            public void ClickRibbon(string button) => Ribbon<RibbonButton>(button).PerformClick();

            public void CloseVisiblePane() => Window.TaskPanes.First(p => p.Visible).Visible = false;

            public string LoggedOut()
            {
                Until(() => Panes == "LoginControl");
                return $"{Panes} logout={Ribbon<RibbonGroup>("grpLogout").Visible} token={AddIn.ThisPublishingOption.AuthToken}";
            }

            /// <summary>Chooses a size in the New gallery; a Save As asks for the file in the file dialog.</summary>
            public string New(string size, DialogResult save, string saveAs = null)
            {
                Answers.Enqueue(save);
                if (saveAs != null) InDialog(() =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
                    if (dialog == null) return false;
                    var all = dialog.Controls.Cast<Control>().ToList();
                    all.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = saveAs;
                    all.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    return true;
                });
                var gallery = Ribbon<RibbonGallery>("btnNew");
                gallery.Select(gallery.Items.Single(i => i.Label == size));
                var p = Window.Application.ActivePresentation;
                return $"{Window.Application.Presentations.Count} {p.PageSetup.SlideWidth}x{p.PageSetup.SlideHeight} {AddIn.ThisOptions.Layout} {AddIn.ThisOptions.Orientation}";
            }

            /// <summary>Format: chooses in the Formatting dialog and clicks OK; then the slide size, the options and the publish pane's format.</summary>
            public string Format(string layout, string orientation, string saving)
            {
                InDialog(() =>
                {
                    var dialog = Application.OpenForms["Formatting"];
                    if (dialog == null) return false;
                    foreach (var choice in new[] { Tuple.Create("cmbLayout", layout), Tuple.Create("cmbOrientation", orientation), Tuple.Create("cmbSavingOption", saving) })
                    {
                        var cmb = (ComboBox)dialog.Controls[choice.Item1];
                        cmb.SelectedItem = cmb.Items.Cast<object>().Single(i => i.ToString() == choice.Item2);
                    }
                    ((Button)dialog.Controls["btnOk"]).PerformClick();
                    return true;
                });
                ClickRibbon("btnFormat");
                var page = Window.Application.ActivePresentation.PageSetup;
                var publish = Pane("PublishControl");
                return $"{page.SlideWidth}x{page.SlideHeight} {AddIn.ThisOptions.Layout} {AddIn.ThisOptions.Orientation} {AddIn.ThisOptions.SavingOption} {Panes} video={Find<RadioButton>("rdoButtonVideo", publish).Checked}";
            }
        }

        [Fact]
        public void Password_login_shows_the_publish_pane_and_the_logout_group()
        {
            using (var session = new AddInSession())
            {
                var user = session.Start<User>();
                user.LogIn("anna", "secret1");
                Assert.Equal("PublishControl logout=True user=11", user.LoggedIn());
            }
        }

        [Fact]
        public void Empty_fields_and_a_wrong_password_give_their_messages()
        {
            using (var session = new AddInSession())
            {
                var user = session.Start<User>();
                user.LogIn("", "");
                Assert.Equal("Please enter the Username|LoginControl|True", user.LoginStatus(""));
                user.LogIn("anna", "");
                Assert.Equal("Please enter the Password|LoginControl|True", user.LoginStatus("Please enter the Username"));
                user.LogIn("anna", "wrong");
                Assert.Equal("Authentication failed, please try again.|LoginControl|True", user.LoginStatus("Please enter the Password"));
                Assert.Equal(new[] { "Authentication failed, please try again." }, user.Messages);
            }
        }

        [Fact]
        public void Remember_me_fills_the_fields_at_the_next_start_and_a_stored_token_logs_in()
        {
            var settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            using (var first = new AddInSession(settings))
            {
                var user = first.Start<User>();
                user.LogIn("anna", "secret1", remember: true);
                user.LoggedIn();
                user.Close();
            }
            Assert.Contains("RememberMe=\"true\"", File.ReadAllText(Directory.GetFiles(settings, "Configuration.xml", SearchOption.AllDirectories).Single()));
            using (var second = new AddInSession(settings))
            {
                var user = second.Start<User>();
                Assert.Equal("PublishControl logout=True user=11", user.LoggedIn());
                user.ClickRibbon("btnLogout");
                user.Close();
            }
            using (var third = new AddInSession(settings))
            {
                var user = third.Start<User>();
                Assert.Equal("LoginControl logout=False token=0", user.LoggedOut());
                Assert.Equal("anna/secret1/True", user.Fields());
            }
            Directory.Delete(settings, true);
        }

        [Fact]
        public void Office_365_login_through_the_sign_in_dialog()
        {
            using (var session = new AddInSession())
            {
                var user = session.Start<User>();
                user.Office365("anna@example.com");
                Assert.Equal("PublishControl logout=True user=11", user.LoggedIn());
            }
        }

        [Fact]
        public void Office_365_error_codes_give_their_messages()
        {
            using (var session = new AddInSession())
            {
                var user = session.Start<User>();
                user.Office365("nobody@example.com");
                Assert.Equal("Office 365 user not registered with OMNI.|LoginControl|True", user.LoginStatus("Logging through office 365 account..."));
                user.Office365("carl@example.com");
                Assert.Equal("Not allowed to login OMNI. Please contact administrator.|LoginControl|True", user.LoginStatus("Logging through office 365 account..."));
                Assert.Equal(new[] { "Office 365 user not registered with OMNI.", "Not allowed to login OMNI. Please contact administrator." }, user.Messages);
            }
        }

        [Fact]
        public void Forgot_password_sets_a_new_password_with_the_mailed_code()
        {
            var password = "new-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var session = new AddInSession())
            {
                var user = session.Start<User>();
                user.ResetPassword("bjorn", password, AddInSession.Outbox);
                Assert.Equal(new[] { "Password changed." }, user.Messages);
                user.LogIn("bjorn", password);
                Assert.Equal("PublishControl user=12", user.PublishPane());
            }
        }

        [Fact]
        public void Ribbon_Publish_opens_the_pane_of_the_session_and_Logout_clears_it()
        {
            using (var session = new AddInSession())
            {
                var user = session.Start<User>();
                user.CloseVisiblePane();
                user.ClickRibbon("btnPublish");
                Assert.Equal("LoginControl logout=False token=0", user.LoggedOut());
                user.LogIn("anna", "secret1");
                user.LoggedIn();
                user.CloseVisiblePane();
                user.ClickRibbon("btnPublish");
                Assert.Equal("PublishControl logout=True user=11", user.LoggedIn());
                user.ClickRibbon("btnLogout");
                Assert.Equal("LoginControl logout=False token=0", user.LoggedOut());
                user.LogIn("anna", "secret1");
                Assert.Equal("PublishControl logout=True user=11", user.LoggedIn());
            }
        }

        [Fact]
        public void Ribbon_New_asks_to_save_then_opens_a_presentation_of_the_chosen_size()
        {
            var deck = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pptx");
            File.WriteAllLines(deck, new[] { "SlideWidth=960", "SlideHeight=540", "Slides=2" });
            var saveAs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pptx");
            File.SetLastWriteTimeUtc(deck, new DateTime(2000, 1, 1));
            using (var session = new AddInSession())
            {
                var user = session.Start<User>(deck);
                Assert.Equal("1 1280x960 Standard Landscape", user.New("Standard Screen (4:3)", DialogResult.Yes));
                Assert.Equal("1 1080x1920 HD_Widescreen_1080p Potrait", user.New("Widescreen (9:16)", DialogResult.Yes, saveAs));
                Assert.StartsWith("Do you want to save current presentation?", user.Messages[0]);
            }
            Assert.True(File.GetLastWriteTimeUtc(deck).Year > 2000);
            Assert.Equal(new[] { "SlideWidth=1280", "SlideHeight=960", "Slides=0" }, File.ReadAllLines(saveAs));
            File.Delete(deck);
            File.Delete(saveAs);
        }

        [Fact]
        public void Ribbon_Format_edits_the_options_and_applies_the_layout()
        {
            using (var session = new AddInSession())
            {
                var user = session.Start<User>();
                user.LogIn("anna", "secret1");
                user.LoggedIn();
                Assert.Equal("960x1280 Standard Potrait Video PublishControl video=True", user.Format("Standard", "Potrait", "Video"));
            }

            // A portrait presentation keeps its size under the Custom layout.
            var deck = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pptx");
            File.WriteAllLines(deck, new[] { "SlideWidth=720", "SlideHeight=1280", "Slides=1" });
            using (var session = new AddInSession())
            {
                var user = session.Start<User>(deck);
                user.LogIn("anna", "secret1");
                user.LoggedIn();
                Assert.Equal("720x1280 Custom Potrait Video PublishControl video=True", user.Format("Custom", "Potrait", "Video"));
            }
            File.Delete(deck);
        }
    }
}
