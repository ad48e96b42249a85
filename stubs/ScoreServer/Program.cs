// Stand-in written for this project for the game's score server and the place-name service: it keeps
// the scores uploaded to it, answers a level's best ten at a place, and names the nearest place.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

public static class Program
{
	private class ScoreEntry
	{
		public string location;
		public string gameLevel;
		public string name;
		public long score;
		public long order;
	}

	private static readonly List<ScoreEntry> scores = new List<ScoreEntry> ();
	private static long uploadCount = 0;

	private static readonly (string name, double lat, double lon)[] places =
	{
		("London", 51.5074, -0.1278),
		("New York", 40.7128, -74.0060),
		("Tokyo", 35.6762, 139.6503),
		("Sydney", -33.8688, 151.2093),
		("Paris", 48.8566, 2.3522),
		("Toronto", 43.6532, -79.3832),
		("Berlin", 52.5200, 13.4050),
		("Sao Paulo", -23.5505, -46.6333),
	};

	public static int Main (string[] args)
	{
		int port;
		if (args.Length < 1 || !int.TryParse (args[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out port) || port < 1 || port > 65535)
		{
			Console.Error.WriteLine ("usage: ScoreServer <port>");
			return 2;
		}
		string prefix = "http://127.0.0.1:" + port + "/";
		HttpListener listener = new HttpListener ();
		listener.Prefixes.Add (prefix);
		listener.Start ();
		Console.WriteLine ("Score server stand-in listening on " + prefix);
		Console.Out.Flush ();
		while (true)
		{
			HttpListenerContext context = listener.GetContext ();
			int status;
			string body;
			try
			{
				Handle (context.Request, out status, out body);
			}
			catch (Exception e)
			{
				status = 500;
				body = "internal error: " + e.Message;
			}
			Console.WriteLine (context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> " + status);
			Console.Out.Flush ();
			byte[] bytes = Encoding.UTF8.GetBytes (body);
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write (bytes, 0, bytes.Length);
			context.Response.Close ();
		}
	}

	private static void Handle (HttpListenerRequest request, out int status, out string body)
	{
		string path = request.Url.AbsolutePath;
		NameValueCollection fields = new NameValueCollection (request.QueryString);
		if (request.HttpMethod == "POST")
		{
			using (StreamReader reader = new StreamReader (request.InputStream, Encoding.UTF8))
			{
				NameValueCollection form = HttpUtility.ParseQueryString (reader.ReadToEnd ());
				foreach (string key in form.AllKeys)
				{
					if (key != null)
						fields[key] = form[key];
				}
			}
		}
		status = 400;
		string missing = null;
		if (path == "/lumaddscore.php" && request.HttpMethod == "POST")
		{
			missing = new[] { "location", "gameLevel", "extraInfo", "name", "score" }.FirstOrDefault (f => fields[f] == null);
			long score;
			if (missing != null)
				body = "missing field: " + missing;
			else if (!long.TryParse (fields["score"], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out score))
				body = "score is not an integer";
			else
			{
				scores.Add (new ScoreEntry { location = fields["location"], gameLevel = fields["gameLevel"], name = fields["name"], score = score, order = uploadCount++ });
				status = 200;
				body = "OK";
			}
		}
		else if (path == "/lumdisplay.php" && (request.HttpMethod == "POST" || request.HttpMethod == "GET"))
		{
			missing = new[] { "location", "gameLevel" }.FirstOrDefault (f => fields[f] == null);
			if (missing != null)
				body = "missing field: " + missing;
			else
			{
				IEnumerable<string> best = scores
					.Where (s => s.gameLevel == fields["gameLevel"] && s.location == fields["location"])
					.OrderByDescending (s => s.score).ThenBy (s => s.order).Take (10)
					.Select (s => s.name + "," + s.score.ToString (CultureInfo.InvariantCulture));
				status = 200;
				body = string.Join (",", best);
			}
		}
		else if (path == "/lumlocation.php" && request.HttpMethod == "GET")
		{
			double lat, lon;
			if (!TryCoordinate (fields["lat"], 90, out lat) || !TryCoordinate (fields["lon"], 180, out lon))
				body = "lat and lon must be numbers in range";
			else
			{
				status = 200;
				body = places.OrderBy (p => Distance (lat, lon, p.lat, p.lon)).First ().name;
			}
		}
		else
		{
			status = 404;
			body = "not found";
		}
	}

	private static bool TryCoordinate (string text, double limit, out double value)
	{
		return double.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
			&& !double.IsNaN (value) && Math.Abs (value) <= limit;
	}

	// Great-circle central angle (haversine); the earth radius does not matter for ranking.
	private static double Distance (double lat1, double lon1, double lat2, double lon2)
	{
		double r = Math.PI / 180.0;
		double dLat = (lat2 - lat1) * r;
		double dLon = (lon2 - lon1) * r;
		double a = Math.Sin (dLat / 2) * Math.Sin (dLat / 2)
			+ Math.Cos (lat1 * r) * Math.Cos (lat2 * r) * Math.Sin (dLon / 2) * Math.Sin (dLon / 2);
		return 2 * Math.Asin (Math.Sqrt (Math.Min (1.0, a)));
	}
}
