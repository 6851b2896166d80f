// Reads a partyConnection reply, as a client of the back end does, and prints what it read and
// the inputs that a mutation of each party would send.
// Usage: dotnet run --project examples/PartyReader -- <reply.json>
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: PartyReader <partyConnection reply file>");
    return 1;
}

var settings = new JsonSerializerSettings
{
    // The server's names are camelCase and its enum values upper snake case, e.g. LP_ENTITY_MEMBER.
    ContractResolver = new CamelCasePropertyNamesContractResolver(),
    Converters = { new StringEnumConverter(new UpperSnakeCase()), new PartySubClassConverter(), new IParticipantConverter() },
};
var reply = JsonConvert.DeserializeObject<PartyConnectionResult>(File.ReadAllText(args[0]), settings);

foreach (var edge in reply.Connection.Edges)
{
    var party = edge.Node;
    Console.WriteLine($"{party.GetType().Name} {party.Key} {party.PartyType}");
    object inputs = party switch
    {
        _Citizen citizen => citizen.ToGraphQLInputs(),
        _LPEntityMember member => member.ToGraphQLInputs(),
        _User user => user.ToGraphQLInputs(),
        _LPEntityUser lpEntityUser => lpEntityUser.ToGraphQLInputs(),
        _ => party.ToGraphQLInputs(),
    };
    Console.WriteLine("  inputs: " + JsonConvert.SerializeObject(inputs, settings));
}
return 0;

class UpperSnakeCase : SnakeCaseNamingStrategy
{
    protected override string ResolvePropertyName(string name) => base.ResolvePropertyName(name).ToUpperInvariant();
}
