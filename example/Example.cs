/*
 * Turns a saved login reply (first argument) into a client state file (second argument) that also
 * records the server URL (third argument). It then loads that file again and writes it as JSON to
 * standard output.
 */
#:project ../src/ValreTia.csproj
#:property PublishAot=false
#:property Nullable=disable
using System.Runtime.Serialization.Json;
using ValreTia;

LoginResponse reply;
using (var file = File.OpenRead(args[0]))
    reply = (LoginResponse)new DataContractJsonSerializer(typeof(LoginResponse)).ReadObject(file);
var state = new ClientState { ServerUrl = args[2], Username = reply.Username, SubscriptionUrl = reply.SubscriptionUrl, ExpireAt = reply.ExpireAt, TrafficLimitGb = reply.TrafficLimitGb, TrafficUsedGb = reply.TrafficUsedGb };
var serializer = new DataContractJsonSerializer(typeof(ClientState));
using (var file = File.Create(args[1]))
    serializer.WriteObject(file, state);
// The echo comes from the file just written, so it shows what a later load would read back.
using (var file = File.OpenRead(args[1]))
    serializer.WriteObject(Console.OpenStandardOutput(), serializer.ReadObject(file));
