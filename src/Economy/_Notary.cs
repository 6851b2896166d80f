/*
 * Models a notary as a _ServiceProvider subclass with its own fields and the discriminator
 * "notary". It also defines a payload class that extends the service-provider inputs, plus
 * response wrappers.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _Notary : _ServiceProvider
    {
        public string Name { get; set; }
        public string CitizenId { get; set; }
        public _Citizen Citizen { get; set; }
        public string History { get; set; }

        public override string _GetTypeDiscriminator() => "notary";

        public _NotaryInputs ToGraphQLInputs()
        {
            return new _NotaryInputs(this);
        }
    }

    /// <summary>
    /// Keeps CitizenId but not the Citizen object, so only the id travels in the payload.
    /// </summary>
    public class _NotaryInputs : _ServiceProviderInputs
    {
        public string Name { get; set; }
        public string CitizenId { get; set; }
        public string History { get; set; }


        /// <summary>
        /// The base constructor copies the inherited service-provider fields before this body adds
        /// the notary's own three.
        /// </summary>
        public _NotaryInputs(_Notary notary) : base(notary)
        {
            Name = notary.Name;
            CitizenId = notary.CitizenId;
            History = notary.History;
        }

        public _NotaryInputs()
        {
        }
    }

    public class NotaryResult
    {
        [JsonProperty("notary")]
        public _Notary? Notary { get; set; }

        /// <summary>
        /// The alias key "serviceProvider" reads and writes the same Notary value.
        /// </summary>
        [JsonProperty("serviceProvider")]
        public _Notary? ServiceProvider {
            get => Notary;
            set => Notary = value;
        }
    }

    public class NotaryConnection : Connection<_Notary>
    {
    }

    public class NotaryConnectionResult
    {
        [JsonProperty("notaryConnection")]
        public NotaryConnection? NotaryConnection { get; set; }

        [JsonIgnore]
        public NotaryConnection? Connection
        {
            get => NotaryConnection;
        }
    }
}
