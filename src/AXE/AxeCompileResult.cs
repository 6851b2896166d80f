/*
 * Holds a compile result reply: script strings in Base64 form, two flags, error strings, and lists
 * of parameters, accounts, commodities, discretes, inventories and input parameter values.
 * ToGraphQLInputs builds an input-side copy. The copy takes scalars as they are and assigns string
 * lists by reference. It rebuilds each nested object list element by element through that
 * element's own ToGraphQLInputs. AxeCompileResultResult is the wrapper that Newtonsoft.Json fills
 * from the axeCompileResult key of a reply.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeCompileResult : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string SourceScriptBase64 { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public string Summary { get; set; }
    /// <summary>
    /// Private and IsResolved are non-nullable bools, so a reply that leaves them out deserializes
    /// them as false.
    /// </summary>
    public bool Private { get; set; }
    public bool IsResolved { get; set; }
    public string CompiledScriptBase64 { get; set; }
    public string AccountResolvedScriptBase64 { get; set; }
    public List<string> Errors { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameter> Parameters { get; set; }
    public List<string> Accounts { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._CommodityTypeDesc> Commodities { get; set; }
    public List<string> Discretes { get; set; }
    public List<string> Inventories { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameterValue> InputParameters { get; set; }
    // methods
    public _AxeCompileResultInputs ToGraphQLInputs() => new _AxeCompileResultInputs(this);
}

public class _AxeCompileResultInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string SourceScriptBase64 { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public string Summary { get; set; }
    public bool Private { get; set; }
    public bool IsResolved { get; set; }
    public string CompiledScriptBase64 { get; set; }
    public string AccountResolvedScriptBase64 { get; set; }
    public List<string> Errors { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameterInputs> Parameters { get; set; }
    public List<string> Accounts { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._CommodityTypeDescInputs> Commodities { get; set; }
    public List<string> Discretes { get; set; }
    public List<string> Inventories { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameterValueInputs> InputParameters { get; set; }
    // derive from base entity
    public _AxeCompileResultInputs(_AxeCompileResult axeCompileResult)
    {
        SourceScriptBase64 = axeCompileResult.SourceScriptBase64;
        Domain = axeCompileResult.Domain;
        Name = axeCompileResult.Name;
        Summary = axeCompileResult.Summary;
        Private = axeCompileResult.Private;
        IsResolved = axeCompileResult.IsResolved;
        CompiledScriptBase64 = axeCompileResult.CompiledScriptBase64;
        AccountResolvedScriptBase64 = axeCompileResult.AccountResolvedScriptBase64;
        // Errors, Accounts, Discretes and Inventories are assigned by reference, so the input
        // object and the source share the same List instances; adding to one list changes the
        // other.
        Errors = axeCompileResult.Errors;
        // Select then ToList builds a new list, so, unlike the string lists, the converted
        // elements are not shared with the source; a source list of two parameters gives a new
        // list of two _AxeParameterInputs.
        Parameters = axeCompileResult.Parameters?.Select(x => x.ToGraphQLInputs()).ToList();
        Accounts = axeCompileResult.Accounts;
        Commodities = axeCompileResult.Commodities?.Select(x => x.ToGraphQLInputs()).ToList();
        Discretes = axeCompileResult.Discretes;
        Inventories = axeCompileResult.Inventories;
        // As with the lists above, a null list gives a null input list.
        InputParameters = axeCompileResult.InputParameters?.Select(x => x.ToGraphQLInputs()).ToList();
    }
    public _AxeCompileResultInputs() { }
}

public class AxeCompileResultResult
{
    /// <summary>
    /// Newtonsoft.Json maps the reply's axeCompileResult key onto this property.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("axeCompileResult")]
    public _AxeCompileResult AxeCompileResult { get; set; }
}
