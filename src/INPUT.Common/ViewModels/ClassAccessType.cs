namespace INPUT.Common.ViewModels;

/// <summary>This flag indicates what type of Class this one is.
/// A Presentation class can talk to UI; a VM class should not.
/// </summary>
public enum ClassAccessType
{
    /// <summary>
    /// None is what an unassigned field of this enum holds.
    /// </summary>
    None = 0,
    Vm,
    Presentation,
}
