using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RestSharp;
using ServerStandIn;
using Xunit;

[assembly: CollectionBehavior ( DisableTestParallelization = true )]

namespace meltaVan.Tests {

	// start, control window and tray jobs, against the stand-in server started on a free loopback port
	public class ControlTests : IDisposable {
		private readonly Server server;

		public ControlTests () {
			// Binding to port 0 lets the system pick a free loopback port; the listener is stopped
			// at once so Server can take that port, giving each test its own address.
			TcpListener free = new TcpListener ( IPAddress.Loopback, 0 );
			free.Start ();
			string url = "http://127.0.0.1:" + ( (IPEndPoint) free.LocalEndpoint ).Port + "/";
			free.Stop ();
			server = new Server ( Path.Combine ( AppDomain.CurrentDomain.BaseDirectory, "data.json" ) );
			server.Start ( url );
			Program.client = new RestClient ( url );
			Program.clientName = "demo";
			Program.username = "pilote";
			Program.password = "secret";
			Program.screen = -1;
			Program.pageId = 7;
			Program.screens = server.screens;
			// With hasToExit false, closing the meltaVan window only hides it, as
			// ClosingHidesTheWindowUntilHasToExit checks.
			Program.hasToExit = false;
		}

		public void Dispose () {
			server.Stop ();
		}

		private static void invoke ( object target, string method ) {
			// Handlers get a null sender and EventArgs.Empty. A misspelt name makes GetMethod
			// return null, and the call then throws NullReferenceException.
			target.GetType ().GetMethod ( method, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke ( target, new object[] { null, EventArgs.Empty } );
		}

		[Fact]
		public void LoginThenGetScreensFillsScreens () {
			Program.screens = null;
			// refused with an empty body: the start goes on without a list
			Program.token = "Bearer expired";
			Program.getScreens ();
			Assert.Null ( Program.screens );
			Assert.True ( Program.teltevoLogin () );
			Program.getScreens ();
			Assert.Equal ( new[] { "Accueil", "Salle de réunion" }, Program.screens.Select ( s => (string) s["name"] ) );
		}

		[Fact]
		public void WrongPasswordFailsWithEmptyToken () {
			Program.password = "wrong";
			Assert.False ( Program.teltevoLogin () );
			Assert.Equal ( "", Program.token );
		}

		[Fact]
		public void PlaylistWithExpiredTokenSetsTheChosenScreenToSchedule () {
			Program.token = "Bearer expired";
			using ( meltaVan window = new meltaVan () ) {
				invoke ( window, "meltaVan_Load" );
				ComboBox list = (ComboBox) window.Controls["cbScreens"];
				Assert.Equal ( new[] { "Accueil", "Salle de réunion" }, list.Items.Cast<ComboboxItem> ().Select ( i => i.name ) );
				list.SelectedIndex = 1;
				invoke ( window, "btnPlaylist_Click" );
			}
			Assert.Equal ( "schedule", (string) server.screens[1]["mode"] );
		}

		[Fact]
		public void HdmiWithExpiredTokenShowsThePageOnTheConfiguredScreen () {
			Program.screen = 1;
			Program.token = "Bearer expired";
			using ( meltaVan window = new meltaVan () ) {
				invoke ( window, "btnHDMI_Click" );
			}
			Assert.Equal ( "page 7", (string) server.screens[0]["mode"] );
		}

		[Fact]
		public void ClosingHidesTheWindowUntilHasToExit () {
			Program.screen = 1;
			meltaVan window = new meltaVan ();
			window.Show ();
			window.Close ();
			// While hasToExit is false, Close leaves the window hidden but not disposed. Once it
			// is true, the same call disposes it.
			Assert.False ( window.Visible );
			Assert.False ( window.IsDisposed );
			Program.hasToExit = true;
			window.Close ();
			Assert.True ( window.IsDisposed );
		}

		[Fact]
		public void SetProxyFollowsItsSettings () {
			Program.proxyRequired = true;
			Program.proxyAddress = "proxy.test";
			Program.proxyPort = 3128;
			Program.proxyWindowsAuth = true;
			Program.setProxy ();
			Assert.Equal ( "http://proxy.test:3128/", ( (WebProxy) Program.client.Proxy ).Address.ToString () );
			Assert.Same ( CredentialCache.DefaultCredentials, Program.client.Proxy.Credentials );

			Program.proxyWindowsAuth = false;
			Program.proxyUsername = "proxyuser";
			Program.proxyPassword = "proxypass";
			Program.setProxy ();
			Assert.Equal ( "proxyuser", ( (NetworkCredential) Program.client.Proxy.Credentials ).UserName );

			// An empty proxy password keeps the proxy address but drops the credentials, even
			// though a username is still set.
			Program.proxyPassword = "";
			Program.setProxy ();
			Assert.Equal ( "http://proxy.test:3128/", ( (WebProxy) Program.client.Proxy ).Address.ToString () );
			Assert.Null ( Program.client.Proxy.Credentials );

			Program.proxyRequired = false;
			Program.setProxy ();
			Assert.Null ( Program.client.Proxy );
		}
	}

	// configuration wizard
	public class WizardTests {
		private static T field<T> ( Form form, string name ) where T : Control {
			// Controls[name] matches the Name each designer control sets, so a renamed control
			// gives null here.
			return (T) form.Controls[name];
		}

		private static object runValue () {
			using ( RegistryKey run = Registry.CurrentUser.OpenSubKey ( @"Software\Microsoft\Windows\CurrentVersion\Run" ) ) {
				// GetValue returns null when the Run key holds no meltaVan value.
				return run.GetValue ( "meltaVan" );
			}
		}

		[Fact]
		public void WizardShowsTheSettingsAndSavesWhatConfFileReadsBack () {
			// With isConfigured true, the wizard's FormClosed handler does not call
			// Application.Exit if it runs.
			Program.isConfigured = true;
			Program.teltevoServer = "http://127.0.0.1:8080/";
			Program.password = "secret";
			Program.screen = -1;
			Program.proxyRequired = true;
			Program.startWithWindows = false;
			using ( frmConfig wizard = new frmConfig () ) {
				Assert.Equal ( "http://127.0.0.1:8080/", field<TextBox> ( wizard, "txtServer" ).Text );
				Assert.Equal ( "secret", field<TextBox> ( wizard, "txtPassword" ).Text );
				// -1 is accepted because numScreen's Minimum is -1. A Program value outside
				// Minimum..Maximum would make the frmConfig constructor throw
				// ArgumentOutOfRangeException.
				Assert.Equal ( -1, field<NumericUpDown> ( wizard, "numScreen" ).Value );
				Assert.True ( field<CheckBox> ( wizard, "chkProxyRequired" ).Checked );

				// The password holds '=' and '"', so the round trip through the config file must
				// keep both characters.
				field<TextBox> ( wizard, "txtPassword" ).Text = "p=a\"ss";
				field<NumericUpDown> ( wizard, "numPageId" ).Value = 12;
				field<TextBox> ( wizard, "txtTheme" ).Text = "valrato";
				wizard.saveConfiguration ();
			}
			ConfFile saved = new ConfFile ( Path.Combine ( AppDomain.CurrentDomain.BaseDirectory, "config.conf" ) );
			Assert.Equal ( "p=a\"ss", saved.getValue ( "password" ) );
			Assert.Equal ( "12", saved.getValue ( "pageId" ) );
			Assert.Equal ( "valrato", saved.getValue ( "theme" ) );
			Assert.Equal ( "http://127.0.0.1:8080/", saved.getValue ( "teltevoServer" ) );
			// isConfigured is set directly above and comes back as the bool text "True".
			Assert.Equal ( "True", saved.getValue ( "isConfigured" ) );
		}

		[Fact]
		public void StartWithWindowsAddsThenRemovesTheRunValue () {
			Program.isConfigured = true;
			using ( frmConfig wizard = new frmConfig () ) {
				field<CheckBox> ( wizard, "chkStartWithWindows" ).Checked = true;
				// When checked, saveConfiguration writes Application.ExecutablePath under the name
				// meltaVan in the current user's real Run key; when unchecked, it deletes that
				// value.
				wizard.saveConfiguration ();
				Assert.NotNull ( runValue () );
				field<CheckBox> ( wizard, "chkStartWithWindows" ).Checked = false;
				wizard.saveConfiguration ();
				Assert.Null ( runValue () );
			}
		}
	}
}
