/*
 * Checks the JSON names used by LicenseRequest and ProcessingResult under Newtonsoft.Json, both
 * when serializing and when deserializing.
 */
using INPUT.Common.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace INPUT.Common.Tests;

public class WebTests
{
    [Fact]
    public void MessagesUseTheirJsonNames()
    {
        var request = JObject.FromObject(new LicenseRequest { RequestId = "r1", LibraryVersion = "2.1" });

        Assert.Equal("2.1", request["libraryVersion"]);
        // RequestId keeps its Pascal-case name, while the other properties use camel case.
        Assert.Equal("r1", request["RequestId"]);

        var result = JsonConvert.DeserializeObject<ProcessingResult>(
            """{"fileExtension":".mp4","fileSize":1024,"processingSuccess":true,"RequestId":"r1"}""")!;

        Assert.Equal((".mp4", 1024L, true, "r1"), (result.FileExtension, result.FileSize, result.ProcessingSuccess, result.RequestId));
    }
}
