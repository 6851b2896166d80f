using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Scripting
{
    /// <summary>
    /// The result of running a spreadsheet-based script, holding its errors, its timings and the
    /// resulting variables.
    /// </summary>
    public class _ExcelScriptResult : GraphQLClientBase  // C# class for GraphQL type: ExcelScriptResult
    { 
        public string PartitionKey { get; set; }	// GraphQL type: non_null_string(String!)
        public string FileName { get; set; }	// GraphQL type: non_null_string(String!)
        public List<_ExcelScriptError> Errors { get; set; }	// GraphQL type: non_null_list_of_excel_script_error([ExcelScriptError!])
        public long ValidationMillis { get; set; }	// GraphQL type: non_null_int8(Int!)
        /// <summary>
        /// Null when execution never ran, for example after validation failed, whereas
        /// ValidationMillis is always set.
        /// </summary>
        public long? ExecutionMillis { get; set; }	// GraphQL type: int8(Int)
        public string ExcelResultsPasteString { get; set; }	// GraphQL type: non_null_string(String!)
        public List<_Variable> Variables { get; set; }	// GraphQL type: non_null_list_of_variable([Variable!])
        public _ExcelScriptResultInputs ToGraphQLInputs() => new _ExcelScriptResultInputs(this);
    }
    
    public class _ExcelScriptResultInputs : GraphQLClientBase // C# class for GraphQL input type: ExcelScriptResultInputs 
    { 
        public string PartitionKey { get; set; }	// GraphQL type: non_null_string(String!)
        public string FileName { get; set; }	// GraphQL type: non_null_string(String!)
        public List<_ExcelScriptErrorInputs> Errors { get; set; }	// GraphQL type: non_null_list_of_excel_script_error_inputs([ExcelScriptErrorInputs!])
        public long ValidationMillis { get; set; }	// GraphQL type: non_null_int8(Int!)
        public long? ExecutionMillis { get; set; }	// GraphQL type: int8(Int)
        public string ExcelResultsPasteString { get; set; }	// GraphQL type: non_null_string(String!)
        public List<_VariableInputs> Variables { get; set; }	// GraphQL type: non_null_list_of_variable_inputs([VariableInputs!])
        
        /// <summary>
        /// Turns nested errors and variables into their input types.
        /// </summary>
        public _ExcelScriptResultInputs(_ExcelScriptResult excelScriptResult)
        {
            PartitionKey = excelScriptResult.PartitionKey;  //non_null_string
            FileName = excelScriptResult.FileName;  //non_null_string
            // Errors is read without a null check, so a result that was deserialized without
            // errors makes this constructor throw ArgumentNullException from Select.
            Errors = excelScriptResult.Errors.Select(x => x.ToGraphQLInputs()).ToList();  //non_null_list_of_excel_script_error
            ValidationMillis = excelScriptResult.ValidationMillis;  //non_null_int8
            ExecutionMillis = excelScriptResult.ExecutionMillis;  //int8
            ExcelResultsPasteString = excelScriptResult.ExcelResultsPasteString;  //non_null_string
            // Variables is null-checked, so a missing list stays null instead of throwing.
            Variables = excelScriptResult.Variables?.Select(x => x.ToGraphQLInputs()).ToList();  //non_null_list_of_variable
        }

        public _ExcelScriptResultInputs()
        {
        }
    }
    
    public class ExcelScriptResultResult
    {
        [JsonProperty("excelScriptResult")]
        public _ExcelScriptResult ExcelScriptResult { get; set; }
    }

    /// <summary>
    /// One spreadsheet error; Tab and Row are null when the error has no single cell location.
    /// </summary>
    public class _ExcelScriptError : GraphQLClientBase  // C# class for GraphQL type: ExcelScriptError
    { 
        public string Tab { get; set; }	// GraphQL type: string(String)
        public long? Row { get; set; }	// GraphQL type: int8(Int)
        public string ErrorMsg { get; set; }	// GraphQL type: non_null_string(String!)
        public _ExcelScriptErrorInputs ToGraphQLInputs() => new _ExcelScriptErrorInputs(this);
    }
    
    public class _ExcelScriptErrorInputs : GraphQLClientBase // C# class for GraphQL input type: ExcelScriptErrorInputs 
    { 
        public string Tab { get; set; }	// GraphQL type: string(String)
        public long? Row { get; set; }	// GraphQL type: int8(Int)
        public string ErrorMsg { get; set; }	// GraphQL type: non_null_string(String!)
        
        public _ExcelScriptErrorInputs(_ExcelScriptError excelScriptError)
        {
            Tab = excelScriptError.Tab;  //string
            Row = excelScriptError.Row;  //int8
            ErrorMsg = excelScriptError.ErrorMsg;  //non_null_string
        }

        public _ExcelScriptErrorInputs()
        {
        }
    }
    
    public class ExcelScriptErrorResult
    {
        [JsonProperty("excelScriptError")]
        public _ExcelScriptError ExcelScriptError { get; set; }
    }

    /// <summary>
    /// Summary of a script run: how many calls were made and how many failed, plus per-call results
    /// and the final variables.
    /// </summary>
    public class _ScriptResult : GraphQLClientBase  // C# class for GraphQL type: ScriptResult
    { 
        public string Name { get; set; }	// GraphQL type: non_null_string(String!)
        public string Path { get; set; }	// GraphQL type: non_null_string(String!)
        public long CallCount { get; set; }	// GraphQL type: non_null_int8(Int!)
        public long FailCount { get; set; }	// GraphQL type: non_null_int8(Int!)
        public List<_CallResult> CallResults { get; set; }	// GraphQL type: non_null_list_of_call_result([CallResult!])
        public List<_Variable> Variables { get; set; }	// GraphQL type: non_null_list_of_variable([Variable!])
        /// <summary>
        /// Time in milliseconds held as a decimal, so fractions of a millisecond are kept.
        /// </summary>
        public decimal ExecutionMillis { get; set; }	// GraphQL type: non_null_float(Float!)
        public _ScriptResultInputs ToGraphQLInputs() => new _ScriptResultInputs(this);
    }
    
    public class _ScriptResultInputs : GraphQLClientBase // C# class for GraphQL input type: ScriptResultInputs 
    { 
        public string Name { get; set; }	// GraphQL type: non_null_string(String!)
        public string Path { get; set; }	// GraphQL type: non_null_string(String!)
        public long CallCount { get; set; }	// GraphQL type: non_null_int8(Int!)
        public long FailCount { get; set; }	// GraphQL type: non_null_int8(Int!)
        public List<_CallResultInputs> CallResults { get; set; }	// GraphQL type: non_null_list_of_call_result_inputs([CallResultInputs!])
        public List<_VariableInputs> Variables { get; set; }	// GraphQL type: non_null_list_of_variable_inputs([VariableInputs!])
        public decimal ExecutionMillis { get; set; }	// GraphQL type: non_null_float(Float!)
        
        /// <summary>
        /// CallResults and Variables have no null check, so both must be set or Select throws
        /// ArgumentNullException.
        /// </summary>
        public _ScriptResultInputs(_ScriptResult scriptResult)
        {
            Name = scriptResult.Name;  //non_null_string
            Path = scriptResult.Path;  //non_null_string
            CallCount = scriptResult.CallCount;  //non_null_int8
            FailCount = scriptResult.FailCount;  //non_null_int8
            CallResults = scriptResult.CallResults.Select(x => x.ToGraphQLInputs()).ToList();  //non_null_list_of_call_result
            Variables = scriptResult.Variables.Select(x => x.ToGraphQLInputs()).ToList();  //non_null_list_of_variable
            ExecutionMillis = scriptResult.ExecutionMillis;  //non_null_float
        }

        public _ScriptResultInputs()
        {
        }
    }
    
    public class ScriptResultResult
    {
        [JsonProperty("scriptResult")]
        public _ScriptResult ScriptResult { get; set; }
    }

    /// <summary>
    /// One recorded call; JsonResult and JsonErrors hold raw JSON text and are not parsed here.
    /// </summary>
    public class _CallResult : GraphQLClientBase  // C# class for GraphQL type: CallResult
    { 
        public string Endpoint { get; set; }	// GraphQL type: non_null_string(String!)
        public string URL { get; set; }	// GraphQL type: non_null_string(String!)
        /// <summary>
        /// The query text sent, when present; may be null.
        /// </summary>
        public string GraphQLCall { get; set; }	// GraphQL type: string(String)
        public string JsonResult { get; set; }	// GraphQL type: non_null_string(String!)
        public string JsonErrors { get; set; }	// GraphQL type: non_null_string(String!)
        public decimal ExecutionMillis { get; set; }	// GraphQL type: non_null_float(Float!)
        public _CallResultInputs ToGraphQLInputs() => new _CallResultInputs(this);
    }
    
    public class _CallResultInputs : GraphQLClientBase // C# class for GraphQL input type: CallResultInputs 
    { 
        public string Endpoint { get; set; }	// GraphQL type: non_null_string(String!)
        public string URL { get; set; }	// GraphQL type: non_null_string(String!)
        public string GraphQLCall { get; set; }	// GraphQL type: string(String)
        public string JsonResult { get; set; }	// GraphQL type: non_null_string(String!)
        public string JsonErrors { get; set; }	// GraphQL type: non_null_string(String!)
        public decimal ExecutionMillis { get; set; }	// GraphQL type: non_null_float(Float!)
        
        public _CallResultInputs(_CallResult callResult)
        {
            Endpoint = callResult.Endpoint;  //non_null_string
            URL = callResult.URL;  //non_null_string
            GraphQLCall = callResult.GraphQLCall;  //string
            JsonResult = callResult.JsonResult;  //non_null_string
            JsonErrors = callResult.JsonErrors;  //non_null_string
            ExecutionMillis = callResult.ExecutionMillis;  //non_null_float
        }

        public _CallResultInputs()
        {
        }
    }
    
    public class CallResultResult
    {
        [JsonProperty("callResult")]
        public _CallResult CallResult { get; set; }
    }

    /// <summary>
    /// A name and value pair, both held as strings whatever the script's value type is.
    /// </summary>
    public class _Variable : GraphQLClientBase  // C# class for GraphQL type: Variable
    { 
        public string VarName { get; set; }	// GraphQL type: non_null_string(String!)
        public string Value { get; set; }	// GraphQL type: non_null_string(String!)
        public _VariableInputs ToGraphQLInputs() => new _VariableInputs(this);
    }
    
    public class _VariableInputs : GraphQLClientBase // C# class for GraphQL input type: VariableInputs 
    { 
        public string VarName { get; set; }	// GraphQL type: non_null_string(String!)
        public string Value { get; set; }	// GraphQL type: non_null_string(String!)
        
        public _VariableInputs(_Variable variable)
        {
            VarName = variable.VarName;  //non_null_string
            Value = variable.Value;  //non_null_string
        }

        public _VariableInputs()
        {
        }
    }

    public class VariableResult
    {
        [JsonProperty("variable")]
        public _Variable Variable { get; set; }
    }

    /// <summary>
    /// A script body stored under its full name.
    /// </summary>
    public class _NamedScript : GraphQLClientBase  // C# class for GraphQL type: NamedScript
    { 
        public string FullName { get; set; }	// GraphQL type: non_null_string(String!)
        public string Script { get; set; }	// GraphQL type: non_null_string(String!)
        public _NamedScriptInputs ToGraphQLInputs() => new _NamedScriptInputs(this);
    }

    public class _NamedScriptInputs : GraphQLClientBase // C# class for GraphQL input type: NamedScriptInputs 
    { 
        public string FullName { get; set; }	// GraphQL type: non_null_string(String!)
        public string Script { get; set; }	// GraphQL type: non_null_string(String!)
        
        public _NamedScriptInputs(_NamedScript namedScript)
        {
            FullName = namedScript.FullName;  //non_null_string
            Script = namedScript.Script;  //non_null_string
        }

        public _NamedScriptInputs()
        {
        }
    }
    
    public class NamedScriptResult
    {
        [JsonProperty("namedScript")]
        public _NamedScript NamedScript { get; set; }
    }
}
