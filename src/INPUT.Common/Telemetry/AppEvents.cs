/*
 * Lists fixed name strings for app UI events, such as playback controls, navigation, and tab or
 * button use.
 */
namespace INPUT.Common.Telemetry;

public static class AppEvents
{
    public const string PlayPause = "Play/Pause";
    public const string Stop = "Stop";
    public const string NextFrame = "NextFrame";
    public const string PreviousFrame = "PreviousFrame";
    public const string SubClip = "SubClip Create";
    public const string Marker = "Marker";
    public const string PencilIcon = "PencilIcon";
    public const string StepGoToNavigation = "StepGoToNavigation";
    public const string FullScreen = "FullScreen";
    /// <summary>
    /// The value CaseFilesTab differs from the constant name CasesTab, so any text matching must
    /// use the value.
    /// </summary>
    public const string CasesTab = "CaseFilesTab";
    public const string ImportFilesButton = "ImportFilesButton";
}
