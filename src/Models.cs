/*
 * Data-contract types whose DataMember names fix the serialized keys, so renaming a property
 * leaves its key unchanged, while editing a Name string changes the format that is read and
 * written. LoginResponse and ClientState carry the same five account fields, and ClientState adds
 * ServerUrl.
 */
using System.Runtime.Serialization;

namespace ValreTia
{
    [DataContract]
    public class LoginResponse
    {
        [DataMember(Name = "serviceName")]
        public string ServiceName { get; set; }

        [DataMember(Name = "username")]
        public string Username { get; set; }

        /// <summary>
        /// Kept as a string, so no date parsing or time-zone handling happens here.
        /// </summary>
        [DataMember(Name = "expireAt")]
        public string ExpireAt { get; set; }

        [DataMember(Name = "trafficLimitGb")]
        public double TrafficLimitGb { get; set; }

        [DataMember(Name = "trafficUsedGb")]
        public double TrafficUsedGb { get; set; }

        [DataMember(Name = "subscriptionUrl")]
        public string SubscriptionUrl { get; set; }
    }

    [DataContract]
    public class ClientState
    {
        /// <summary>
        /// This is the only field with no counterpart in LoginResponse.
        /// </summary>
        [DataMember(Name = "serverUrl")]
        public string ServerUrl { get; set; }

        [DataMember(Name = "username")]
        public string Username { get; set; }

        [DataMember(Name = "subscriptionUrl")]
        public string SubscriptionUrl { get; set; }

        [DataMember(Name = "expireAt")]
        public string ExpireAt { get; set; }

        [DataMember(Name = "trafficLimitGb")]
        public double TrafficLimitGb { get; set; }

        [DataMember(Name = "trafficUsedGb")]
        public double TrafficUsedGb { get; set; }
    }
}
