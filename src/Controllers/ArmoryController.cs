using System;
using System.Windows;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using ArmoryBrowser.Entities;

namespace ArmoryBrowser.Controllers
{
    /// <summary>
    /// One shared instance serves the whole app. The private constructor keeps other code from
    /// creating more.
    /// </summary>
    public class ArmoryController
    {
        private static ArmoryController _instance = new ArmoryController();
        private Uri serverUri = new Uri("http://Armory.wow-europe.com");

        private ArmoryController() 
        { }

        public static ArmoryController Instance
        {
            get { return _instance; }
        }

        public void GetCharacterPageAsync(string realmName, string characterName, Action<CharacterPage> dlg)
        {
            var builder = new UriBuilder(serverUri);

            builder.Path = "character-sheet.xml";
            // The realm and character names are put into the query string as given.
            builder.Query = String.Format("r={0}&cn={1}", realmName, characterName);

            // Create the request
            var req = (HttpWebRequest)WebRequest.Create(builder.Uri);
            req.Headers["User-Agent"] = "MSIE 7.0";

            // Start the asynchronous request, this will start the result handler function when it's done.
            req.BeginGetResponse((result) => {

                // This callback runs on a background thread, not the UI thread, so it must not
                // touch screen objects directly.
                try {
                    var httpResp = req.EndGetResponse(result);
                     
                    // The whole document is loaded before the stream is disposed, so the dispatched
                    // delegate uses only the parsed doc.
                    using (var stream = httpResp.GetResponseStream())
                    {
                        // Parse response
                        var doc = XDocument.Load(stream);

                        // Dispatch the delegate to the UI thread
                        Deployment.Current.Dispatcher.BeginInvoke(() => dlg(new CharacterPage(doc.Root)));
                    }
                } catch (WebException) {
                    // A failed request, an error status or a response that is not XML hands the
                    // delegate null.
                    Deployment.Current.Dispatcher.BeginInvoke(() => dlg(null));
                } catch (XmlException) {
                    Deployment.Current.Dispatcher.BeginInvoke(() => dlg(null));
                }
            }, null);
        }
    }
}
