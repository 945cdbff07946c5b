using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using Serilog.Sinks.File;
using Serilog.Templates;
using System;

namespace CyneRex.Cli.Logging
{
    /// <summary>
    /// Serilog sink helpers that route file output through a MaskingWrapper, so masked values are
    /// replaced before they are written.
    /// </summary>
    internal static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Write log events to the specified file.
        /// </summary>
        /// <param name="sinkConfiguration">Logger sink configuration.</param>
        /// <param name="path">Path to the file.</param>
        /// <param name="masker">The masker to use for this log file.</param>
        /// <param name="restrictedToMinimumLevel">The minimum level for
        /// events passed through the sink. Ignored when <paramref name="levelSwitch"/> is specified.</param>
        /// <param name="expressionTemplateText">An <see cref="ExpressionTemplate"/> text</param>
        /// <param name="formatProvider">Supplies culture-specific formatting information, or null.</param>
        /// <param name="fileSizeLimitBytes">The approximate maximum size, in bytes, to which a log file will be allowed to grow.
        /// For unrestricted growth, pass null. The default is 1 GB. To avoid writing partial events, the last event within the limit will be written
        /// in full even if it exceeds the limit.</param>
        /// <param name="levelSwitch">A switch allowing the pass-through minimum level to be changed at runtime.</param>
        /// <param name="buffered">Indicates if flushing to the output file can be buffered or not. The default
        /// is false. </param>
        /// <param name="shared">Allow the log file to be shared by multiple processes. The default is false.</param>
        /// <param name="flushToDiskInterval">If provided, a full disk flush will be performed periodically at the specified interval.
        /// The default is to flush at the end of each batch. </param>
        /// <param name="rollingInterval">The interval at which logging will roll over to a new file.</param>
        /// <param name="rollOnFileSizeLimit">If <c>true</c>, a new file will be created when the file size limit is reached.
        /// Filenames will have a number appended in the format <code>_NNN</code>,
        /// with the first filename given no number.</param>
        /// <param name="retainedFileCountLimit">The maximum number of log files that will be retained,
        /// including the current log file. For unlimited retention, pass null.</param>
        /// <param name="encoding">Character encoding used to write the text file. The default is UTF-8 without BOM.</param>
        /// <param name="hooks">Optionally enables hooking into log file lifecycle events.</param>
        /// <param name="retainedFileTimeLimit">The maximum time period that will be retained,
        /// including the current log file. For unlimited retention, pass null.</param>
        public static LoggerConfiguration FileWithMasking(this LoggerSinkConfiguration sinkConfiguration,
                                                          string path,
                                                          ILogMessageMasker masker,
                                                          LogEventLevel restrictedToMinimumLevel =
                                                              LevelAlias.Minimum,
                                                          string expressionTemplateText =
                                                              "{UtcDateTime(@t):HH:mm:ss.fff} [{@l:u3}]{#if SourceContext is not null} {Substring(SourceContext, LastIndexOf(SourceContext, '.') + 1)}:{#end} {@m}\n{@x}",
                                                          IFormatProvider? formatProvider = null,
                                                          long? fileSizeLimitBytes = 1073741824,
                                                          Serilog.Core.LoggingLevelSwitch? levelSwitch = null,
                                                          bool buffered = false,
                                                          bool shared = false,
                                                          TimeSpan? flushToDiskInterval = null,
                                                          RollingInterval rollingInterval = RollingInterval.Infinite,
                                                          bool rollOnFileSizeLimit = false,
                                                          int? retainedFileCountLimit = 31,
                                                          System.Text.Encoding? encoding = null,
                                                          FileLifecycleHooks? hooks = null,
                                                          TimeSpan? retainedFileTimeLimit = null)
        {
            // The template is built once here and shared by every event written to this file. With
            // the default text, times are UTC "HH:mm:ss.fff" and levels are three upper-case
            // letters. SourceContext is cut after its last dot, so
            // "CyneRex.Cli.Logging.MaskingWrapper" prints as "MaskingWrapper". With no dot,
            // LastIndexOf gives -1, the start becomes 0, and the whole name is kept.
            var expressionTemplate = new ExpressionTemplate(expressionTemplateText, formatProvider);
            // restrictedToMinimumLevel is applied twice: once by the masking wrapper and once by
            // the file sink. levelSwitch reaches only the file sink, so with the default
            // LevelAlias.Minimum the wrapper lets every event through and the switch decides.
            return sinkConfiguration.WrapWithMasking(masker,
                            writeTo =>
                                writeTo.File(expressionTemplate,
                                             path,
                                             restrictedToMinimumLevel,
                                             fileSizeLimitBytes,
                                             levelSwitch,
                                             buffered,
                                             shared,
                                             flushToDiskInterval,
                                             rollingInterval,
                                             rollOnFileSizeLimit,
                                             retainedFileCountLimit,
                                             encoding,
                                             hooks,
                                             retainedFileTimeLimit),
                            restrictedToMinimumLevel);
        }

        /// <summary>
        /// Every sink configured inside writeTo receives events only after they pass through a
        /// MaskingWrapper holding this single masker. Disposing the logger disposes the wrapper,
        /// which forwards disposal to the wrapped sink.
        /// </summary>
        public static LoggerConfiguration WrapWithMasking(this LoggerSinkConfiguration sinkConfiguration,
                                                          ILogMessageMasker masker,
                                                          Action<LoggerSinkConfiguration> writeTo,
                                                          LogEventLevel restrictedToMinimumLevel,
                                                          Serilog.Core.LoggingLevelSwitch? levelSwitch = null) =>
            LoggerSinkConfiguration.Wrap(sinkConfiguration, wrapped => new MaskingWrapper(new[] { masker }, wrapped), writeTo, restrictedToMinimumLevel, levelSwitch);
    }
}
