/*
 * Provides a login panel that signs a user in either with a username and password or through an
 * interactive Office 365 account prompt, then fetches the user's preferences and shows the publish
 * pane. On load it restores a shared configuration object from an XML file, or starts a fresh one
 * if reading fails, prefills remembered credentials, and resumes straight away with any stored
 * auth token greater than zero. Both sign-in paths meet in OnAuthenticateUserCompleted, which
 * stores the token and user id on the add-in's publishing options and writes the token and typed
 * credentials back into the configuration object. Service calls return tasks whose continuations
 * may run off the UI thread, so every control update inside them goes through Invoke.
 */
using Garvevio.ServiceAgents.WCFClients;
using Microsoft.Identity.Client;
using System;
using System.IO;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public class LoginControl : UserControl
    {
        public int ParentHWND { get; set; }
        public LoginControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the handlers attach to controls that only
            // exist once that method has created them.
            AddEventHandler();
            // Replaces the 96 DPI scaling values set at the end of InitializeComponent with the
            // add-in's shared values, so this control scales like the rest of the add-in.
            this.AutoScaleDimensions = ThisAddIn.AutoScaleDimentions;
            this.AutoScaleMode = ThisAddIn.AutoScaleMode;
        }

        private void AddEventHandler()
        {
            // The login button has this handler too, so Enter triggers a login from any of these
            // five controls.
            txtUserName.PreviewKeyDown += new PreviewKeyDownEventHandler(enterKeyPressed);
            txtPassword.PreviewKeyDown += new PreviewKeyDownEventHandler(enterKeyPressed);
            btnLogin.PreviewKeyDown += new PreviewKeyDownEventHandler(enterKeyPressed);
            chkRememberMe.PreviewKeyDown += new PreviewKeyDownEventHandler(enterKeyPressed);
            chkShowPassword.PreviewKeyDown += new PreviewKeyDownEventHandler(enterKeyPressed);
            btnLogin.Click += new EventHandler(btnOk_Click);
            btnOffice365Login.Click += new EventHandler(btnOffice365Login_Click);
            btnForgotPassword.Click += new EventHandler(btnForgotPassword_Click);
            chkShowPassword.CheckedChanged += new EventHandler(ShowPassword_CheckedChanged);
            chkRememberMe.CheckedChanged += ChkRememberMe_CheckedChanged;
            Load += LoginControl_Load;
        }

        private void ChkRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes the in-memory configuration object; this handler does not write it to
            // disk.
            ConfigManager.dppConfig.RememberMe = chkRememberMe.Checked;
        }

        private void LoginControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Creates the roaming folder before the configuration file is read.
                if (!Directory.Exists(ConfigManager.DBRoamingPath))
                    Directory.CreateDirectory(ConfigManager.DBRoamingPath);

                // Any exception from creating the folder or deserializing the file leads to a
                // default DPPConfig instead of aborting the load.
                ConfigManager.dppConfig = ConfigManager.DeserializeObject<DPPConfig>(ConfigManager.DPPConfigXmlPath);
            }
            catch (Exception)
            {
                ConfigManager.dppConfig = new DPPConfig();
            }

            // The year comes from the local clock when the control loads, not from the deployment.
            lblVersion.Text = $"{Global.DeploymentVersion}/Garvevio.Net {DateTime.Now.Year}";
            lblIPAddress.Text = $"{ConfigManager.MachineName}/{ConfigManager.IPAddress}";

            // Initialize password control
            txtPassword.UseSystemPasswordChar = true;

            if (ConfigManager.dppConfig.RememberMe)
            {
                txtUserName.Text = ConfigManager.dppConfig.Username;
                txtPassword.Text = ConfigManager.dppConfig.Password;
                // Setting Checked raises ChkRememberMe_CheckedChanged, which writes true back to
                // RememberMe, a value it already holds on this path.
                chkRememberMe.Checked = true;
            }


            // A stored token above zero counts as an existing session: preferences are fetched and
            // the publish pane shown without the user pressing Login.
            if (ConfigManager.dppConfig.AuthToken > 0)
                OnAuthenticateUserCompleted(ConfigManager.dppConfig.AuthToken);
        }

        public void SetLayoutSettings()
        {
            Globals.ThisAddIn.ApplyThemeColor(this);
        }

        /// <summary>
        /// Because btnLogin also uses this handler, Enter with the button focused still goes
        /// through PerformClick and so through btnOk_Click.
        /// </summary>
        private void enterKeyPressed(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue.Equals(13)) // Enter Key
                btnLogin.PerformClick();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When the add-in already reports a login, only the status text changes and no request
            // is sent.
            if (!Globals.ThisAddIn.ThisPublishingOption.IsLoggedIn)
            {
                // On failure the validation runs a second time to get its message; both calls move
                // focus to the same first empty field.
                if (ValidateInputFields() == null)
                {
                    // Disabling the inputs before the request stops a second submission while the
                    // first is still in flight; each outcome branch re-enables them.
                    EnableGbCredentialsControls(false);
                    AuthenticationUser();
                }
                else
                {
                    lblStatus.Text = ValidateInputFields();
                }

            }
            else
            {
                lblStatus.Text = "User Logged in";
            }
        }

        /// <summary>
        /// Signs in with Office 365 through MSAL's interactive flow, then hands the access token to
        /// Office365AuthenticateUser.
        /// </summary>
        private async void btnOffice365Login_Click(object sender, EventArgs e)
        {
            AuthenticationResult authResult = null;
            var app = Office365App.PublicClientApp;

            try
            {
                // Prompt.SelectAccount makes the account picker appear even when an account is
                // already cached.
                authResult = await app.AcquireTokenInteractive(Office365App.Scopes)
                                    .WithPrompt(Prompt.SelectAccount)
                                    .ExecuteAsync();
            }
            catch (MsalUiRequiredException) { }
            catch (Exception ex)
            {
                // Other exceptions show their message and end the handler; an
                // MsalUiRequiredException is caught above with no action, leaving authResult null
                // so the check below reports the missing token.
                this.Invoke(new Action(() =>
                {
                    lblStatus.Text = ex.Message != null ? ex.Message : "";
                }));
                return;
            }
            // A null result or a blank access token both end in the same warning box.
            if (authResult != null && !string.IsNullOrWhiteSpace(authResult.AccessToken))
            {
                Office365AuthenticateUser(authResult.AccessToken);
            }
            else
            {
                this.Invoke(new Action(() =>
                {
                    string errorMessage = "Unable to get access token from Office365.";
                    lblStatus.Text = errorMessage;
                    MessageBox.Show(this, errorMessage, "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }));
            }
        }

        /// <summary>
        /// Returns null when both fields have text, otherwise a message for the first empty field.
        /// With both empty, only the username message is returned. Whitespace-only input counts as
        /// filled because only IsNullOrEmpty is checked.
        /// </summary>
        private string ValidateInputFields()
        {
            if (string.IsNullOrEmpty(txtUserName.Text))
            {
                txtUserName.Focus();
                return "Please enter the Username";
            }
            else if (string.IsNullOrEmpty(txtPassword.Text))
            {
                txtPassword.Focus();
                return "Please enter the Password";
            }
            else
                return null;
        }

        /// <summary>
        /// The Office 365 and Google buttons are not in this list, so they keep their state while a
        /// password login runs.
        /// </summary>
        private void EnableGbCredentialsControls(bool state)
        {
            txtUserName.Enabled = state;
            txtPassword.Enabled = state;
            chkShowPassword.Enabled = state;
            chkRememberMe.Enabled = state;
            btnLogin.Enabled = state;
            btnForgotPassword.Enabled = state;
        }

        /// <summary>
        /// Sends the typed credentials to the service and treats a result above zero as the auth
        /// token; zero or below means the credentials were rejected.
        /// </summary>
        private void AuthenticationUser()
        {
            lblStatus.Text = "Logging in…";

            Cursor = Cursors.WaitCursor;

            // The continuation is not tied to the UI thread, so each branch that touches controls
            // wraps that work in Invoke.
            WcfClient.Authorize(txtUserName.Text, txtPassword.Text).ContinueWith((task) =>
            {
                if (!task.IsFaulted)
                {
                    // Called without Invoke because OnAuthenticateUserCompleted marshals its own
                    // control updates.
                    if (task.Result > 0)
                        OnAuthenticateUserCompleted(task.Result);
                    else
                        this.Invoke(new Action(() =>
                        {
                            lblStatus.Text = "Authentication failed, please try again.";
                            MessageBox.Show("Authentication failed, please try again.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            EnableGbCredentialsControls(true);
                            Cursor = Cursors.Default;
                        }));
                }
                else
                    this.Invoke(new Action(() =>
                    {
                        lblStatus.Text = "Connection error in authentication, please try again.";
                        MessageBox.Show("Connection error in authentication, please try again.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EnableGbCredentialsControls(true);
                        Cursor = Cursors.Default;
                    }));
            });
        }

        /// <summary>
        /// Sets the token on the publishing options before asking for preferences, so the token is
        /// already set while the request runs; the faulted branch resets it to 0.
        /// </summary>
        private void OnAuthenticateUserCompleted(double authToken)
        {
            Globals.ThisAddIn.ThisPublishingOption.AuthToken = authToken;

            WcfClient.GetUserPreferences(authToken).ContinueWith((task) =>
            {
                if (!task.IsFaulted)
                {
                    // The preferences object is dynamic, so UserId is looked up at run time and
                    // cast to int.
                    dynamic preferences = task.Result;
                    Globals.ThisAddIn.ThisPublishingOption.UserId = (int)preferences.UserId;

                    this.Invoke(new Action(() =>
                    {
                        Cursor = Cursors.Default;
                        // Reads the token back from the publishing options rather than the
                        // parameter.
                        if (Globals.ThisAddIn.ThisPublishingOption.AuthToken > 0)
                        {
                            ConfigManager.dppConfig.AuthToken = Globals.ThisAddIn.ThisPublishingOption.AuthToken;
                            // When reached from LoginControl_Load with RememberMe off, the text
                            // boxes are empty, so an empty username and password are written here.
                            ConfigManager.dppConfig.Username = txtUserName.Text;
                            ConfigManager.dppConfig.Password = txtPassword.Text;
                            EnableGbCredentialsControls(true);
                            // Only this branch moves on to the publish pane; the other outcomes
                            // leave the login panel in place.
                            Globals.ThisAddIn.ShowPublishPane();
                        }
                        else
                        {
                            MessageBox.Show("Authentication failed, please try again.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            EnableGbCredentialsControls(true);
                        }
                    }));
                }
                else
                    this.Invoke(new Action(() =>
                    {
                        // Clears the token set at the start of this method; dppConfig.AuthToken is
                        // left as it was.
                        Globals.ThisAddIn.ThisPublishingOption.AuthToken = 0;
                        MessageBox.Show("Connection error in getting preferences, please try again.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EnableGbCredentialsControls(true);
                        Cursor = Cursors.Default;
                    }));
            });
        }

        /// <summary>
        /// Exchanges an Office 365 access token for the service's own auth token and then follows
        /// the same completion path as a password login.
        /// </summary>
        private void Office365AuthenticateUser(string accessToken)
        {

            this.Invoke(new Action(() =>
            {
                lblStatus.Text = "Logging through office 365 account...";
                Cursor = Cursors.WaitCursor;
            }));

            WcfClient.GetOffice365LoginDetail(1, accessToken).ContinueWith((task) =>
            {
                    if (!task.IsFaulted)
                    {
                        this.Invoke(new Action(() =>
                        {
                            dynamic loginDetail = task.Result;

                            // The result counts as valid only when it is not null and its
                            // ErrorMessage is null or empty; both checks are bound at run time
                            // because loginDetail is dynamic.
                            var validObj = loginDetail != null && string.IsNullOrEmpty(loginDetail.ErrorMessage);

                            // Even a valid result needs an OmniAuthToken above zero before the
                            // completion path runs.
                            if (validObj && (double)loginDetail.OmniAuthToken > 0)
                            {
                                OnAuthenticateUserCompleted((double)loginDetail.OmniAuthToken);
                            }
                            else
                            {
                                var responseType = Convert.ToString(loginDetail.ErrorMessage);
                                string msg = string.Empty;
                                // Turns the server's error code into a user message; several codes
                                // share a message, and any code not listed gets the default
                                // access-token message.
                                switch (responseType)
                                {
                                    case "INSUFFICIENT_PERMISSIONS":
                                    case "USER_NOT_HAVE_ANYGROUP":
                                    case "USER_TRIALPERIOD_EXPIRED":
                                    case "INACTIVE_USER":
                                        msg = "Not allowed to login OMNI. Please contact administrator.";
                                        break;
                                    case "UNBLE_TO_GET_USER_INFO":
                                        msg = "Unable to get user info from Office365.";
                                        break;
                                    case "UNBLE_TO_GET_ACCESSTOKEN":
                                        msg = "Unable to get access token from Office365.";
                                        break;
                                    case "UNBLE_TO_GET_AUTHCODE":
                                        msg = "Unable to get auth code from Office365.";
                                        break;
                                    case "UNABLE_TO_GET_AUTHTOKEN_FROM_OMNI":
                                        msg = "Unable to get auth token from OMNI.";
                                        break;
                                    case "UNBLE_TO_GET_RESPONSE_FROM_OMNISERVER":
                                        msg = "Unable to get response from OMNI Server.";
                                        break;
                                    case "UNABLE_TO_GET_GROUPMAPPER_FROM_OMNI":
                                        msg = "Unable to get group mapper from OMNI.";
                                        break;
                                    case "UNBLE_TO_GET_ACCESSTOKEN_FROM_REFRESHTOKEN":
                                        msg = "Unable to get access token from Office365.";
                                        break;
                                    case "USER_NOT_EXIST_IN_OMNI":
                                        msg = "Office 365 user not registered with OMNI.";
                                        break;
                                    default:
                                        msg = "Unable to get access token from Office365.";
                                        break;
                                }

                                string errorMessage = msg;
                                lblStatus.Text = errorMessage;
                                MessageBox.Show(this, errorMessage, "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Unlike the other failure branches, the credential controls are
                                // not re-enabled here, because this path never disabled them.
                                Cursor = Cursors.Default;
                            }
                        }));
                    }
                    else
                        this.Invoke(new Action(() =>
                        {
                            // A faulted exchange call shows a connection error rather than a
                            // server error code.
                            lblStatus.Text = "Connection error in authentication, please try again.";
                            MessageBox.Show("Connection error in authentication, please try again.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            EnableGbCredentialsControls(true);
                            Cursor = Cursors.Default;
                        }));

            });
        }

        /// <summary>
        /// Opens the registration dialog modally with false passed to its constructor, while
        /// btnEdit_Click passes true.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            RegisterUser registerUser = new RegisterUser(false);
            registerUser.ShowDialog();
        }

        /// <summary>
        /// Opens the password reset dialog modally; nothing is read back from it after it closes.
        /// </summary>
        private void btnForgotPassword_Click(object sender, EventArgs e)
        {
            ResetPassword resetPassword = new ResetPassword();
            resetPassword.ShowDialog();
        }

        /// <summary>
        /// Turning off UseSystemPasswordChar alone would still mask the text if a PasswordChar were
        /// set, so the character is also cleared to '\0', which means no masking.
        /// </summary>
        private void ShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowPassword.Checked)
            {
                txtPassword.UseSystemPasswordChar = false;
                txtPassword.PasswordChar = Convert.ToChar(0);
            }
            else
                txtPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// FormClosed is subscribed before ShowDialog so the handler runs when the modal dialog
        /// closes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            RegisterUser registerUser = new RegisterUser(true);
            registerUser.FormClosed += new FormClosedEventHandler(registerUser_FormClosed);
            registerUser.ShowDialog();
        }

        private void registerUser_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reads IsRefreshRequired from the closed dialog to decide whether to reload user
            // details.
            if ((sender as RegisterUser).IsRefreshRequired)
            {
                FillUserInfo();
            }
        }

        private void FillUserInfo()
        {
            if (Globals.ThisAddIn.ThisPublishingOption.IsLoggedIn)
            {
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit Dispose, not from a finalizer, then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbCredentials;
        private System.Windows.Forms.Button btnForgotPassword;
        private System.Windows.Forms.CheckBox chkRememberMe;
        private System.Windows.Forms.CheckBox chkShowPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOffice365Login;
        private System.Windows.Forms.Button btn_Google;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gbCredentials = new System.Windows.Forms.GroupBox();
            btn_Google = new Button();
            btnOffice365Login = new System.Windows.Forms.Button();
            btnForgotPassword = new System.Windows.Forms.Button();
            chkRememberMe = new System.Windows.Forms.CheckBox();
            chkShowPassword = new System.Windows.Forms.CheckBox();
            txtPassword = new System.Windows.Forms.TextBox();
            txtUserName = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnLogin = new System.Windows.Forms.Button();
            pnlFooter = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            lblIPAddress = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            btnLogout = new System.Windows.Forms.Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pnlStatus = new System.Windows.Forms.Panel();
            lblStatus = new System.Windows.Forms.Label();

            gbCredentials.SuspendLayout();
            pnlFooter.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            pnlStatus.SuspendLayout();

            SuspendLayout();
            // 
            // gbCredentials
            // 
            gbCredentials.AutoSize = true;
            gbCredentials.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbCredentials.Controls.Add(this.btn_Google);
            gbCredentials.Controls.Add(this.btnOffice365Login);
            gbCredentials.Controls.Add(this.btnForgotPassword);
            gbCredentials.Controls.Add(this.chkRememberMe);
            gbCredentials.Controls.Add(this.chkShowPassword);
            gbCredentials.Controls.Add(this.txtPassword);
            gbCredentials.Controls.Add(this.txtUserName);
            gbCredentials.Controls.Add(this.label2);
            gbCredentials.Controls.Add(this.label1);
            gbCredentials.Controls.Add(this.btnLogin);
            gbCredentials.Dock = System.Windows.Forms.DockStyle.Top;
            gbCredentials.Location = new System.Drawing.Point(0, 0);
            gbCredentials.Margin = new System.Windows.Forms.Padding(6);
            gbCredentials.Name = "gbCredentials";
            gbCredentials.Padding = new System.Windows.Forms.Padding(6);
            gbCredentials.Size = new System.Drawing.Size(310, 222);
            gbCredentials.TabIndex = 1;
            gbCredentials.TabStop = false;
            gbCredentials.Text = "Credentials";
            // 
            // btn_Google
            // 
            btn_Google.BackgroundImageLayout = ImageLayout.None;
            btn_Google.Enabled = false;
            btn_Google.Image = Properties.Resources.google_logo;
            btn_Google.Location = new System.Drawing.Point(16, 22);
            btn_Google.Margin = new Padding(0, 0, 0, 0);
            btn_Google.Name = "btn_Google";
            btn_Google.Size = new System.Drawing.Size(144, 32);
            btn_Google.TabIndex = 9;
            btn_Google.UseVisualStyleBackColor = true;

            // 
            // btnOffice365Login
            // 
            btnOffice365Login.BackgroundImageLayout = ImageLayout.None;
            btnOffice365Login.Image = Properties.Resources.office365_logo;
            btnOffice365Login.Location = new System.Drawing.Point(162, 22);
            btnOffice365Login.Margin = new Padding(0, 0, 0, 0);
            btnOffice365Login.Name = "btnOffice365Login";
            btnOffice365Login.Size = new System.Drawing.Size(135, 32);
            btnOffice365Login.TabIndex = 8;
            btnOffice365Login.UseVisualStyleBackColor = true;
            // 
            // btnForgotPassword
            // 
            btnForgotPassword.Location = new System.Drawing.Point(218, 162);
            btnForgotPassword.Margin = new System.Windows.Forms.Padding(6);
            btnForgotPassword.Name = "btnForgotPassword";
            btnForgotPassword.Size = new System.Drawing.Size(80, 35);
            btnForgotPassword.TabIndex = 7;
            btnForgotPassword.Text = "Forgot\r\nPassword";
            btnForgotPassword.UseVisualStyleBackColor = true;
            // 
            // chkRememberMe
            // 
            chkRememberMe.AutoSize = true;
            chkRememberMe.Location = new System.Drawing.Point(95, 133);
            chkRememberMe.Margin = new System.Windows.Forms.Padding(6);
            chkRememberMe.Name = "chkRememberMe";
            chkRememberMe.Size = new System.Drawing.Size(95, 17);
            chkRememberMe.TabIndex = 4;
            chkRememberMe.Text = "Remember Me";
            chkRememberMe.UseVisualStyleBackColor = true;
            // 
            // chkShowPassword
            // 
            chkShowPassword.AutoSize = true;
            chkShowPassword.Location = new System.Drawing.Point(247, 102);
            chkShowPassword.Margin = new System.Windows.Forms.Padding(6);
            chkShowPassword.Name = "chkShowPassword";
            chkShowPassword.Size = new System.Drawing.Size(53, 17);
            chkShowPassword.TabIndex = 3;
            chkShowPassword.Text = "Show";
            chkShowPassword.UseVisualStyleBackColor = true;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(95, 101);
            txtPassword.Margin = new System.Windows.Forms.Padding(6);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new System.Drawing.Size(121, 20);
            txtPassword.TabIndex = 2;
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(95, 71);
            txtUserName.Margin = new System.Windows.Forms.Padding(6);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(205, 20);
            txtUserName.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 102);
            label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 7;
            label2.Text = "Password";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 72);
            label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 13);
            label1.TabIndex = 5;
            label1.Text = "User Name";
            // 
            // btnLogin
            // 
            btnLogin.Location = new System.Drawing.Point(94, 162);
            btnLogin.Margin = new System.Windows.Forms.Padding(6);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(80, 35);
            btnLogin.TabIndex = 5;
            btnLogin.Text = "Login";
            btnLogin.UseVisualStyleBackColor = true;
            // 
            // pnlFooter
            // 
            pnlFooter.AutoSize = true;
            pnlFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlFooter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlFooter.Controls.Add(this.panel2);
            pnlFooter.Controls.Add(this.btnLogout);
            pnlFooter.Controls.Add(this.pictureBox1);
            pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlFooter.Location = new System.Drawing.Point(0, 1960);
            pnlFooter.Margin = new System.Windows.Forms.Padding(0);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new System.Drawing.Size(310, 240);
            pnlFooter.TabIndex = 25;
            // 
            // panel2
            // 
            panel2.AutoSize = true;
            panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel2.Controls.Add(lblIPAddress);
            panel2.Controls.Add(lblVersion);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 240);
            panel2.Margin = new System.Windows.Forms.Padding(6);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(310, 0);
            panel2.TabIndex = 1;
            // 
            // lblIPAddress
            // 
            lblIPAddress.AutoSize = true;
            lblIPAddress.Dock = System.Windows.Forms.DockStyle.Left;
            lblIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblIPAddress.Location = new System.Drawing.Point(0, 0);
            lblIPAddress.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblIPAddress.Name = "lblIPAddress";
            lblIPAddress.Size = new System.Drawing.Size(0, 12);
            lblIPAddress.TabIndex = 0;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Dock = System.Windows.Forms.DockStyle.Right;
            lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVersion.Location = new System.Drawing.Point(310, 0);
            lblVersion.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(0, 12);
            lblVersion.TabIndex = 0;
            // 
            // btnLogout
            // 
            btnLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnLogout.Location = new System.Drawing.Point(196, 146);
            btnLogout.Margin = new System.Windows.Forms.Padding(6);
            btnLogout.Name = "btnLogout";
            btnLogout.Size = new System.Drawing.Size(108, 48);
            btnLogout.TabIndex = 23;
            btnLogout.Text = "Logout";
            btnLogout.UseVisualStyleBackColor = true;
            btnLogout.Visible = false;

            pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pictureBox1.Image = Properties.Resources.GarvevioOmniLogo;
            pictureBox1.Location = new System.Drawing.Point(1, 200);
            pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(304, 63);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 11;
            pictureBox1.TabStop = false;

            // 
            // pnlStatus
            // 
            pnlStatus.AutoSize = true;
            pnlStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlStatus.Controls.Add(lblStatus);
            pnlStatus.Dock = System.Windows.Forms.DockStyle.Top;
            pnlStatus.Location = new System.Drawing.Point(0, 222);
            pnlStatus.Margin = new System.Windows.Forms.Padding(6);
            pnlStatus.Name = "pnlStatus";
            pnlStatus.Size = new System.Drawing.Size(310, 13);
            pnlStatus.TabIndex = 31;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            lblStatus.Location = new System.Drawing.Point(0, 0);
            lblStatus.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            lblStatus.MaximumSize = new System.Drawing.Size(620, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(0, 13);
            lblStatus.TabIndex = 5;
            // 
            // LoginControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            AutoScrollMinSize = new System.Drawing.Size(280, 0);
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Controls.Add(pnlStatus);
            Controls.Add(pnlFooter);
            Controls.Add(gbCredentials);
            Name = "LoginControl";
            Size = new System.Drawing.Size(310, 2200);
            gbCredentials.ResumeLayout(false);
            gbCredentials.PerformLayout();
            pnlFooter.ResumeLayout(false);
            pnlFooter.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            pnlStatus.ResumeLayout(false);
            pnlStatus.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
