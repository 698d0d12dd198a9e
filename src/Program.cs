/*
 * Loads the key values of config.conf, found in the application's base directory, into static
 * fields. It then builds the one REST client that the forms share, and either logs in and creates
 * the tray form or opens the configuration window. Last, it runs the message loop with no main
 * form. The forms read the screen, page and token fields, and saveConfigurationToFile writes the
 * fields back. The client must exist before setProxy sets its proxy, and getScreens needs the
 * token that a successful login stores.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using RestSharp;
using Newtonsoft.Json;
using System.Net;
using Newtonsoft.Json.Linq;

namespace meltaVan {
	/// <summary>
	/// Target of the login response body; only "token" is read, and it stays null when the body has
	/// none.
	/// </summary>
	class Login {
		public string token;
	}

	static class Program {
		/// <summary>
		/// Created once in Main with the server address as base URL; requests in Program and in the
		/// tray form all run through it, so its proxy applies to each of them.
		/// </summary>
		public static RestClient client;
		private static string applicationPath = AppDomain.CurrentDomain.BaseDirectory;
		private static ConfFile configuration = new ConfFile ( applicationPath + "\\" + "config.conf" );
		public static string version = "version 21.03-02";
		/// <summary>
		/// Holds "Bearer " plus the raw token after a successful login and is empty after any
		/// failure; requests send it unchanged as the Authorization header.
		/// </summary>
		public static string token = "";

		public static string teltevoServer;
		public static string clientName;
		public static string username;
		public static string password;
		public static bool isConfigured;
		public static bool proxyRequired;
		public static bool proxyWindowsAuth;
		public static bool startWithWindows;
		/// <summary>
		/// -1 means the user picks the screen from a list at run time; any other value is the
		/// screen id put into request paths.
		/// </summary>
		public static int screen;
		public static int pageId;
		public static string proxyAddress;
		public static int proxyPort;
		public static string proxyUsername;
		public static string proxyPassword;
		public static string theme;
		// when the application closes the shortcut will also close
		public static bool hasToExit = false;
		// screens list
		public static JArray screens;

		[STAThread]
		static void Main () {

			Application.EnableVisualStyles ();
			Application.SetCompatibleTextRenderingDefault ( false );

			// get parameters values from the config file
			teltevoServer = configuration.getValue ( "teltevoServer" );
			clientName = configuration.getValue ( "clientName" );
			username = configuration.getValue ( "username" );
			password = configuration.getValue ( "password" );
			theme = configuration.getValue ( "theme" );

			// A missing or non-numeric value gives 0, while "-1" turns on list mode.
			if ( !Int32.TryParse ( configuration.getValue ( "screen" ), out screen ) ) {
				screen = 0;
			}
			if ( !Int32.TryParse ( configuration.getValue ( "pageId" ), out pageId ) ) {
				pageId = 0;
			}

			proxyAddress = configuration.getValue ( "proxyAddress" );
			if ( !Int32.TryParse ( configuration.getValue ( "proxyPort" ), out proxyPort ) ) {
				proxyPort = 0;
			}
			proxyUsername = configuration.getValue ( "proxyUsername" );
			proxyPassword = configuration.getValue ( "proxyPassword" );

			// Boolean.TryParse ignores case, so the "True" and "False" written by
			// saveConfigurationToFile read back correctly; any other text gives false.
			if ( !Boolean.TryParse ( configuration.getValue ( "isConfigured" ), out isConfigured ) ) {
				isConfigured = false;
			}
			if ( !Boolean.TryParse ( configuration.getValue ( "proxyWindowsAuth" ), out proxyWindowsAuth ) ) {
				proxyWindowsAuth = false;
			}
			if ( !Boolean.TryParse ( configuration.getValue ( "proxyRequired" ), out proxyRequired ) ) {
				proxyRequired = false;
			}
			if ( !Boolean.TryParse ( configuration.getValue ( "startWithWindows" ), out startWithWindows ) ) {
				startWithWindows = false;
			}

			client = new RestClient ( teltevoServer );

			if ( proxyRequired ) {
				setProxy ();
			}

			// if the app is configured the program login / get screens / and run systray
			if ( isConfigured ) {
				// Creating the form shows its tray icon but not its window; its Load handler runs
				// only on the first Show, so the screens list fetched below is ready by then.
				new meltaVan ();
				// The screens request needs the token, so it is made only after a successful
				// login.
				if ( teltevoLogin () ) {
					// if screen is negatif we need to select the screen, in this case we need screens list
					if ( screen == -1 ) {
						getScreens ();
					}
				}
			} else {
			// else we display the configuration window
				frmConfig conf = new frmConfig ();
				conf.Show ();
			}

			// With no form argument the loop runs until Application.Exit is called, as the tray
			// menu's Quit item does.
			Application.Run ();

		}

		// set proxy for client communication
		public static void setProxy () {

			if ( proxyRequired ) {

				Console.WriteLine ( "Proxy server is specified" );

				if ( proxyWindowsAuth ) {
					Console.WriteLine ( "Proxy : Windows system default authentication" );
					client.Proxy = new WebProxy ( proxyAddress + ":" + proxyPort, true, null, CredentialCache.DefaultCredentials );
				} else {
					if ( proxyUsername != "" && proxyPassword != "" ) {
						Console.WriteLine ( "Proxy authentification is required" );
						ICredentials proxyCredentials = new NetworkCredential ( proxyUsername, proxyPassword );
						client.Proxy = new WebProxy ( proxyAddress + ":" + proxyPort, true, null, proxyCredentials );
					} else {
						Console.WriteLine ( "Proxy authentication is NOT needed" );
						client.Proxy = new WebProxy ( proxyAddress, proxyPort );
					}
				}

			} else {
				client.Proxy = null;
			}
		}

		// retrieve screens list
		public static void getScreens () {
			Console.WriteLine ( "Requesting screens list..." );
			RestRequest request = new RestRequest ( "api/screen", Method.GET );
			request.AddHeader ( "Authorization", token );
			IRestResponse response = client.Execute ( request );
			Console.WriteLine ( response.StatusCode );
			try {
				screens = JArray.Parse ( response.Content );
			} catch ( JsonReaderException ex ) {
				Console.WriteLine ( "error: screens list unreadable: " + ex.Message );
			}
		}

		/// <summary>
		/// Posts client name, username and password and returns true only for a 200 response with a
		/// non-empty token. Every failure path clears token, and only an exception also shows a
		/// message box.
		/// </summary>
		public static bool teltevoLogin () {

			Console.WriteLine ( "Login attempt..." );

			RestRequest request = new RestRequest ( "login", Method.POST );
			request.AddParameter ( "clientname", clientName );
			request.AddParameter ( "username", username );
			request.AddParameter ( "password", password );

			try {
				IRestResponse response = client.Execute ( request );

				if ( response.StatusCode == HttpStatusCode.OK ) {
					Console.WriteLine ( response.StatusDescription );
					Login tokenJSon = JsonConvert.DeserializeObject<Login> ( response.Content );
					if ( !String.IsNullOrEmpty ( tokenJSon.token ) ) {
						// For example, a body {"token":"abc"} stores "Bearer abc".
						token = "Bearer " + tokenJSon.token;
						Console.WriteLine ( "Login succeed!" );
						return true;
					} else {
						token = "";
						Console.WriteLine ( "error 1: Login failed!" );
						return false;
					}
				} else {
					token = "";
					Console.WriteLine ( response.StatusCode );
					Console.WriteLine ( response.StatusDescription );
					Console.WriteLine ( "error 2: Login failed!" );
					return false;
				}
			} catch ( Exception ex ) {
				token = "";
				Console.WriteLine ( "error 3: Login failed: " + ex.Message );
				MessageBox.Show ( ex.Message, "Une erreur est survenue", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
		}

		// save parameters to config file
		public static void saveConfigurationToFile () {

			System.IO.StreamWriter file = new System.IO.StreamWriter ( configuration.configFileName );

			file.WriteLine ( "teltevoServer = \"" + teltevoServer + "\"" );
			file.WriteLine ( "clientName = \"" + clientName + "\"" );
			file.WriteLine ( "username = \"" + username + "\"" );
			file.WriteLine ( "password = \"" + password + "\"" );
			file.WriteLine ( "screen = \"" + screen.ToString () + "\"" );
			file.WriteLine ( "pageId = \"" + pageId.ToString () + "\"" );
			file.WriteLine ( "proxyWindowsAuth = \"" + proxyWindowsAuth.ToString () + "\"" );
			file.WriteLine ( "proxyRequired = \"" + proxyRequired.ToString () + "\"" );
			file.WriteLine ( "proxyAddress = \"" + proxyAddress + "\"" );
			file.WriteLine ( "proxyPort = \"" + proxyPort.ToString () + "\"" );
			file.WriteLine ( "proxyUsername = \"" + proxyUsername + "\"" );
			file.WriteLine ( "proxyPassword = \"" + proxyPassword + "\"" );
			file.WriteLine ( "theme = \"" + theme + "\"" );
			file.WriteLine ( "isConfigured = \"True\"" );
			file.WriteLine ( "startWithWindows = \"" + startWithWindows.ToString () + "\"" );

			file.Close ();

		}

	}
}
