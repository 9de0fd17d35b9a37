/*
 * Adds a Serilog sink extension, called on the WriteTo configuration, that sends log events to the
 * host's plugin log through IikoSink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed through unchanged and used when IikoSink renders
            // each message.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
