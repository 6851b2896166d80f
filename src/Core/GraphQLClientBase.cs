namespace CALDATO.Core.Standard;

/// <summary>
/// Base of every GraphQL value and input class of the client.
/// </summary>
public class GraphQLClientBase
{
}
