/*
 * Holds a script body with its version, hash and source-format value, plus an input copy and a
 * reply wrapper for the execScript key. _AxeTemplate carries one of these as Script, and
 * _AxeTemplateInputs converts it with ToGraphQLInputs.
 */
using System.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE
{
    public class _ExecScript : CALDATO.Core.Standard.GraphQLClientBase
    {
        // fields
        public string AxeVersion { get; set; }
        public string Hash { get; set; }
        public string Source { get; set; }
        /// <summary>
        /// The script{axeVersion hash source format} selection in _AxeTemplate fills these four
        /// properties.
        /// </summary>
        public ExecSourceFormat Format { get; set; }
        // methods
        public _ExecScriptInputs ToGraphQLInputs() => new _ExecScriptInputs(this);
    }

    public class _ExecScriptInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        // fields
        public string AxeVersion { get; set; }
        public string Hash { get; set; }
        public string Source { get; set; }
        public ExecSourceFormat Format { get; set; }

        // derive from base entity
        public _ExecScriptInputs(_ExecScript execScript)
        {
            AxeVersion = execScript.AxeVersion;
            Hash = execScript.Hash;
            Source = execScript.Source;
            Format = execScript.Format;
        }

        public _ExecScriptInputs() { }
    }

    public class ExecScriptResult
    {
        [Newtonsoft.Json.JsonProperty("execScript")]
        public _ExecScript ExecScript { get; set; }
    }

}
