/*
 * Tray form that switches a display screen between its playlist schedule and one fixed page. It
 * takes the server client, the token, the screen id and the page id from Program's static fields.
 * When the screen id is -1, it fills a combo box from Program.screens and sends the chosen id
 * instead. Each button posts to api/screen/{id}/..., and on a 401 it logs in again and retries
 * once. Closing the window only hides it, unless Quit has set Program.hasToExit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json.Linq;

namespace meltaVan {
	public partial class meltaVan : Form {
		public static RestSharp.Serialization.Json.JsonDeserializer deserial = new RestSharp.Serialization.Json.JsonDeserializer ();

		public meltaVan () {
			InitializeComponent ();
			// the tray icon must go before the program ends, else under Mono its finalizer hangs or crashes the exit
			Application.ApplicationExit += ( sender, e ) => notifyIcon.Dispose ();
		}

		/// <summary>
		/// Picks one of two layouts before the window is first shown. List mode widens the window
		/// to 596 so the buttons sit right of the combo box, and fixed mode narrows it to 325 with
		/// the buttons beside the logo. setWindowLocation runs last because it depends on the final
		/// Width.
		/// </summary>
		private void meltaVan_Load (object sender, EventArgs e) {

			// if negatif index selected the application asks to select the screen on the window
			if ( Program.screen == -1 ) {
				cbScreens.Visible = true;
				this.Width = 596;
                btnPlaylist.Location = new Point(311, 9);
                btnHDMI.Location = new Point(439, 9);

				// Each array element must carry "id" and "name"; the combo box is sorted, so the
				// displayed order need not match the array.
				foreach ( JToken v in Program.screens ) {
					string id = v.SelectToken ( "id" ).ToString ();
					string name = v.SelectToken ( "name" ).ToString ();
					Console.WriteLine ( id + ":" + name );
					cbScreens.Items.Add ( new ComboboxItem ( id, name ) );
				}

				// Preselects the first entry so the buttons find a selected item.
				cbScreens.SelectedIndex = 0;

			} else {
				cbScreens.Visible = false;
				this.Width = 325;
                btnPlaylist.Location = new Point(45, 9);
                btnHDMI.Location = new Point(170, 9);
			}

			if ( Program.theme == "valrato" ) {
				this.Text = notifyIcon.Text = "Pilotage écran de partage";
				valratoBackground.Visible = true;
				logo.Image = global::meltaVan.Properties.Resources.valrato_mini_icon;
			}
			setWindowLocation ();
		}

		/// <summary>
		/// Puts the window in the bottom-right corner of the primary screen's working area, which
		/// leaves out the taskbar. For example, a 1920-wide working area and a 325-wide window give
		/// a left edge of 1595.
		/// </summary>
		private void setWindowLocation () {
			int maxLeft = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
			int maxTop = Screen.PrimaryScreen.WorkingArea.Height - this.Height;

			this.Location = new Point ( maxLeft, maxTop );
		}

		/// <summary>
		/// Hiding keeps this form and its tray icon alive; Quit sets hasToExit before
		/// Application.Exit so that the close is not cancelled then.
		/// </summary>
		private void meltaVan_FormClosing ( object sender, FormClosingEventArgs e ) {
			// If want to close the window the application keep running in backgroud visible only on systray
			if ( !Program.hasToExit ) {
				e.Cancel = true;
				this.Hide ();
			}
		}

		private void btnMenuQuit_Click ( object sender, EventArgs e ) {
			Console.WriteLine( "======> quit" );
			Program.hasToExit = true;
			Application.Exit ();
		}

		// contextMenu > config
		private void btnMenuReconfigure_Click ( object sender, EventArgs e ) {
			frmConfig conf = new frmConfig ();
			conf.Show ();
		}

		/// <summary>
		/// Recomputes the corner before each show, so the window returns there even if it was moved
		/// or the working area changed.
		/// </summary>
		private void notifyIcon_MouseClick ( object sender, MouseEventArgs e ) {
			// when we left click on the notifyIcon (systray) we show the window
			if ( e.Button == MouseButtons.Left ) {
				setWindowLocation ();
				this.Show ();
			}
		}

		/// <summary>
		/// The version item is disabled, so it only serves as a label.
		/// </summary>
		private void contextMenu_Opening ( object sender, CancelEventArgs e ) {
			// when we display the contextMenu (when we right click on the notifyIcon (systray))
			// we update the version number
			lblVersion.Text = Program.version;
		}

		private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e) {

		}

		/// <summary>
		/// Hides the window, then posts useScheduling=true for the chosen screen. A 401 leads to
		/// one new login and one retry. A status of 0 means no HTTP response came back, and any
		/// other status is only logged.
		/// </summary>
		private void btnPlaylist_Click ( object sender, EventArgs e ) {
			this.Hide ();
			RestRequest request;
			int screen;
			if ( Program.screen == -1 ) {
				// The item's id text is parsed, so "12" gives the path api/screen/12/setSchedule.
				screen = Int32.Parse ( ( cbScreens.SelectedItem as ComboboxItem ).id );
			} else {
				screen = Program.screen;
			}
			Console.WriteLine ( "mode schedule / playlist" );
			request = new RestRequest ( "api/screen/" + screen + "/setSchedule", Method.POST );
			request.AddHeader ( "Authorization", Program.token );
			request.AddParameter ( "useScheduling", "true" );
			Console.WriteLine ( request.Parameters.ToString () );
			IRestResponse response = Program.client.Execute ( request );
			Console.WriteLine ( response.StatusCode );
			Console.WriteLine ( response.Content );
			if ( response.StatusCode == HttpStatusCode.Unauthorized ) {
				Console.WriteLine ( "token expiré, login nécessaire" );
				Program.teltevoLogin ();
				// AddOrUpdateHeader replaces the old Authorization value instead of adding a
				// second header.
				request.AddOrUpdateHeader ( "Authorization", Program.token );
				response = Program.client.Execute ( request );
				Console.WriteLine ( response.StatusCode );
				Console.WriteLine ( response.Content );
				if ( response.StatusCode == HttpStatusCode.Unauthorized ) {
					Console.WriteLine ( response.StatusCode );
					Console.WriteLine ( response.Content );
					MessageBox.Show ( "Il semblerait que votre nom d'utilisateur ou mot de passe de pilotage teltevo ne soit pas/plus valide. Veuillez prendre contact avec notre support (support@signage.example - 01 23 45 67 89).", "Accès refusé", MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
			} else if ( response.StatusCode == 0 ) {
				Console.WriteLine ( response.StatusCode );
				Console.WriteLine ( response.Content );
				MessageBox.Show ( "Il semblerait qu'il y ait un problème de connexion. Veuillez vérifier que la connexion internet est fonctionnelle et réessayer. Nous vous invitons à prendre tout d'abord contact avec votre support informatique et réseau et, si besoin, notre support (support@signage.example - 01 23 45 67 89).", "Pilotage de l'écran impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}
		}

		/// <summary>
		/// Counterpart of the playlist button: posts the configured pageId as a "page" content with
		/// useScheduling=false, and handles 401 and status 0 the same way.
		/// </summary>
		private void btnHDMI_Click ( object sender, EventArgs e ) {

			this.Hide ();

			RestRequest request;
			int screen;
			if ( Program.screen == -1 ) {
				screen = Int32.Parse ( ( cbScreens.SelectedItem as ComboboxItem ).id );
			} else {
				screen = Program.screen;
			}
			Console.Write ( "mode HDMI" );
			request = new RestRequest ( "api/screen/" + screen + "/setContent", Method.POST );
			request.AddHeader ( "Authorization", Program.token );
			request.AddParameter ( "ContentId", Program.pageId );
			request.AddParameter ( "contentType", "page" );
			request.AddParameter ( "useScheduling", "false" );
			IRestResponse response = Program.client.Execute ( request );
			Console.WriteLine ( response.StatusCode );
			Console.WriteLine ( response.Content );
			if ( response.StatusCode == HttpStatusCode.Unauthorized ) {
				Console.WriteLine ( "token expiré, login nécessaire" );
				Program.teltevoLogin ();
				request.AddOrUpdateHeader ( "Authorization", Program.token );
				response = Program.client.Execute ( request );
				Console.WriteLine ( response.StatusCode );
				Console.WriteLine ( response.Content );
				if ( response.StatusCode == HttpStatusCode.Unauthorized ) {
					Console.WriteLine ( response.StatusCode );
					Console.WriteLine ( response.Content );
					MessageBox.Show ( "Il semblerait que votre nom d'utilisateur ou mot de passe de pilotage teltevo ne soit pas/plus valide. Veuillez prendre contact avec notre support (support@signage.example - 01 23 45 67 89).", "Accès refusé", MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
			} else if ( response.StatusCode == 0 ) {
				Console.WriteLine ( response.StatusCode );
				Console.WriteLine ( response.Content );
				MessageBox.Show ( "Il semblerait qu'il y ait un problème de connexion. Veuillez vérifier que la connexion internet est fonctionnelle et réessayer. Nous vous invitons à prendre tout d'abord contact avec votre support informatique et réseau et, si besoin, notre support (support@signage.example - 01 23 45 67 89).", "Pilotage de l'écran impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

		}

		private void lblVersion_DropDownOpened ( object sender, EventArgs e ) {
		}

	}
}
