/*
 * JSON request body in which only LibraryVersion has an explicit camelCase name.
 */
using Newtonsoft.Json;

namespace INPUT.Common.Web;

public class LicenseRequest
{
    public string RequestId { get; set; } = null!;

    [JsonProperty("libraryVersion")] public string LibraryVersion { get; set; } = null!;
}
