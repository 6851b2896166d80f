/*
 * Checks how party replies are turned into concrete party classes. A paged party connection is
 * read, and its nodes come out as citizens, LP entity members, users and LP entity users, picked
 * from __typename or, where that is absent, from partyType. It also checks the interface
 * converters registered by hand and the exceptions raised for unknown or missing discriminators.
 * Parties nested inside claim and claim verification replies must be read the same way, and
 * ToGraphQLInputs must turn read parties back into input objects that carry ids such as the
 * partition id.
 */
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

public class PartyTests
{
    /// <summary>
    /// Four edges: the first two carry __typename and the last two only partyType, so both routes
    /// are exercised in one reply. Nested parties appear with and without __typename as well, and
    /// toDefault is an explicit null.
    /// </summary>
    private const string Parties = """
        {"partyConnection": {"edges": [
          {"cursor": "c1", "node": {"__typename": "Citizen", "id": "p1", "partyId": "p1", "partitionId": "pt", "partition": {"id": "pt", "key": "eco"},
            "partyType": "CITIZEN", "key": "ann", "accountingEntityId": "ae1", "participantId": "p1",
            "participant": {"id": "p1", "key": "ann", "partyType": "CITIZEN"}, "tags": ["a", "b"], "participantType": "CITIZEN",
            "transactionPurposeDefaults": [{"purpose": "rent", "defaults": {"fromDefault": 10.5, "fromMin": 1, "toDefault": null, "toMin": 2}}]}},
          {"cursor": "c2", "node": {"__typename": "LPEntityMember", "id": "p2", "partyType": "LP_ENTITY_MEMBER", "key": "acme",
            "ownerId": "p1", "owner": {"__typename": "Citizen", "id": "p1", "key": "ann", "partyType": "CITIZEN"}, "participantType": "LP_ENTITY_MEMBER",
            "participant": {"id": "p2", "key": "acme", "partyType": "LP_ENTITY_MEMBER"}}},
          {"cursor": "c3", "node": {"id": "p3", "partyType": "USER", "key": "bob", "kycLevel": "LEVEL2", "citizenId": "p1",
            "citizen": {"__typename": "Citizen", "id": "p1", "key": "ann", "partyType": "CITIZEN"}}},
          {"cursor": "c4", "node": {"id": "p4", "partyType": "LP_ENTITY_USER", "key": "clerk", "lpEntityMemberId": "p2",
            "lpEntityMember": {"__typename": "LPEntityMember", "id": "p2", "key": "acme", "partyType": "LP_ENTITY_MEMBER"}}}],
          "pageInfo": {"hasNextPage": false, "hasPreviousPage": false, "startCursor": "c1", "endCursor": "c4"}}}
        """;

    [Fact]
    public void PartiesOfEveryKindAreReadByTypenameOrPartyType()
    {
        // Nodes keep the order of the edges, so indexes 0 to 3 match cursors c1 to c4.
        var nodes = Reply.ReadWhole<PartyConnectionResult>(Parties).Connection.Edges.Select(e => e.Node).ToList();

        var citizen = Assert.IsType<_Citizen>(nodes[0]);
        Assert.Equal("Citizen", citizen._TypeName);
        // Partition.Key comes from the nested partition object, not from partitionId, which holds
        // a different value.
        Assert.Equal((PartyType.Citizen, "ann", "eco", "ae1"), (citizen.PartyType, citizen.Key, citizen.Partition.Key, citizen.AccountingEntityId));
        Assert.Equal(ParticipantType.Citizen, citizen.ParticipantType);
        Assert.Equal(new[] { "a", "b" }, citizen.Tags);
        // The nested participant has no __typename, so this passes only if it is chosen by its
        // partyType CITIZEN.
        Assert.Equal("ann", Assert.IsType<_Citizen>(citizen.Participant).Key);
        var defaults = Assert.Single(citizen.TransactionPurposeDefaults).Defaults;
        // Whole numbers such as 1 and 2 read as decimals 1m and 2m, and the explicit null reaches
        // ToDefault as a null decimal? rather than zero.
        Assert.Equal((10.5m, 1m, (decimal?)null, 2m), (defaults.FromDefault, defaults.FromMin, defaults.ToDefault, defaults.ToMin));

        var member = Assert.IsType<_LPEntityMember>(nodes[1]);
        Assert.Equal(("p1", "ann"), (member.OwnerId, member.Owner.Key));
        Assert.IsType<_LPEntityMember>(member.Participant);

        var user = Assert.IsType<_User>(nodes[2]);
        Assert.Equal((UserKycLevel.Level2, "ann"), (user.KycLevel, user.Citizen.Key));

        var lpUser = Assert.IsType<_LPEntityUser>(nodes[3]);
        Assert.Equal(("p2", "acme"), (lpUser.LPEntityMemberId, lpUser.LPEntityMember.Key));

        // The inputs take PartitionId "pt" from partitionId, while the read object exposed "eco"
        // only through Partition.Key; the purpose defaults are copied over as well.
        var inputs = citizen.ToGraphQLInputs();
        Assert.Equal((PartyType.Citizen, "ann", "pt", ParticipantType.Citizen), (inputs.PartyType, inputs.Key, inputs.PartitionId, inputs.ParticipantType));
        Assert.Equal("rent", Assert.Single(inputs.TransactionPurposeDefaults).Purpose);
        Assert.Equal("p1", member.ToGraphQLInputs().OwnerId);
        Assert.Equal(UserKycLevel.Level2, user.ToGraphQLInputs().KycLevel);
    }

    /// <summary>
    /// The second case has no partyType at all, and the message shows it as an empty string. The
    /// third has a valid partyType yet fails on the unknown __typename, so under the settings
    /// Reply.Read uses, a present __typename is checked rather than skipped in favour of partyType.
    /// </summary>
    [Theory]
    [InlineData("""{"party": {"partyType": "NOTARY"}}""", "partyType \"NOTARY\" is not valid")]
    [InlineData("""{"party": {"key": "x"}}""", "partyType \"\" is not valid")]
    [InlineData("""{"party": {"__typename": "Robot", "partyType": "USER"}}""", "__typename \"Robot\" is not valid")]
    public void AnUnknownPartyThrows(string json, string message)
    {
        var error = Assert.Throws<ArgumentException>(() => Reply.Read<PartyResult>(json));
        Assert.Contains(message, error.Message);
    }

    [Fact]
    public void TheInterfaceConvertersChooseByPartyTypeAlone()
    {
        // Only these three converters are registered: the enum converter lets values such as
        // LEVEL1 be read, and the two interface converters are the only party converters present.
        var settings = new JsonSerializerSettings { Converters = { new StringEnumConverter(new SnakeCaseNamingStrategy()), new IPartyConverter(), new IParticipantConverter() } };

        // IPartyConverter ignores __typename; IParticipantConverter takes only citizens and LP entity members.
        Assert.IsType<_LPEntityUser>(JsonConvert.DeserializeObject<_IParty>("""{"__typename": "Citizen", "partyType": "LP_ENTITY_USER"}""", settings));
        // A user is read by partyType alone here, and its KYC level goes through the snake-case
        // enum converter.
        Assert.IsType<_User>(JsonConvert.DeserializeObject<_IParty>("""{"partyType": "USER", "kycLevel": "LEVEL1"}""", settings));
        Assert.IsType<_LPEntityMember>(JsonConvert.DeserializeObject<_IParticipant>("""{"partyType": "LP_ENTITY_MEMBER"}""", settings));
        // USER is a valid party type but not a participant, so the participant converter throws
        // rather than returning a user.
        Assert.Throws<ArgumentException>(() => JsonConvert.DeserializeObject<_IParticipant>("""{"partyType": "USER"}""", settings));
        // An unknown partyType also fails through IPartyConverter, with the same exception type as
        // the Reply path.
        Assert.Throws<ArgumentException>(() => JsonConvert.DeserializeObject<_IParty>("""{"partyType": "FOREIGNER"}""", settings));
    }

    [Fact]
    public void PartiesInsideOtherRepliesAreReadAsTheirClasses()
    {
        // The nested parties in this claim carry no __typename, so the type checks below hold only
        // if they are read by partyType inside a claim reply.
        var claim = Reply.Read<ClaimResult>("""
            {"claim": {"__typename": "EmailClaim", "id": "cl1", "claimType": "EMAIL", "email": "ann@example.org",
              "partyMakingClaimId": "p3", "partyMakingClaim": {"id": "p3", "key": "bob", "partyType": "USER"},
              "appliesToId": "p1", "appliesTo": {"id": "p1", "key": "ann", "partyType": "CITIZEN"}}}
            """).Claim;
        Assert.Equal("bob", Assert.IsType<_User>(claim.PartyMakingClaim).Key);
        Assert.IsType<_Citizen>(claim.AppliesTo);

        // Verifier and revoker are nested parties without __typename and must be chosen by
        // partyType alone.
        var verification = Reply.Read<ClaimVerificationResult>("""
            {"claimVerification": {"id": "v1", "verifierId": "p2", "verifier": {"id": "p2", "key": "acme", "partyType": "LP_ENTITY_MEMBER"},
              "revoker": {"id": "p1", "key": "ann", "partyType": "CITIZEN"}, "verifiedOn": "2024-05-01T00:00:00Z"}}
            """).ClaimVerification;
        Assert.Equal("acme", Assert.IsType<_LPEntityMember>(verification.Verifier).Key);
        Assert.IsType<_Citizen>(verification.Revoker);
    }
}
