/*
 * Holds an ordered string list whose first entry is always the required primary value, followed by
 * any extra values in the order given. Both constructors end in the same list-building code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace INPUT.Common.ComponentModel;

[AttributeUsage(AttributeTargets.All)]
internal class SerializedValuesAttribute : Attribute
{
    public SerializedValuesAttribute(string primaryValue)
        : this(primaryValue, [])
    {
    }

    public SerializedValuesAttribute(string primaryValue, params string[] serializedValues)
    {
        ArgumentNullException.ThrowIfNull(primaryValue, nameof(primaryValue));

        var values = serializedValues.ToList();
        values.Insert(0, primaryValue);
        SerializedValues = values;
    }

    public IReadOnlyList<string> SerializedValues { get; }
}
