// Stand-in for the Java library com.deezer.sdk, which can't be had here: a request, and a plain
// stand-in of the web API that answers it from deezer-api.json beside the app.
using System;
using System.IO;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace com.deezer.sdk {
	public class DeezerRequest {
		readonly string path;

		public DeezerRequest (string path)
		{
			this.path = path;
		}

		public string getPath () => path;
	}
}

namespace com.deezer.sdk.network {
	public static class ApiStandIn {
		// Where the data is read from on every request; a test may point it elsewhere.
		public static string DataPath { get; set; } = Path.Combine (AppContext.BaseDirectory, "deezer-api.json");

		// The resource at path ("track/<id>", "album/<id>", "artist/<id>", "user/me") as JSON text.
		public static string Answer (string path, DeezerConnect connection)
		{
			if (path == null || !Regex.IsMatch (path, "^[A-Za-z0-9/_-]+$"))
				throw new java.net.MalformedURLException ("Not a URL path: " + path);
			var data = Load ();
			var parts = path.Split ('/', StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 2 && parts [0] == "user" && parts [1] == "me" && !connection.isSessionValid ())
				throw new OAuthException ("No valid session");
			var found = parts.Length == 2 ? Find (data, parts [0], parts [1]) : null;
			return found?.ToJsonString () ?? throw new DeezerError ("No data for " + path);
		}

		internal static JsonObject Find (string type, string id) => Find (Load (), type, id);

		static JsonObject Find (JsonObject data, string type, string id) => (data [type] as JsonObject)? [id] as JsonObject;

		static JsonObject Load ()
		{
			try {
				return JsonNode.Parse (File.ReadAllText (DataPath)) as JsonObject ?? throw new java.io.IOException ("Not API data: " + DataPath);
			} catch (Exception e) when (!(e is java.lang.Throwable)) {
				throw new java.io.IOException ("Cannot read API data: " + e.Message);
			}
		}
	}
}
