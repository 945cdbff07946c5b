/*
 * Decorates a Serilog sink so that every event passes through a list of maskers before it reaches
 * the inner sink. The wrapper copies the event's properties, and each masker in turn rewrites the
 * raw template text and the scalar property values. Because each masker works on the previous
 * masker's output, the maskers chain. The event is rebuilt only when something changed; otherwise
 * the original event object is forwarded. Disposal is passed on to the inner sink when that sink
 * is disposable.
 */
using Serilog.Core;
using Serilog.Events;
using Serilog.Parsing;
using System;
using System.Collections.Generic;

namespace CyneRex.Cli.Logging
{
    internal class MaskingWrapper : ILogEventSink, IDisposable
    {
        private readonly IEnumerable<ILogMessageMasker> mMaskers;

        private readonly ILogEventSink mWrappedSink;
        /// <summary>
        /// Re-parses the masked template text so that its placeholders are tokenised again and
        /// still bind to properties by name.
        /// </summary>
        private readonly MessageTemplateParser mParser = new MessageTemplateParser();

        public MaskingWrapper(IEnumerable<ILogMessageMasker> maskers, ILogEventSink wrappedSink)
        {
            mMaskers = maskers;
            mWrappedSink = wrappedSink;
        }

        public void Emit(LogEvent logEvent)
        {
            var originalLogEvent = logEvent;
            var messageTemplateText = logEvent.MessageTemplate.Text;
            var properties = new List<LogEventProperty>();
            foreach (var property in logEvent.Properties)
            {
                // The copy lets entries be replaced in place without touching the original event's
                // property map.
                properties.Add(new LogEventProperty(property.Key, property.Value));
            }
            var wasMasked = false;
            foreach (var masker in mMaskers)
            {
                // The masker sees the template text before rendering. Values filled into
                // placeholders are handled by the property loop below.
                if (masker.TryGetMaskedValue(messageTemplateText, out var maskedText))
                {
                    messageTemplateText = maskedText;
                    wasMasked = true;
                }

                for (var i = 0; i < properties.Count; i++)
                {
                    // Only scalar values are checked, so structured, sequence and dictionary
                    // values pass through unchanged. A masked value always becomes a string: an
                    // integer property 12345 that matches a mask on "123" turns into the string
                    // "*************45".
                    if (properties[i].Value is ScalarValue scalarValue &&
                        masker.TryGetMaskedValue(scalarValue.Value, out var maskedValue))
                    {
                        properties[i] = new LogEventProperty(properties[i].Name, new ScalarValue(maskedValue));
                        wasMasked = true;
                    }
                }
            }

            // Unchanged events skip both the parse and the allocation of a new LogEvent.
            if (wasMasked)
            {
                originalLogEvent = new LogEvent(logEvent.Timestamp,
                                                logEvent.Level,
                                                logEvent.Exception,
                                                mParser.Parse(messageTemplateText),
                                                properties);
            }

            mWrappedSink.Emit(originalLogEvent);
        }

        public void Dispose() => (mWrappedSink as IDisposable)?.Dispose();
    }
}
