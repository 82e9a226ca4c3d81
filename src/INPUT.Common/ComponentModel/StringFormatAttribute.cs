/*
 * A format-string attribute compared by value. Two instances are equal when their Format strings
 * match, and the hash follows Format. The parameterless form, with an empty string, serves as
 * Default.
 */
using System;
using System.Linq;

namespace INPUT.Common.ComponentModel
{
    /// <summary>
    /// Attribute to display a enum value as a formatted word
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal class StringFormatAttribute : Attribute
    {
        public StringFormatAttribute(string format)
        {
            Format = format;
        }

        public string Format { get; }

        public StringFormatAttribute()
            : this(string.Empty)
        {
        }

        public override bool Equals(object? obj)
        {
            if (obj == this)
            {
                return true;
            }

            return obj is StringFormatAttribute attribute &&
                   attribute.Format == Format;
        }

        public override int GetHashCode()
        {
            return Format?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// So this is true only when Format is the empty string.
        /// </summary>
        public override bool IsDefaultAttribute()
        {
            return Equals(Default);
        }

        public static StringFormatAttribute Default { get; } = new StringFormatAttribute();
    }
}
