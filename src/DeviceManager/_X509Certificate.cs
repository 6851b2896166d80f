using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class _X509Certificate :
    GraphQLEntityBase
{
    public new const string GraphQLFields = "{id x509CertificateId store name subject issuer expiration purposes contentType content}";
    public new const string GraphQLFieldsWithContext = "{id x509CertificateId store name subject issuer expiration purposes contentType content _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
    public string Store { get; set; }
    public string Name { get; set; }
    public string Subject { get; set; }
    public string Issuer { get; set; }
    public DateTime Expiration { get; set; }
    public string Purposes { get; set; }
    public X509ContentType ContentType { get; set; }
    public string Content { get; set; }

    public _X509CertificateInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _X509CertificateInputs
{
    public string Store { get; set; }
    public string Name { get; set; }
    public string Subject { get; set; }
    public string Issuer { get; set; }
    public DateTime Expiration { get; set; }
    public string Purposes { get; set; }
    public X509ContentType ContentType { get; set; }
    public string Content { get; set; }

    public _X509CertificateInputs(_X509Certificate x509Certificate)
    {
        Store = x509Certificate.Store;
        Name = x509Certificate.Name;
        Subject = x509Certificate.Subject;
        Issuer = x509Certificate.Issuer;
        Expiration = x509Certificate.Expiration;
        Purposes = x509Certificate.Purposes;
        ContentType = x509Certificate.ContentType;
        Content = x509Certificate.Content;
    }

    public _X509CertificateInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class X509CertificateResult
{
    [JsonProperty("x509Certificate")]
    public _X509Certificate X509Certificate { get; set; }
}
