namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Whether an asset definition describes a quantity (commodity) asset or a share (discrete) asset.
/// </summary>
public enum AssetNature
{
    Commodity,
    Discrete,
}
