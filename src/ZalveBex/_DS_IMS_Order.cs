using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

// Auto-generated. Do not edit!
public class _DS_IMS_Order :
    GraphQLClientBase
{
    public _DS_IMS_Reference Enterprise { get; set; }
    public string Key { get; set; }
    public string Type { get; set; }
    public DateTime CreatedDtm { get; set; }
    public DateTime ExpectedReceiptDtm { get; set; }
    public List<_DS_IMS_OrderLine> LineItems { get; set; }

    public _DS_IMS_OrderInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _DS_IMS_OrderInputs :
    GraphQLClientBase
{
    public _DS_IMS_ReferenceInputs Enterprise { get; set; }
    public string Key { get; set; }
    public string Type { get; set; }
    public DateTime CreatedDtm { get; set; }
    public DateTime ExpectedReceiptDtm { get; set; }
    public List<_DS_IMS_OrderLineInputs> LineItems { get; set; }

    public _DS_IMS_OrderInputs(_DS_IMS_Order dsImsOrder)
    {
        Enterprise = dsImsOrder.Enterprise.ToGraphQLInputs();
        Key = dsImsOrder.Key;
        Type = dsImsOrder.Type;
        CreatedDtm = dsImsOrder.CreatedDtm;
        ExpectedReceiptDtm = dsImsOrder.ExpectedReceiptDtm;
        LineItems = dsImsOrder.LineItems.Select(x => x.ToGraphQLInputs()).ToList();
    }

    public _DS_IMS_OrderInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class DS_IMS_OrderResult
{
    [JsonProperty("dsImsOrder")]
    public _DS_IMS_Order DS_IMS_Order { get; set; }
}
