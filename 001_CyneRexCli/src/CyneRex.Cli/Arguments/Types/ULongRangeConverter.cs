/*
 * Defines an inclusive range of unsigned 64-bit numbers usable as an argument value, together with
 * the TypeConverter that parses and formats it. The TypeConverter attribute links ULongRange to
 * ULongRangeConverter, so TypeDescriptor lookups made during argument parsing find the converter.
 * The text form is either a single number or two numbers joined by '-', each parsed with the base
 * UInt64Converter. Formatting reverses this.
 */
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace CyneRex.Cli.Arguments.Types
{
    [TypeConverter(typeof(ULongRangeConverter))]
    internal class ULongRange : IEnumerable<ulong>
    {
        /// <summary>
        /// From must not exceed To, so a range always holds at least one number.
        /// </summary>
        public ULongRange(ulong from, ulong to)
        {
            if (from > to)
            {
                throw new Exception("'to' cannot be smaller than 'from'.");
            }

            From = from;
            To = to;
        }

        public ulong From { get; }

        public ulong To { get; }

        /// <summary>
        /// Yields every number from From to To inclusive, so 3-5 gives 3, 4 and 5.
        /// </summary>
        public IEnumerator<ulong> GetEnumerator()
        {
            ulong i = From;
            while (i <= To)
            {
                yield return i;
                ++i;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Formats through the registered converter, so a one-number range prints as 5 and a wider
        /// one as 3-7.
        /// </summary>
        public override string ToString()
        {
            return TypeDescriptor.GetConverter(typeof(ULongRange)).ConvertToString(this);
        }
    }

    internal class ULongRangeConverter : UInt64Converter
    {
        private const char mRangeSeperator = '-';

        public override bool CanConvertFrom(ITypeDescriptorContext? context, Type? sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
        {
            var input = (value as string)!;
            var parts = input.Split(mRangeSeperator);
            if (parts.Length == 0)
            {
                throw new Exception($"Cannot convert '{input}' to a range because it consists of zero parts.");
            }

            // More than one '-' is rejected, for example 1-2-3.
            if (parts.Length > 2)
            {
                throw new Exception($"Cannot convert '{input}' to a range because it consists of more than two parts.");
            }

            ulong? from;
            ulong? to;
            try
            {
                // A single part gives a one-number range, so 5 parses as 5-5. Failures from the
                // base converter are rethrown with the whole input in the message.
                from = base.ConvertFrom(context, culture, parts[0]) as ulong?;
                to = from;
                if (parts.Length > 1)
                {
                    to = base.ConvertFrom(context, culture, parts[1]) as ulong?;
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Cannot convert '{input}' to a range.", ex);
            }

            // The check that From does not exceed To happens here, outside the try block. So 7-3
            // fails with the constructor's own message rather than the rewrapped one.
            return new ULongRange(from!.Value, to!.Value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext? context, Type? destinationType)
        {
            return destinationType == typeof(string);
        }

        public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type? destinationType)
        {
            var range = (value as ULongRange)!;
            // Equal ends are written as a single number, which ConvertFrom reads back into the
            // same range.
            if (range.From == range.To)
            {
                return base.ConvertTo(context, culture, range.From, destinationType);
            }

            object fromValue = base.ConvertTo(context, culture, range.From, destinationType)!;
            object toValue = base.ConvertTo(context, culture, range.To, destinationType)!;
            return $"{fromValue}{mRangeSeperator}{toValue}";
        }
    }
}
