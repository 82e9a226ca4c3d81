/*
 * Reads attribute data off enum members by reflection. GetEnumAttributeValue finds the public
 * field named by the value and applies an accessor to its first attribute of the requested type.
 * GetSerializedValues uses it for SerializedValuesAttribute, substituting an empty list when
 * nothing is found.
 */
using System;
using System.Collections.Generic;
using INPUT.Common.ComponentModel;

namespace INPUT.Common.Extensions;

public static class EnumMixins
{
    public static IReadOnlyList<string> GetSerializedValues(this Enum value)
    {
        ArgumentNullException.ThrowIfNull(value, nameof(value));

        return GetEnumAttributeValue(
            value,
            (SerializedValuesAttribute attribute) => attribute.SerializedValues) ?? [];
    }

    public static TValue? GetEnumAttributeValue<TAttribute, TValue>(
        Enum value,
        Func<TAttribute, TValue?> valueAccessor)
        where TAttribute : Attribute
    {
        ArgumentNullException.ThrowIfNull(value, nameof(value));
        ArgumentNullException.ThrowIfNull(valueAccessor, nameof(valueAccessor));

        // A value with no named member, such as an out-of-range cast that prints as 42, finds no
        // field and returns default.
        var field = value.GetType().GetField(value.ToString());

        if (field is null)
        {
            return default;
        }

        var attributes = (TAttribute[])field.GetCustomAttributes(typeof(TAttribute), false);

        if (attributes.Length == 0)
        {
            return default;
        }

        return valueAccessor(attributes[0]);
    }
}
