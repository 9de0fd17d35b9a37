/*
 * Tests IikoSink by capturing console output while a logger runs. Capture restores Console.Out
 * even if logging throws, and disposes the logger before reading the output.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] Capture(LoggerConfiguration configuration, Action<ILogger> log)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var logger = configuration.CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                Console.SetOut(original);
            }
            // Each written line ends with a newline, so splitting leaves an empty string after the
            // last line, which is why the expected array ends with an empty entry.
            return output.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void EveryEventLandsInThePluginLogAtItsLevel()
        {
            var boom = new InvalidOperationException("boom");
            var lines = Capture(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(), logger =>
            {
                logger.Verbose("verbose");
                logger.Debug("debug");
                logger.Information("info {Number}", 1);
                logger.Warning("warning");
                logger.Error("error");
                logger.Error(boom, "error");
                logger.Fatal("fatal");
                logger.Fatal(boom, "fatal");
            });

            // Verbose and debug come out as WARN, information as INFO, error and fatal as ERROR,
            // and an exception's text follows on its own line.
            Assert.Equal(new[]
            {
                "WARN verbose", "WARN debug", "INFO info 1", "WARN warning", "ERROR error", "ERROR error",
                boom.ToString(), "ERROR fatal", "ERROR fatal", boom.ToString(), ""
            }, lines);
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            var configuration = new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE"));

            // German culture renders 1.5 with a comma as the decimal separator, so the first line
            // reads "INFO 1,5".
            Assert.Equal("INFO 1,5", Capture(configuration, logger => logger.Information("{Value}", 1.5))[0]);
        }
    }
}
