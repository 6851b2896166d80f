/*
 * Copies the two _Pkse flags into an input object and defines a result wrapper for the pkse
 * response field; both flags start false.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{
    


public class _PkseInputs : CALDATO.Core.Standard.GraphQLClientBase {


    public bool Require { get; set; } = false; 

    public bool AllowPlainText { get; set; } = false;

    public _PkseInputs(_Pkse pkse) {

        this.Require = pkse.Require;
        this.AllowPlainText = pkse.AllowPlainText;

    }

    public _PkseInputs() {}

}

public class PkseResult {

    [JsonProperty("pkse")]
    public _Pkse Pkse { get; set; } = default!;

}

}
