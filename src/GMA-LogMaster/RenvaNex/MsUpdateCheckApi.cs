/*
 * Runs a background update check. It posts the product name, version and a license id to a
 * configured endpoint, reads back a version string with an optional download link, and tells the
 * user when that version is newer than the running application. UpdateCheck only packs the id and
 * starts a thread on DoUpdateCheck, so the caller never waits and never sees a failure. Any
 * exception in either method is discarded.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.IO.Compression;

namespace RenvaNex
{
    public class MsUpdateCheckApi
    {

        private static string licenseInfo = "HEY! YOU DISASSEMBLED MY SOFTWARE! It took a lot of time to program everything. So don't be a jerk and copy my intellectual property without permission. Feel free to send me a message at contact@toolsmith.example ... I would love to hear from you!";

        /// <summary>
        /// Carrier for the thread argument, since ParameterizedThreadStart passes a single object.
        /// </summary>
        private class PingParameter
        {
            public string licenseId;
        }

        public static void UpdateCheck(string licenseId = "")
        {
            try
            {
                PingParameter parameter = new PingParameter();
                parameter.licenseId = licenseId;

                Thread t = new Thread(new ParameterizedThreadStart(DoUpdateCheck));
                t.Start(parameter);
            }
            catch (Exception ex) { }
        }

        private static void DoUpdateCheck(object parameter)
        {
            try
            {
                PingParameter param = (PingParameter)parameter;

                // The updateCheckUrl app setting replaces the built-in endpoint when present.
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["updateCheckUrl"] ?? "https://api.toolsmith.example/updatecheck/");
                httpRequest.ContentType = "application/octet-stream";
                httpRequest.Method = "POST";

                using (var streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                {
                    var data = new { productName = Application.ProductName, productVersion = Application.ProductVersion, licenseId = param.licenseId };
                    string json = new JavaScriptSerializer().Serialize(data);

                    // Compress and send
                    var outStream = new MemoryStream();
                    // The body is the JSON encoded as UTF-8, compressed with Deflate, and then
                    // written as Base64 text.
                    var zipStream = new DeflateStream(outStream, CompressionMode.Compress);
                    var writer = new StreamWriter(zipStream, System.Text.Encoding.UTF8);
                    writer.Write(json);
                    // Closing the writer and the DeflateStream flushes the last compressed block,
                    // and reading outStream earlier would give truncated data.
                    // MemoryStream.ToArray still works after the stream is closed.
                    writer.Close();
                    zipStream.Close();

                    streamWriter.Write(Convert.ToBase64String(outStream.ToArray()));
                }

                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    var result = streamReader.ReadToEnd();

                    string versionText = result;
                    string downloadLink = "";
                    if (result.Contains(' '))
                    {
                        versionText = result.Substring(0, result.IndexOf(' '));
                        downloadLink = result.Substring(result.IndexOf(' ') + 1);
                    }

                    // Version throws on text it cannot parse, which ends the check quietly through
                    // the outer catch.
                    Version apiVersion = new Version(versionText);
                    Version appVersion = new Version(Application.ProductVersion);

                    // Version compares component by component, so 1.10 counts as newer than 1.9.
                    if (apiVersion > appVersion)
                    {
                        // Only an absolute http or https link is offered for opening. Any other
                        // link, or no link, gets a plain notice with only an OK button.
                        if (Uri.TryCreate(downloadLink, UriKind.Absolute, out Uri downloadUri)
                            && (downloadUri.Scheme == Uri.UriSchemeHttps || downloadUri.Scheme == Uri.UriSchemeHttp))
                        {
                            if (MessageBox.Show("A new version is available: " + apiVersion
                                + Environment.NewLine + "Installed: " + appVersion
                                + Environment.NewLine + Environment.NewLine + "Download the new version?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
                            }
                        }
                        else
                        {
                            MessageBox.Show("A new version is available: " + apiVersion + Environment.NewLine + "Installed: " + appVersion, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

            }
            catch (Exception ex) { }
        }

    }
}
