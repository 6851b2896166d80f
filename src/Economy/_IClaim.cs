namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Any claim; IClaimSubClassConverter reads a reply into its concrete class.
/// </summary>
public interface _IClaim
{
}
