/*
 * Client-side GraphQL model of an administrator, a kind of service provider. _Administrator holds
 * data read from the API, and ToGraphQLInputs copies it into an _AdministratorInputs object for
 * mutations. The Result and ConnectionResult wrappers are the objects Json.NET fills from
 * single-item and paged query responses.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class _Administrator : _ServiceProvider, _IServiceProvider
  {
    public String Name { get; set; }
    public String LPEntityMemberId { get; set; }
    public _LPEntityMember LPEntityMember { get; set; }

    /// <summary>
    /// Returns a fixed string that tells this service-provider subtype apart from the others.
    /// </summary>
    public override String _GetTypeDiscriminator() => "administrator";
    public _AdministratorInputs ToGraphQLInputs() => new _AdministratorInputs(this);
  }
  public class _AdministratorInputs : _ServiceProviderInputs
  {
    public String Name { get; set; }
    public String LPEntityMemberId { get; set; }

    /// <summary>
    /// Passes the same object to the base inputs constructor for the inherited fields, then copies
    /// only Name and LPEntityMemberId; the nested LPEntityMember object is not sent.
    /// </summary>
    public _AdministratorInputs(in _Administrator administrator)
      : base(administrator)
    {
      Name = administrator.Name;
      LPEntityMemberId = administrator.LPEntityMemberId;
    }
    public _AdministratorInputs()
    {
    }
  }
  //GraphQL Query Operation Result Containing a Administrator
  public class AdministratorResult
  {
    [JsonProperty(PropertyName = "administrator")]
    public _Administrator Administrator { get; set; }

    /// <summary>
    /// A second JSON key for the same backing property, so a response under either "administrator"
    /// or "serviceProvider" fills Administrator; if both are present, the one read last wins.
    /// </summary>
    [JsonProperty(PropertyName = "serviceProvider")]
    public _Administrator ServiceProvider { get => Administrator; set => Administrator = value; }
  }
  public class AdministratorConnection : Connection<_Administrator>
  {
    public AdministratorConnection()
      : base() { }
  }
  public class AdministratorConnectionResult
  {
    [JsonProperty(PropertyName = "administratorConnection")]
    public AdministratorConnection AdministratorConnection { get; set; }
    /// <summary>
    /// Ignored by Json.NET, so this alias is not serialized a second time; it gives callers a
    /// common name for the page.
    /// </summary>
    [JsonIgnore]
    public AdministratorConnection Connection => AdministratorConnection;
  }
}
