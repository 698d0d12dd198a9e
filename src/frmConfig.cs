using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace meltaVan {
	public partial class frmConfig : Form {

		public frmConfig () {
			InitializeComponent ();

			// the wizard opens with the current parameters
			txtServer.Text = Program.teltevoServer;
			txtClientName.Text = Program.clientName;
			txtUsername.Text = Program.username;
			txtPassword.Text = Program.password;
			numScreen.Value = Program.screen;
			numPageId.Value = Program.pageId;
			txtTheme.Text = Program.theme;
			chkProxyRequired.Checked = Program.proxyRequired;
			chkProxyWindowsAuth.Checked = Program.proxyWindowsAuth;
			txtProxyAddress.Text = Program.proxyAddress;
			numProxyPort.Value = Program.proxyPort;
			txtProxyUsername.Text = Program.proxyUsername;
			txtProxyPassword.Text = Program.proxyPassword;
			chkStartWithWindows.Checked = Program.startWithWindows;
		}

		// copy the fields to the parameters, write the config file and apply startWithWindows
		internal void saveConfiguration () {
			Program.teltevoServer = txtServer.Text;
			Program.clientName = txtClientName.Text;
			Program.username = txtUsername.Text;
			Program.password = txtPassword.Text;
			Program.screen = (int) numScreen.Value;
			Program.pageId = (int) numPageId.Value;
			Program.theme = txtTheme.Text;
			Program.proxyRequired = chkProxyRequired.Checked;
			Program.proxyWindowsAuth = chkProxyWindowsAuth.Checked;
			Program.proxyAddress = txtProxyAddress.Text;
			Program.proxyPort = (int) numProxyPort.Value;
			Program.proxyUsername = txtProxyUsername.Text;
			Program.proxyPassword = txtProxyPassword.Text;
			Program.startWithWindows = chkStartWithWindows.Checked;

			Program.saveConfigurationToFile ();

			using ( RegistryKey run = Registry.CurrentUser.CreateSubKey ( @"Software\Microsoft\Windows\CurrentVersion\Run" ) ) {
				if ( Program.startWithWindows ) {
					run.SetValue ( "meltaVan", Application.ExecutablePath );
				} else {
					run.DeleteValue ( "meltaVan", false );
				}
			}
		}

		private void btnSave_Click ( object sender, EventArgs e ) {
			saveConfiguration ();
			// the program starts again with the new parameters; the control window must not cancel the exit
			Program.hasToExit = true;
			Application.Restart ();
		}

		private void btnCancel_Click ( object sender, EventArgs e ) {
			this.Close ();
		}

		private void frmConfig_FormClosed ( object sender, FormClosedEventArgs e ) {
			// on the first start nothing else is open: closing the wizard ends the program
			if ( !Program.isConfigured ) {
				Application.Exit ();
			}
		}
	}
}
