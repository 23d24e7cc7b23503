/*
 * Checks the JSON key names the two models use with DataContractJsonSerializer. A login reply is
 * read from a fixed string, and a client state is written, read and written again to show that
 * nothing changes.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using ValreTia;
using Xunit;

public class ModelsTests
{
    [Fact]
    public void ReadsLoginResponse()
    {
        // The "extra" key has no matching member and is skipped. trafficLimitGb is missing, so the
        // tuple expects its default of 0.0.
        var json = "{\"serviceName\":\"s\",\"username\":\"u\",\"expireAt\":\"e\",\"trafficUsedGb\":1.5,\"subscriptionUrl\":\"l\",\"extra\":1}";
        var reply = (LoginResponse)new DataContractJsonSerializer(typeof(LoginResponse)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
        Assert.Equal(("s", "u", "e", 0.0, 1.5, "l"), (reply.ServiceName, reply.Username, reply.ExpireAt, reply.TrafficLimitGb, reply.TrafficUsedGb, reply.SubscriptionUrl));
    }

    [Fact]
    public void SavesAndLoadsClientState()
    {
        var serializer = new DataContractJsonSerializer(typeof(ClientState));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, new ClientState { ServerUrl = "h", Username = "u", SubscriptionUrl = "l", ExpireAt = "e", TrafficLimitGb = 2, TrafficUsedGb = 1.5 });
        var json = Encoding.UTF8.GetString(stream.ToArray());
        // Only the presence of each quoted key is checked here, not their order.
        foreach (var key in new[] { "serverUrl", "username", "subscriptionUrl", "expireAt", "trafficLimitGb", "trafficUsedGb" })
            Assert.Contains("\"" + key + "\":", json);
        // Rewind so ReadObject starts at the first byte that was written.
        stream.Position = 0;
        var again = new MemoryStream();
        serializer.WriteObject(again, serializer.ReadObject(stream));
        // Matching text after the second write shows that every member survived the load
        // unchanged.
        Assert.Equal(json, Encoding.UTF8.GetString(again.ToArray()));
    }
}
