namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    /// <summary>
    /// Kinds of party.
    /// </summary>
    public enum PartyType
    {
        User,
        Citizen,
        LPEntityUser,       //combination of SG user and citizen
        LPEntityMember      //A choice of a legal person participant (sb/person or sb/organization) for a specific partition (ecosystem) 
    }
}
