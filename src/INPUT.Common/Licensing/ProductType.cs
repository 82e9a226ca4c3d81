/*
 * Product kinds, each with a DescriptionAttribute display label. Unknown comes first, so it is the
 * zero default for an unset value.
 */
using System.ComponentModel;

namespace INPUT.Common.Licensing;

public enum ProductType
{
    [Description("Unknown")]
    Unknown,
    [Description("Standard")]
    Standard,
    [Description("Trial")]
    Trial,
    [Description("Axon Investigate")]
    AxonInvestigate,
    [Description("Axon Investigate Pro Dongle")]
    AxonInvestigateProDongle,
    [Description("Axon Investigate Pro")]
    AxonInvestigatePro
}
