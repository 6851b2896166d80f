namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    /// <summary>
    /// Whether a party relationship applies to people or to entities.
    /// </summary>
    public enum PartyRelationshipAppliesTo
    {
        Person, //includes User AND Citizen, s.t. 'Person' pertains to any citizen vs. a legal entity.
        Entity
    }
}
