/*
 * Gives each SalesForce telemetry event a fixed name string. The values are spaced, capitalised
 * phrases rather than identifiers.
 */
namespace INPUT.Common.SalesForce;

/// <summary>
/// Centralized storage for SalesForce telemetry event names so they can be referenced consistently across the codebase.
/// </summary>
public static class SalesForceTelemetryEventName
{
    /// <summary>
    /// Each value is const, so it is copied into calling code at build time. A changed string
    /// reaches another assembly only when that assembly is rebuilt.
    /// </summary>
    public const string AceFormatDetected = "Ace Format Detected";
    public const string ApplicationLaunch = "Application Launch";
    public const string WorkflowRun = "Workflow Run";
    public const string ReportGenerated = "Report Generated";
    public const string FileAdded = "File Added";
    public const string InterrogateFile = "Interrogate File";
    public const string MacroBlockAnalysisRun = "MacroBlock Analysis Run";
    public const string Other = "Other";
    public const string LoginDiagnostic = "Login Diagnostic";
    /// <summary>
    /// The three Library entries cover a license request and the success and failure outcomes of a
    /// result report.
    /// </summary>
    public const string LibraryLicenseRequest = "Library License Request";
    public const string LibraryResultReportSuccess = "Library Result Report Success";
    public const string LibraryResultReportFailure = "Library Result Report Failure";
    public const string CameraMatchOverlayLaunch = "Camera Match Overlay Launched";
    /// <summary>
    /// The five Camera Match step names carry step numbers 1 to 5 in their text and are listed here
    /// in that order.
    /// </summary>
    public const string CameraMatchOverlayStepLoadData = "Camera Match Step 1 (Load Data) Complete";
    public const string CameraMatchOverlayStepLensDistortion = "Camera Match Step 2 (Correct Lens Distortion) Complete";
    public const string CameraMatchOverlayStepMatchPoints = "Camera Match Step 3 (Match Points) Complete";
    public const string CameraMatchOverlayStepCropOverlay = "Camera Match Step 4 (Crop Overlay) Complete";
    public const string CameraMatchOverlayStepExecuteWorkflow = "Camera Match Step 5 (Execute Workflow) Complete";
    public const string NarrativeReportLaunch = "Narrative Report Tool Launched";
    public const string NarrativeReportGenerated = "Narrative Report PDF Generated";
    public const string StandardOutputNodeRun = "Standard Output Node Run";
}
