/*
 * Command-line tool that takes a realm and a character name, downloads that character's XML sheet
 * over HTTP, and prints the character's summary followed by one slot-and-name line per item in the
 * character tab.
 */
namespace ArmoryBrowser
{
    using System;
    using System.IO;
    using System.Net;
    using System.Xml;
    using System.Xml.Linq;
    using ArmoryBrowser.Entities;

    class Program
    {
        static void Main(string[] args)
        {
            // Exactly two arguments are required, realm first and character second; any other
            // count prints a usage hint and returns without making a request.
            if(args.Length != 2)
            {
                Console.WriteLine("introduzca un nombre de servidor y de personaje");
                return;
            }

            XDocument document = LoadCharacter(args[0], args[1]);
            CharacterPage page = new CharacterPage(document.Root);

            Character character = page.CharacterInfo.Character;
            Console.WriteLine("{0} {1} {2} {3} {4}", character.Name, character.Level,
                character.Race, character.Class, character.Realm);
            foreach(Item item in page.CharacterInfo.CharacterTab.Items)
                Console.WriteLine("{0} {1}", item.Slot, item.Name);
        }

        static XDocument LoadCharacter(String realmName, String characterName)
        {
            Uri url = new Uri("http://Armory.wow-europe.com");

            UriBuilder builder = new UriBuilder(url);
            builder.Path = "character-sheet.xml";
            builder.Query = String.Format("r={0}&cn={1}",
                realmName, characterName);

            HttpWebRequest request = WebRequest.Create(builder.Uri)
                as HttpWebRequest;
            request.UserAgent = "MSIE 7.0";

            // GetResponse blocks, and throws a WebException on a network failure or an HTTP error
            // status, so the program then ends with an unhandled exception.
            WebResponse response = request.GetResponse();

            using(Stream dataStream = response.GetResponseStream())
            using(XmlReader reader = XmlReader.Create(dataStream))
                return XDocument.Load(reader);
        }
    }
}
