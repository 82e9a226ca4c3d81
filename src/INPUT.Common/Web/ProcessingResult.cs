/*
 * Processing outcome for JSON: three properties carry explicit camelCase names, while RequestId
 * keeps its default serialized name.
 */
using Newtonsoft.Json;

namespace INPUT.Common.Web;

public class ProcessingResult
{
    [JsonProperty("fileExtension")] public string FileExtension { get; set; } = null!;

    [JsonProperty("fileSize")] public long FileSize { get; set; }

    [JsonProperty("processingSuccess")] public bool ProcessingSuccess { get; set; }

    public string RequestId { get; set; } = null!;
}
