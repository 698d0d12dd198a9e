// Stand-in for the screen-control server (config key teltevoServer), for tests and trial runs only.
// It serves the calls the program makes: POST login, GET api/screen,
// POST api/screen/{id}/setSchedule and POST api/screen/{id}/setContent.
// Accounts and screens come from data.json beside it; tokens live in memory only.
// Run: mono ServerStandIn.exe <port>   (listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace ServerStandIn {
	public class Server {
		public JArray accounts;
		public JArray screens;
		private readonly HashSet<string> tokens = new HashSet<string> ();
		private readonly HttpListener listener = new HttpListener ();

		public Server ( string dataFile ) {
			JObject data = JObject.Parse ( File.ReadAllText ( dataFile ) );
			accounts = (JArray) data["accounts"];
			screens = (JArray) data["screens"];
		}

		public void Start ( string prefix ) {
			listener.Prefixes.Add ( prefix );
			listener.Start ();
			new Thread ( () => {
				while ( listener.IsListening ) {
					HttpListenerContext context;
					try {
						context = listener.GetContext ();
					} catch ( HttpListenerException ) {
						return;
					}
					lock ( this ) {
						handle ( context );
					}
				}
			} ) { IsBackground = true }.Start ();
		}

		public void Stop () {
			listener.Close ();
		}

		private void handle ( HttpListenerContext context ) {
			HttpListenerRequest request = context.Request;
			NameValueCollection form;
			using ( StreamReader reader = new StreamReader ( request.InputStream, Encoding.UTF8 ) ) {
				form = HttpUtility.ParseQueryString ( reader.ReadToEnd () );
			}
			string[] path = request.Url.AbsolutePath.Trim ( '/' ).Split ( '/' );
			Console.WriteLine ( request.HttpMethod + " " + request.Url.AbsolutePath );

			int status = 404;
			string body = "";
			if ( request.HttpMethod == "POST" && path.Length == 1 && path[0] == "login" ) {
				status = 401;
				if ( accounts.Any ( a => (string) a["clientname"] == form["clientname"] && (string) a["username"] == form["username"] && (string) a["password"] == form["password"] ) ) {
					string token = Guid.NewGuid ().ToString ( "N" );
					tokens.Add ( token );
					status = 200;
					body = new JObject ( new JProperty ( "token", token ) ).ToString ();
				}
			} else if ( path.Length >= 2 && path[0] == "api" && path[1] == "screen" ) {
				string authorization = request.Headers["Authorization"] ?? "";
				if ( !authorization.StartsWith ( "Bearer " ) || !tokens.Contains ( authorization.Substring ( 7 ) ) ) {
					status = 401;
				} else if ( request.HttpMethod == "GET" && path.Length == 2 ) {
					status = 200;
					body = screens.ToString ();
				} else if ( request.HttpMethod == "POST" && path.Length == 4 && ( path[3] == "setSchedule" || path[3] == "setContent" ) ) {
					JToken screen = screens.FirstOrDefault ( s => (string) s["id"] == path[2] );
					if ( screen != null ) {
						screen["mode"] = form["useScheduling"] == "true" ? "schedule" : form["contentType"] + " " + form["ContentId"];
						Console.WriteLine ( "screen " + path[2] + " : " + screen["mode"] );
						status = 200;
						body = screen.ToString ();
					}
				}
			}

			byte[] bytes = Encoding.UTF8.GetBytes ( body );
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/json";
			context.Response.OutputStream.Write ( bytes, 0, bytes.Length );
			context.Response.Close ();
		}

		static void Main ( string[] args ) {
			Server server = new Server ( Path.Combine ( AppDomain.CurrentDomain.BaseDirectory, "data.json" ) );
			server.Start ( "http://127.0.0.1:" + args[0] + "/" );
			Console.WriteLine ( "Stand-in server listening on http://127.0.0.1:" + args[0] + "/" );
			Thread.Sleep ( Timeout.Infinite );
		}
	}
}
