/*
 * Runs the program's entry point in process with Console.Out captured, then checks the printed
 * text; the "armory" collection brings the fixture whose local server answers the sheet requests.
 */
using System;
using System.IO;
using ArmoryBrowser.Entities;
using Xunit;

namespace ArmoryBrowser.Tests
{
    [Collection("armory")]
    public class ConsoleTests
    {
        static string RunConsole(params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The object array holds args as Main's single argument rather than spreading its
                // strings over several parameters.
                typeof(CharacterPage).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                // Restored in finally so a throwing entry point still leaves later tests with the
                // real console.
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void PrintsTheCharacterAndItsItems()
        {
            string[] lines = RunConsole("Campoalto", "Mirela").Split(Environment.NewLine);

            Assert.Equal("Mirela 75 Elfa de la noche Druida Campoalto", lines[0]);
            Assert.Equal("14 Capa de la Luna", lines[3]);
        }

        [Fact]
        public void OneArgumentPrintsTheHint()
        {
            Assert.Equal("introduzca un nombre de servidor y de personaje" + Environment.NewLine,
                RunConsole("Campoalto"));
        }
    }
}
