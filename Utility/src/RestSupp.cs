/*
 * Wraps synchronous HTTP calls. A RESTManager holds a base URL and a cookie container. Its Get,
 * Post and PostJSON methods append a request path to that base, send the request, read the whole
 * reply and return it in a RestResult, either as a deserialized JSON object or as raw text. The
 * method's own return value reports only whether the exchange completed, while RestResult.Status
 * can carry a status the server put in its JSON. DownloadFile saves a remote resource to disk or
 * returns its bytes, and two probes test whether the base URL or the internet answers within 1.5
 * seconds.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace Utility
{

	public class RestSupp
	{

		#region Public Types

		/// <summary>
		/// Chooses how a reply body is returned: JSON parses it with Json.NET into a dynamic object
		/// and reads its Status member, while String stores the text unchanged and sets Status to
		/// SUCCESS.
		/// </summary>
		public enum ResultType
		{
			JSON,
			String,
		};

		/// <summary>
		/// Carries the outcome of one call; Status is nullable because a JSON reply without a
		/// Status member leaves it unset.
		/// </summary>
		public class RestResult
		{
			public Status.eStatus? Status { get; set; }

			public object Result { get; set; }

			private Exception m_Error;
			public Exception Error
			{
				// Never returns null: when no error was stored, a new exception with an empty
				// message comes back, so callers can read Error.Message directly but cannot use
				// Error != null to detect failure.
				get
				{
					if (m_Error != null)
						return m_Error;
					else
						return new Exception(string.Empty);
				}
				set
				{
					m_Error = value;
				}
			}

			public RestResult(Status.eStatus eStatus, object cResult)
			{
				this.Status = eStatus;
				this.Result = cResult;
			}

			public RestResult()
			{
			}
		}

		/// <summary>
		/// Requests are built fresh on each call, so the only state carried between calls is the
		/// cookie jar, which the HttpWebRequest-based methods attach; the form overload of Post and
		/// both DownloadFile overloads do not attach it.
		/// </summary>
		public class RESTManager
		{

			public RESTManager(string csBaseUrl)
			{
				this.BaseUrl = csBaseUrl;
			}

			public RESTManager()
			{
			}

			public string BaseUrl { get; set; }

			//Shared among all requests sent from this manager instance
			public CookieContainer Cookies = new CookieContainer();

			public Status.eStatus Get(string csRequestPath, ResultType eResultType, out RestResult cResult, Int32 nTimeout = -1, bool bKeepAlive = false)
			{

				cResult = new RestResult();
				HttpWebRequest cWebRequest = (HttpWebRequest)WebRequest.Create(this.BaseUrl + csRequestPath);
				cWebRequest.ContentType = "application/json";
				cWebRequest.Method = "GET";
				cWebRequest.KeepAlive = bKeepAlive;
				cWebRequest.CookieContainer = this.Cookies;
				// A timeout of -1 is Timeout.Infinite, so by default the call waits without limit
				// for the server.
				cWebRequest.Timeout = nTimeout;

				try
				{ 
					using (WebResponse cWebResponse = cWebRequest.GetResponse())
					{
						using (StreamReader cReader = new StreamReader(cWebResponse.GetResponseStream()))
						{

							string csResult = cReader.ReadToEnd();
							// Only an empty reply is rejected here; this plain Exception is not a
							// WebException, so it escapes the catch below and reaches the caller
							// instead of being stored in cResult.Error.
							if (string.IsNullOrEmpty(csResult))
								throw new Exception("Response content is empty. Request:" + csRequestPath);

							switch (eResultType)
							{
								case ResultType.JSON:

									//Check for the status message
									dynamic cResultNative = JsonConvert.DeserializeObject(csResult);
									if (cResultNative == null)
										throw new Exception("Failed deserializing result string: " + csResult);

									// Example: a reply {"Status":1} sets cResult.Status to the
									// eStatus with value 1, while the method itself still returns
									// SUCCESS, so callers must check both values.
									if (cResultNative.Status != null)
									{
										cResult.Status = (Status.eStatus)cResultNative.Status;
									}

									// Return orignial object 
									cResult.Result = cResultNative;
									break;

								case ResultType.String:
									cResult.Status = Status.eStatus.SUCCESS;
									cResult.Result = csResult;
									break;
							}
							// SUCCESS here means only that a reply was received and parsed; a JSON
							// reply lacking Status leaves cResult.Status null.
							return Status.eStatus.SUCCESS;
						}
					}
				}
				catch (WebException ex)
				{
					// Timeouts, refused connections and HTTP error statuses arrive as WebException
					// and become a FAILED return, with the exception kept in cResult.Error.
					cResult.Error = ex;
					return Status.eStatus.FAILED;
				}
			}

			public Status.eStatus Post(string csRequestPath, string csParams, ResultType eResultType, out RestResult cResult, Int32 nTimeout = -1, bool bKeepAlive = false, string csAuthorization = null)
			{

				cResult = new RestResult();
				HttpWebRequest cWebRequest = (HttpWebRequest)WebRequest.Create(this.BaseUrl + csRequestPath);
				cWebRequest.ContentType = "application/x-www-form-urlencoded";
				cWebRequest.Method = "POST";
				cWebRequest.CookieContainer = this.Cookies;
				cWebRequest.KeepAlive = bKeepAlive;
				cWebRequest.Timeout = nTimeout;
				if (!string.IsNullOrEmpty(csAuthorization))
				{
					cWebRequest.Headers.Add("Authorization: " + csAuthorization);
				}

				// The form body is encoded as ASCII, so any non-ASCII character in csParams is
				// sent as '?'; the caller must already have URL-encoded the parameters.
				byte[] vcBytes = System.Text.Encoding.ASCII.GetBytes(csParams);
				try
				{
					// The body must be written to the request stream before GetResponse sends the
					// request and waits for the reply.
					using (Stream cStream = cWebRequest.GetRequestStream())
					{
						cStream.Write(vcBytes, 0, vcBytes.Length);

						using (WebResponse cWebResponse = cWebRequest.GetResponse())
						{
							using (StreamReader cReader = new StreamReader(cWebResponse.GetResponseStream()))
							{

								string csResult = cReader.ReadToEnd();
								if (string.IsNullOrEmpty(csResult))
									throw new Exception("Response content is empty. Request:" + csRequestPath + ". Params:" + csParams);

								switch (eResultType)
								{
									case ResultType.JSON:

										//Check for the status message
										dynamic cResultNative = JsonConvert.DeserializeObject(csResult);
										if (cResultNative == null)
											throw new Exception("Failed deserializing result string: " + csResult);

										if (cResultNative.Status != null)
										{
											cResult.Status = (Status.eStatus)cResultNative.Status;
										}

										// Return orignial object 
										cResult.Result = cResultNative;
										break;

									case ResultType.String:
										cResult.Status = Status.eStatus.SUCCESS;
										cResult.Result = csResult;
										break;
								}
								return Status.eStatus.SUCCESS;
							}
						}
					}
				}
				catch (WebException ex)
				{
					cResult.Error = ex;
					return Status.eStatus.FAILED;
				}
			}

			/// <summary>
			/// Unlike the string overload, this one sends through the nested WebClient, which
			/// attaches neither the shared Cookies nor a KeepAlive choice. Its catch takes every
			/// exception, so a failed deserialization is returned as FAILED rather than thrown.
			/// </summary>
			public Status.eStatus Post(string csRequestPath, NameValueCollection cParams, ResultType eResultType, out RestResult cResult, Int32 nTimeout = -1)
			{

				cResult = new RestResult();
				try
				{
					using (WebClient cClient = new WebClient())
					{
						cClient.Timeout = nTimeout;
						byte[] vcResult = cClient.UploadValues(this.BaseUrl + csRequestPath, cParams);
						// The reply bytes are decoded as UTF-8 whatever charset the server
						// declares, and no empty-reply check is made.
						string csResult = Encoding.UTF8.GetString(vcResult);

						switch (eResultType)
						{
							case ResultType.JSON:

								//Check for the status message
								dynamic cResultNative = JsonConvert.DeserializeObject(csResult);
								if (cResultNative == null)
									throw new Exception("Failed deserializing result string: " + csResult);

								if (cResultNative.Status != null)
								{
									cResult.Status = (Status.eStatus)cResultNative.Status;
								}

								// Return orignial object 
								cResult.Result = cResultNative;
								break;

							case ResultType.String:
								cResult.Status = Status.eStatus.SUCCESS;
								cResult.Result = csResult;
								break;
						}
						return Status.eStatus.SUCCESS;
					}

				}
				catch (Exception ex)
				{
					cResult.Error = ex;
					return Status.eStatus.FAILED;
				}
			}

			public Status.eStatus PostJSON(string csRequestPath, string csParams, ResultType eResultType, out RestResult cResult, Int32 nTimeout = -1, bool bKeepAlive = false, string csAuthorization = null)
			{

				cResult = new RestResult();
				HttpWebRequest cWebRequest = (HttpWebRequest)WebRequest.Create(this.BaseUrl + csRequestPath);
				cWebRequest.ContentType = "application/json";
				cWebRequest.Method = "POST";
				cWebRequest.KeepAlive = bKeepAlive;
				cWebRequest.CookieContainer = this.Cookies;
				cWebRequest.Timeout = nTimeout;
				if (!string.IsNullOrEmpty(csAuthorization))
				{
					cWebRequest.Headers.Add("Authorization: " + csAuthorization);
				}

				try
				{
					// StreamWriter encodes the JSON body as UTF-8; Flush pushes the buffered text
					// into the request stream before the reply is requested.
					using (StreamWriter cStreamWriter = new StreamWriter(cWebRequest.GetRequestStream()))
					{

						cStreamWriter.Write(csParams);
						cStreamWriter.Flush();

						using (WebResponse cWebResponse = cWebRequest.GetResponse())
						{
							using (StreamReader cReader = new StreamReader(cWebResponse.GetResponseStream()))
							{

								// Unlike Get and the string Post, an empty reply is not rejected
								// here and goes straight to deserialization.
								string csResult = cReader.ReadToEnd();
								switch (eResultType)
								{
									case ResultType.JSON:

										//Check for the status message
										dynamic cResultNative = JsonConvert.DeserializeObject(csResult);
										if (cResultNative == null)
											throw new Exception("Failed deserializing result string: " + csResult);

										if (cResultNative.Status != null)
											cResult.Status = (Status.eStatus)cResultNative.Status;

										// Return orignial object 
										cResult.Result = cResultNative;
										break;

									case ResultType.String:
										cResult.Status = Status.eStatus.SUCCESS;
										cResult.Result = csResult;
										break;
								}
								return Status.eStatus.SUCCESS;

							}
						}
					}
				}
				catch (WebException ex)
				{
					cResult.Error = ex;
					return Status.eStatus.FAILED;
				}
			}

			/// <summary>
			/// Shadows System.Net.WebClient inside RESTManager, so the unqualified WebClient in the
			/// form Post resolves to this class; it applies a timeout, which the base class does
			/// not expose.
			/// </summary>
			class WebClient : System.Net.WebClient
			{
				public int Timeout { get; set; }

				protected override WebRequest GetWebRequest(Uri uri)
				{
					WebRequest w = base.GetWebRequest(uri);
					// Timeout limits the wait for the reply and ReadWriteTimeout limits each
					// stream read or write; both take the same value, so -1 disables both.
					w.Timeout = Timeout;
					((HttpWebRequest)w).ReadWriteTimeout = Timeout;
					return w;
				}
			}

			/// <summary>
			/// Takes a full URL, not a path under BaseUrl, and writes the body to csLocalFilePath,
			/// replacing any existing file; if the copy throws midway, the partly written file
			/// stays on disk.
			/// </summary>
			public Status.eStatus DownloadFile(string csRemoteFilePath, string csLocalFilePath, out RestResult cResult, Int32 nTimeout = -1)
			{

				cResult = new RestResult();
				int nBytesProcessed = 0;

				Stream xStream = null;
				Stream xFile = null;
				WebResponse xResponse = null;

				try
				{
					System.Net.WebRequest cWebRequest = System.Net.WebRequest.Create(csRemoteFilePath);
					cWebRequest.Timeout = nTimeout;

					if (cWebRequest != null)
					{

						xResponse = cWebRequest.GetResponse();
						if (xResponse != null)
						{

							xStream = xResponse.GetResponseStream();

							// A response whose length is unknown (ContentLength -1) is dropped
							// here as a failure, before any local file is touched.
							if(xResponse.ContentLength == -1)
							{
								// This return leaves cResult.Status null even though the method
								// reports FAILED.
								return Status.eStatus.FAILED;
							}

							if(File.Exists(csLocalFilePath))
							{
								File.Delete(csLocalFilePath);
							}

							xFile = File.Create(csLocalFilePath);

							byte[] vcBuffer = new byte[1024];
							int nBytesSize = 0;

							do
							{
								// Copies at most 1024 bytes per read until Read returns 0, so a
								// 2500-byte body needs at least three reads before the terminating
								// zero; the final zero-length Write changes nothing.
								nBytesSize = xStream.Read(vcBuffer, 0, vcBuffer.Length);
								xFile.Write(vcBuffer, 0, nBytesSize);
								nBytesProcessed += nBytesSize;

							} while (nBytesSize > 0);
						}
					}

					cResult.Status = Status.eStatus.SUCCESS;
					return Status.eStatus.SUCCESS;
				}
				catch (Exception ex)
				{
					cResult.Error = ex;
					cResult.Status = Status.eStatus.FAILED;
					return Status.eStatus.FAILED;
				}
				finally
				{
					// Closing in finally covers the early FAILED return as well as exceptions; the
					// response, its stream and the file are each closed only if they were opened.
					if (xResponse != null)
					{
						xResponse.Close();
					}
					if (xStream != null)
					{
						xStream.Close();
					}
					if (xFile != null)
					{
						xFile.Close();
					}
				}
			}

			/// <summary>
			/// Sends the same request as the file overload, but buffers the whole body in memory
			/// and returns it as a byte[] in cResult.Result, so a large download is held entirely
			/// in RAM.
			/// </summary>
			public Status.eStatus DownloadFile(string csRemoteFilePath, out RestResult cResult, Int32 nTimeout = -1)
			{

				cResult = new RestResult();
				Stream xStream = null;
				WebResponse xResponse = null;

				try
				{
					System.Net.WebRequest cWebRequest = System.Net.WebRequest.Create(csRemoteFilePath);
					cWebRequest.Timeout = nTimeout;

					if (cWebRequest != null)
					{

						xResponse = cWebRequest.GetResponse();
						if (xResponse != null)
						{

							xStream = xResponse.GetResponseStream();

							// As in the file overload, an unknown response length counts as a
							// failure. This return leaves cResult.Status unset.
							if (xResponse.ContentLength == -1)
							{
								return Status.eStatus.FAILED;
							}

							// Copy the stream object to the memory stream.
							using (var cDestination = new MemoryStream())
							{
								xStream.CopyTo(cDestination);
								cResult.Result = cDestination.ToArray();
								cResult.Status = Status.eStatus.SUCCESS;
								return Status.eStatus.SUCCESS;
							}
						}
						else
						{
							cResult.Status = Status.eStatus.FAILED;
							return Status.eStatus.FAILED;
						}
					}
					else
					{
						cResult.Status = Status.eStatus.FAILED;
						return Status.eStatus.FAILED;
					}
				}
				catch (Exception ex)
				{
					cResult.Error = ex;
					cResult.Status = Status.eStatus.FAILED;
					return Status.eStatus.FAILED;
				}
				finally
				{
					if (xResponse != null)
					{
						xResponse.Close();
					}
					if (xStream != null)
					{
						xStream.Close();
					}
				}
			}

			/// <summary>
			/// Sends a GET to BaseUrl itself with a 1.5-second limit. An HTTP error status throws
			/// WebException and so yields false, and a 204 or an explicit zero length also yields
			/// false, while an unknown length of -1 counts as reachable.
			/// </summary>
			public bool IsBaseUrlAvailable()
			{
				var cRequest = (HttpWebRequest)WebRequest.Create(this.BaseUrl);
				cRequest.KeepAlive = false;
				cRequest.Timeout = 1500;

				try
				{
					using (var response = (HttpWebResponse)cRequest.GetResponse())
					{
						if (response.ContentLength == 0 || response.StatusCode == HttpStatusCode.NoContent)
						{
							return false;
						}
						else
						{
							return true;
						}
					}
				}
				catch (Exception)
				{
					// Error, url is not reachable
					return false;
				}
			}

			/// <summary>
			/// Check for the existance for internet connection.
			/// </summary>
			/// <returns>true for having internet connection</returns>
			public static bool CheckForInternet()
			{

				try
				{
					// Skips the web request entirely when no network interface is up, which avoids
					// the 1.5-second wait.
					if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
					{
						return false;
					}

					// Uses a fixed public address rather than BaseUrl, so this static check says
					// nothing about the configured server.
					var cRequest = (HttpWebRequest)WebRequest.Create("http://www.google.com");
					cRequest.KeepAlive = false;
					cRequest.Timeout = 1500;

					using (var response = (HttpWebResponse)cRequest.GetResponse())
					{
						if (response.ContentLength == 0 || response.StatusCode == HttpStatusCode.NoContent)
						{
							return false;
						}
						else
						{
							return true;
						}
					}
				}
				catch (Exception)
				{
					// Error, url is not reachable
					return false;
				}
			}
		}

		#endregion Public Types

	}

}
