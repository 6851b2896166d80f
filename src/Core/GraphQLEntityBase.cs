namespace CALDATO.Core.Standard;

/// <summary>
/// Base of every GraphQL entity: its id and, where the selection asks for it, its event context.
/// </summary>
public class GraphQLEntityBase : GraphQLClientBase
{
    /// <summary>
    /// Selection of the context block that the GraphQLFieldsWithContext selections end with.
    /// </summary>
    public const string GraphQLContext = "_context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}";

    public string Id { get; set; }

    /// <summary>
    /// Filled only when the reply carries the _context block.
    /// </summary>
    public _Context _Context { get; set; }

    /// <summary>
    /// Name of the concrete subtype; entities without subtypes have none.
    /// </summary>
    public virtual string _GetTypeDiscriminator() => null;
}

/// <summary>
/// The event that last wrote an entity, as given by the _context block.
/// </summary>
public class _Context : GraphQLClientBase
{
    public DateTime? Effective { get; set; }
    public string Event { get; set; }
    public DateTime? ExplicitEffective { get; set; }
    public string Hash { get; set; }
    public string JsonBody { get; set; }
    public string Note { get; set; }
    public long? Ordinal { get; set; }
    public string Role { get; set; }
    public string TransId { get; set; }
    public DateTime? Ts { get; set; }
    public string Type { get; set; }
}
