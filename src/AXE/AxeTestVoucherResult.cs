/*
 * Holds a compile result together with two voucher strings, converts them to input form, and wraps
 * them for the axeTestVoucherResult reply key. The conversion passes the nested compile result to
 * _AxeCompileResult.ToGraphQLInputs, which rebuilds that result's parameter and commodity lists
 * and shares its string lists.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeTestVoucherResult : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public _AxeCompileResult CompileResult { get; set; }
    public string VoucherBase64 { get; set; }
    public string AccountResolvedVoucherBase64 { get; set; }
    // methods
    public _AxeTestVoucherResultInputs ToGraphQLInputs() => new _AxeTestVoucherResultInputs(this);
}

public class _AxeTestVoucherResultInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public _AxeCompileResultInputs CompileResult { get; set; }
    public string VoucherBase64 { get; set; }
    public string AccountResolvedVoucherBase64 { get; set; }
    // derive from base entity
    public _AxeTestVoucherResultInputs(_AxeTestVoucherResult axeTestVoucherResult)
    {
        // A reply without a compile result throws here.
        CompileResult = axeTestVoucherResult.CompileResult.ToGraphQLInputs();
        // Both voucher strings are copied as they are, null included.
        VoucherBase64 = axeTestVoucherResult.VoucherBase64;
        AccountResolvedVoucherBase64 = axeTestVoucherResult.AccountResolvedVoucherBase64;
    }
    public _AxeTestVoucherResultInputs() { }
}

public class AxeTestVoucherResultResult
{
    [Newtonsoft.Json.JsonProperty("axeTestVoucherResult")]
    public _AxeTestVoucherResult AxeTestVoucherResult { get; set; }
}
