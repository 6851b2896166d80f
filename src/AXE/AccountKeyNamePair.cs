/*
 * Holds an account code and name pair as read from a GraphQL reply. ToGraphQLInputs copies both
 * strings into a separate input object, and AccountKeyNamePairResult is filled by Newtonsoft.Json
 * from the reply's accountKeyNamePair key.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AccountKeyNamePair : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string AccountCode { get; set; }
    public string AccountName { get; set; }
    // methods
    public _AccountKeyNamePairInputs ToGraphQLInputs() => new _AccountKeyNamePairInputs(this);
}

public class _AccountKeyNamePairInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string AccountCode { get; set; }
    public string AccountName { get; set; }
    // derive from base entity
    public _AccountKeyNamePairInputs(_AccountKeyNamePair accountKeyNamePair)
    {
        AccountCode = accountKeyNamePair.AccountCode;
        AccountName = accountKeyNamePair.AccountName;
    }
    public _AccountKeyNamePairInputs() { }
}

public class AccountKeyNamePairResult
{
    /// <summary>
    /// The camel-cased key must match the GraphQL field name exactly as the reply spells it.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("accountKeyNamePair")]
    public _AccountKeyNamePair AccountKeyNamePair { get; set; }
}
