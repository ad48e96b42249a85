/*
 * Stand-in for the Unity engine, written for this project: WWW and WWWForm over real HTTP
 * (System.Net.Http). A GET without a form, a url-encoded POST with one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	/// <summary>
	/// Requests here go out through HttpClient and give up after ten seconds, while Unity's WWW has
	/// no timeout.
	/// </summary>
	public sealed class WWWForm {
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) {
			fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
		}

		public void AddField(string fieldName, int i) {
			AddField(fieldName, i.ToString(CultureInfo.InvariantCulture));
		}
	}

	public sealed class WWW {
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task request;
		string body = "";
		string failure;

		public WWW(string url) : this(url, null) {
		}

		public WWW(string url, WWWForm form) {
			try {
				HttpRequestMessage message = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, new Uri(url));
				if (form != null) {
					message.Content = new FormUrlEncodedContent(form.fields);
				}
				request = Send(message);
			} catch (Exception e) {
				failure = e.Message;
				request = Task.CompletedTask;
			}
		}

		async Task Send(HttpRequestMessage message) {
			try {
				using HttpResponseMessage response = await client.SendAsync(message).ConfigureAwait(false);
				body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
				if (!response.IsSuccessStatusCode) {
					failure = (int)response.StatusCode + " " + (response.ReasonPhrase ?? response.StatusCode.ToString());
				}
			} catch (Exception e) {
				failure = e.Message;
			} finally {
				message.Dispose();
			}
		}

		public bool isDone {
			get { return request.IsCompleted; }
		}

		public string text {
			get { return isDone ? body : ""; }
		}

		public string error {
			get { return isDone ? failure : null; }
		}

		internal void Wait(TimeSpan limit) {
			try {
				request.Wait(limit);
			} catch (Exception) {
			}
		}
	}
}
