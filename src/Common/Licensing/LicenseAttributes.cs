/*
 * Defines the named keys a license can carry: LicenseAttribute for single values, LicenseFeature
 * for feature entries, and an internal Permission set. Each public member other than None pairs a
 * hand-set number with a Description string. Every LicenseFeature member except None also has a
 * SerializedValues list, and that list includes its Description text. Zero is None in all three
 * enums, so an unset field of any of them reads as None. The public numbers are written out, so
 * members can be reordered or retired without shifting the values of the rest.
 */
using System.ComponentModel;
using INPUT.Common.ComponentModel;

namespace INPUT.Lib.Common.Licensing;

/// <summary>
/// Description holds the key text for each member: upper snake case for values 1 to 3, and for
/// values 4 to 9 the member's own name, taken through nameof.
/// </summary>
public enum LicenseAttribute
{
    None = 0,

    /// <summary>
    /// In .NET custom format notation, MM/dd/yyyy reads as a two-digit month, then a two-digit day,
    /// then a four-digit year. The Obsolete message sends callers to the License object's
    /// expiration date instead.
    /// </summary>
    [Description("SUPPORT_END_DATE")]
    [StringFormat("MM/dd/yyyy")]
    [Obsolete("Use expiration date off the License object directly")]
    SupportEndDate = 1,
    [Description("LICENSE_TYPE")] LicenseType = 2,
    [Description("PRODUCT_NAME")] LicenseProductName = 3,
    /// <summary>
    /// nameof becomes the member name at build time, so this Description is the text LicenseKey. If
    /// the member is renamed, the key text changes with it.
    /// </summary>
    [Description(nameof(LicenseKey))] LicenseKey = 4,
    [Description(nameof(DongleKey))] DongleKey = 5,
    /// <summary>
    /// The member is kept even though it is obsolete, so value 6 stays held by it.
    /// </summary>
    [Obsolete("No longer used")]
    [Description(nameof(SiteLicense))] SiteLicense = 6,
    [Description(nameof(DongleId))] DongleId = 7,
    [Description(nameof(AxonAxNumber))] AxonAxNumber = 8,
    [Description(nameof(ProductName))] ProductName = 9,
}

/// <summary>
/// Each SerializedValues list holds the member's Description text and, in most cases, the member
/// name. The name comes first for values 1, 2, 37, 41 and 42. The Description text comes first for
/// values 3 to 36 and 40. Values 38 and 39 start with a short form.
/// </summary>
public enum LicenseFeature
{
    None = 0,
    [SerializedValues(nameof(LogViewer), "LOG_VIEWER")]
    [Description("LOG_VIEWER")]
    LogViewer = 1,

    [SerializedValues(nameof(ValidHardwareIds), "VALID_HARDWARE_IDS")]
    [Description("VALID_HARDWARE_IDS")]
    ValidHardwareIds = 2,

    [SerializedValues("LITE_INTERROGATE_SAVE_ANALYSIS_DISABLED", nameof(LiteInterrogateSaveAnalysisDisabled))]
    [Description("LITE_INTERROGATE_SAVE_ANALYSIS_DISABLED")]
    LiteInterrogateSaveAnalysisDisabled = 3,

    [SerializedValues("LITE_INTERROGATE_CYCLE_AUDIO_DISABLED", nameof(LiteInterrogateCycleAudioDisabled))]
    [Description("LITE_INTERROGATE_CYCLE_AUDIO_DISABLED")]
    LiteInterrogateCycleAudioDisabled = 4,

    [SerializedValues("LITE_INTERROGATE_CYCLE_VIDEO_DISABLED", nameof(LiteInterrogateCycleVideoDisabled))]
    [Description("LITE_INTERROGATE_CYCLE_VIDEO_DISABLED")]
    LiteInterrogateCycleVideoDisabled = 5,

    [SerializedValues("LITE_INTERROGATE_ADD_IMAGE_SEQUENCE_DISABLED", nameof(LiteInterrogateAddImageSequenceDisabled))]
    [Description("LITE_INTERROGATE_ADD_IMAGE_SEQUENCE_DISABLED")]
    LiteInterrogateAddImageSequenceDisabled = 6,

    [SerializedValues("LITE_FILE_GROUP_EDIT_DISABLED", nameof(LiteFileGroupEditDisabled))]
    [Description("LITE_FILE_GROUP_EDIT_DISABLED")]
    LiteFileGroupEditDisabled = 7,

    [SerializedValues("LITE_WORKFLOW_STANDARD_FILTERS_DISABLED", nameof(LiteWorkflowStandardFiltersDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_FILTERS_DISABLED")]
    LiteWorkflowStandardFiltersDisabled = 8,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_FILTERS_DISABLED", nameof(LiteWorkflowAdvancedFiltersDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_FILTERS_DISABLED")]
    LiteWorkflowAdvancedFiltersDisabled = 9,

    [SerializedValues("LITE_WORKFLOW_WORKFLOW_ACTIONS_DISABLED", nameof(LiteWorkflowWorkflowActionsDisabled))]
    [Description("LITE_WORKFLOW_WORKFLOW_ACTIONS_DISABLED")]
    LiteWorkflowWorkflowActionsDisabled = 10,

    /// <summary>
    /// Three spellings are listed: the singular OUTPUT_FORMAT form that Description also uses, a
    /// plural OUTPUT_FORMATS form that matches the member name, and the member name itself.
    /// </summary>
    [SerializedValues("LITE_WORKFLOW_OUTPUT_FORMAT_DISABLED", "LITE_WORKFLOW_OUTPUT_FORMATS_DISABLED", nameof(LiteWorkflowOutputFormatsDisabled))]
    [Description("LITE_WORKFLOW_OUTPUT_FORMAT_DISABLED")]
    LiteWorkflowOutputFormatsDisabled = 11,

    [SerializedValues("LITE_TOOLS_MACROBLOCK_ANALYSIS_DISABLED", nameof(LiteToolsMacroblockAnalysisDisabled))]
    [Description("LITE_TOOLS_MACROBLOCK_ANALYSIS_DISABLED")]
    LiteToolsMacroblockAnalysisDisabled = 12,

    [SerializedValues("LITE_TOOLS_NARRATIVE_REPORT_DISABLED", nameof(LiteToolsNarrativeReportDisabled))]
    [Description("LITE_TOOLS_NARRATIVE_REPORT_DISABLED")]
    LiteToolsNarrativeReportDisabled = 13,

    [SerializedValues("LITE_TOOLS_DUPLICATE_DETECTION_DISABLED", nameof(LiteToolsDuplicateDetectionDisabled))]
    [Description("LITE_TOOLS_DUPLICATE_DETECTION_DISABLED")]
    LiteToolsDuplicateDetectionDisabled = 14,

    /// <summary>
    /// This is a separate member from ValidHardwareIds (value 2), with its own LITE_-prefixed key
    /// text.
    /// </summary>
    [SerializedValues("LITE_VALID_HARDWARE_IDS", nameof(LiteValidHardwareIds))]
    [Description("LITE_VALID_HARDWARE_IDS")]
    LiteValidHardwareIds = 15,

    /// <summary>
    /// Its key text uses a bare LICENSE_ prefix rather than the LITE_ prefix of its neighbours at
    /// values 15 and 17.
    /// </summary>
    [SerializedValues("LICENSE_DEACTIVATED", nameof(LicenseDeactivated))]
    [Description("LICENSE_DEACTIVATED")]
    LicenseDeactivated = 16,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_ADD_SUBTITLE_DISABLED", nameof(LiteWorkflowAdvancedAddSubtitleDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_ADD_SUBTITLE_DISABLED")]
    LiteWorkflowAdvancedAddSubtitleDisabled = 17,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_AUDIO_SPECTRUM_DISABLED", nameof(LiteWorkflowAdvancedAudioSpectrumDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_AUDIO_SPECTRUM_DISABLED")]
    LiteWorkflowAdvancedAudioSpectrumDisabled = 18,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_CANVAS_EDITOR_DISABLED", nameof(LiteWorkflowAdvancedCanvasEditorDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_CANVAS_EDITOR_DISABLED")]
    LiteWorkflowAdvancedCanvasEditorDisabled = 19,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_CONCATENATE_DISABLED", nameof(LiteWorkflowAdvancedConcatenateDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_CONCATENATE_DISABLED")]
    LiteWorkflowAdvancedConcatenateDisabled = 20,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_DECIMATE_DISABLED", nameof(LiteWorkflowAdvancedDecimateDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_DECIMATE_DISABLED")]
    LiteWorkflowAdvancedDecimateDisabled = 21,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_EXTRACT_FRAMES_DISABLED", nameof(LiteWorkflowAdvancedExtractFramesDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_EXTRACT_FRAMES_DISABLED")]
    LiteWorkflowAdvancedExtractFramesDisabled = 22,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_FRAME_AVERAGE_DISABLED", nameof(LiteWorkflowAdvancedFrameAverageDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_FRAME_AVERAGE_DISABLED")]
    LiteWorkflowAdvancedFrameAverageDisabled = 23,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_MERGE_STREAMS_DISABLED", nameof(LiteWorkflowAdvancedMergeStreamsDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_MERGE_STREAMS_DISABLED")]
    LiteWorkflowAdvancedMergeStreamsDisabled = 24,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_RAW_ARGUMENTS_DISABLED", nameof(LiteWorkflowAdvancedRawArgumentsDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_RAW_ARGUMENTS_DISABLED")]
    LiteWorkflowAdvancedRawArgumentsDisabled = 25,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_SPECIAL_DISABLED", nameof(LiteWorkflowAdvancedSpecialDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_SPECIAL_DISABLED")]
    LiteWorkflowAdvancedSpecialDisabled = 26,

    [SerializedValues("LITE_WORKFLOW_ADVANCED_STABILIZE_DISABLED", nameof(LiteWorkflowAdvancedStabilizeDisabled))]
    [Description("LITE_WORKFLOW_ADVANCED_STABILIZE_DISABLED")]
    LiteWorkflowAdvancedStabilizeDisabled = 27,

    [SerializedValues("LITE_WORKFLOW_STANDARD_BLUR_DISABLED", nameof(LiteWorkflowStandardBlurDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_BLUR_DISABLED")]
    LiteWorkflowStandardBlurDisabled = 28,

    [SerializedValues("LITE_WORKFLOW_STANDARD_CROP_DISABLED", nameof(LiteWorkflowStandardCropDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_CROP_DISABLED")]
    LiteWorkflowStandardCropDisabled = 29,

    [SerializedValues("LITE_WORKFLOW_STANDARD_DEINTERLACE_DISABLED", nameof(LiteWorkflowStandardDeinterlaceDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_DEINTERLACE_DISABLED")]
    LiteWorkflowStandardDeinterlaceDisabled = 30,

    [SerializedValues("LITE_WORKFLOW_STANDARD_LEVELS_ADJUSTMENT_DISABLED", nameof(LiteWorkflowStandardLevelsAdjustmentDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_LEVELS_ADJUSTMENT_DISABLED")]
    LiteWorkflowStandardLevelsAdjustmentDisabled = 31,

    [SerializedValues("LITE_WORKFLOW_STANDARD_PAD_DISABLED", nameof(LiteWorkflowStandardPadDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_PAD_DISABLED")]
    LiteWorkflowStandardPadDisabled = 32,

    [SerializedValues("LITE_WORKFLOW_STANDARD_RESIZE_DISABLED", nameof(LiteWorkflowStandardResizeDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_RESIZE_DISABLED")]
    LiteWorkflowStandardResizeDisabled = 33,

    [SerializedValues("LITE_WORKFLOW_STANDARD_ROTATE_DISABLED", nameof(LiteWorkflowStandardRotateDisabled))]
    [Description("LITE_WORKFLOW_STANDARD_ROTATE_DISABLED")]
    LiteWorkflowStandardRotateDisabled = 34,

    [SerializedValues("OVERLAY_TOOL_ENABLED", nameof(OverlayToolEnabled))]
    [Description("OVERLAY_TOOL_ENABLED")]
    OverlayToolEnabled = 35,

    /// <summary>
    /// Both entries are the same upper-snake string, so the list holds only the Description text.
    /// The member name CommandLineEnabled is not among them.
    /// </summary>
    [SerializedValues("COMMAND_LINE_ENABLED", "COMMAND_LINE_ENABLED")]
    [Description("COMMAND_LINE_ENABLED")]
    CommandLineEnabled = 36,

    [SerializedValues(nameof(VfrLightboardCalculator), "VFR_LIGHTBOARD_CALCULATOR")]
    [Description("VFR_LIGHTBOARD_CALCULATOR")]
    VfrLightboardCalculator = 37,

    /// <summary>
    /// OnScreenText is an extra short spelling that matches neither the member name nor the
    /// Description; both of those also appear in the list.
    /// </summary>
    [SerializedValues("OnScreenText", "LITE_WORKFLOW_ADVANCED_ON_SCREEN_TEXT_DISABLED", "LiteWorkflowAdvancedOnScreenTextDisabled")]
    [Description("LITE_WORKFLOW_ADVANCED_ON_SCREEN_TEXT_DISABLED")]
    LiteWorkflowAdvancedOnScreenTextDisabled = 38,

    /// <summary>
    /// The short entry drops the Enabled suffix, so the full member name
    /// ExportImagesWithWatermarkEnabled is not itself in the list.
    /// </summary>
    [SerializedValues("ExportImagesWithWatermark", "EXPORT_IMAGES_WITH_WATERMARK_ENABLED")]
    [Description("EXPORT_IMAGES_WITH_WATERMARK_ENABLED")]
    ExportImagesWithWatermarkEnabled = 39,

    [SerializedValues("WORKFLOW_HISTORY_ITEM_PREVENT_DELETION", nameof(WorkflowHistoryItemPreventDeletion))]
    [Description("WORKFLOW_HISTORY_ITEM_PREVENT_DELETION")]
    WorkflowHistoryItemPreventDeletion = 40,

    [SerializedValues(nameof(FormatBuilder), "FORMAT_BUILDER")]
    [Description("FORMAT_BUILDER")]
    FormatBuilder = 41,

    /// <summary>
    /// PresenterMode carries the highest value, 42. Every value here is written out, so a new
    /// member needs its own unused number.
    /// </summary>
    [SerializedValues(nameof(PresenterMode), "PRESENTER_MODE")]
    [Description("PRESENTER_MODE")]
    PresenterMode = 42
}

/// <summary>
/// FastIndexing and StandardProcessing get implicit values 1 and 2 by counting up from None = 0, so
/// inserting a member above them renumbers them. Unlike the public enums, these members carry no
/// Description.
/// </summary>
internal enum Permission
{
    None = 0,
    FastIndexing,
    StandardProcessing
}
