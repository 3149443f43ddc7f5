/*
 * Score submission that AddScoreService serializes; each JsonProperty fixes the JSON key name.
 */
using Newtonsoft.Json;

namespace IslandLanding.Communication.RequestModel
{
    public class AddScoreRequestModel
    {
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "Score")]
        public string Score { get; set; }
        /// <summary>
        /// The key goes over the wire spelled exactly as here, Difficuilty.
        /// </summary>
        [JsonProperty(PropertyName = "Difficuilty")]
        public string Difficuilty { get; set; }

    }
}
