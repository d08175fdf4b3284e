/*
 * Runs the example with a temp file and the arguments 1.5, 2 and -3 and checks its printed output,
 * then checks that too few arguments give exit code 1 and a usage message.
 */
using System;
using System.IO;
using Xunit;

namespace SiliconStudio.Core.Tests
{
    public class ExampleTests
    {
        [Fact]
        public void ExamplePrintsTheValuesItReadBack()
        {
            var path = Path.GetTempFileName();
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                Example.Program.Main(new[] { path, "1.5", "2", "-3" });
            }
            finally
            {
                // Restored in finally, so a Main that throws leaves neither the console redirected
                // nor the temp file behind.
                Console.SetOut(console);
                File.Delete(path);
            }

            // The empty last item supplies the newline that ends the final WriteLine.
            var expected = new[] { "Vector3: 1.5 2 -3", "Matrix:", "1.5 0 0 0", "0 2 0 0", "0 0 -3 0", "0 0 0 1", "76 bytes", "" };
            Assert.Equal(string.Join(Environment.NewLine, expected), output.ToString());

            var error = new StringWriter();
            var consoleError = Console.Error;
            Console.SetError(error);
            try
            {
                Assert.Equal(1, Example.Program.Main(new string[0]));
            }
            finally
            {
                Console.SetError(consoleError);
            }
            Assert.StartsWith("Usage:", error.ToString());
        }
    }
}
