/*
 * Models service licenses and their validity events as read from and sent to a GraphQL API.
 * Responses deserialize into _ServiceLicense and _ServiceLicenseEvent, whose ToGraphQLInputs
 * methods build input copies that keep ids and scalars but drop nested objects; the license copy
 * converts each history event in turn. Result and connection classes name the top-level response
 * keys, and the GraphQLFields constants give the selection sets that fill these properties.
 */
#region Includes
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System;
using System.Collections.Generic;
using System.Linq;
#endregion

#pragma warning disable 1591 // XMLDoc comments

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	#region _ServiceLicenseEvent
	public class _ServiceLicenseEvent : GraphQLClientBase
	{
		public DateTime AsOf { get; set; }
		public bool Valid { get; set; }
		public string Reason { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Copies the four event fields one for one; the event has no nested objects, so the inputs
		/// are a full copy.
		/// </summary>
		public _ServiceLicenseEventInputs ToGraphQLInputs() => new _ServiceLicenseEventInputs(this);
	}
	#endregion // _ServiceLicenseEvent
	#region _ServiceLicenseEventInputs
	public class _ServiceLicenseEventInputs : GraphQLClientBase
	{
		public _ServiceLicenseEventInputs() { }
		public _ServiceLicenseEventInputs(_ServiceLicenseEvent serviceLicenseEvent)
		{
			AsOf = serviceLicenseEvent.AsOf;
			Valid = serviceLicenseEvent.Valid;
			Reason = serviceLicenseEvent.Reason;
			Description = serviceLicenseEvent.Description;
		}
		public DateTime AsOf { get; set; }
		public bool Valid { get; set; }
		public string Reason { get; set; }
		public string Description { get; set; }
	}
	#endregion // _ServiceLicenseEventInputs
	#region ServiceLicenseEventResult
	public class ServiceLicenseEventResult
	{
		[JsonProperty("serviceLicenseEvent")] public _ServiceLicenseEvent ServiceLicenseEvent { get; set; }
	}
	#endregion // ServiceLicenseEventResult
	#region _ServiceLicense
	public class _ServiceLicense : GraphQLEntityBase
	{
		/// <summary>
		/// Selection set for a license query; the history subselection asks for exactly the four
		/// _ServiceLicenseEvent properties, and administrator includes __typename alongside
		/// providerType, the two fields the service provider converters read to pick a concrete
		/// type.
		/// </summary>
		public const string GraphQLFields = "{id serviceLicenseId partitionKey administratorId administrator{__typename id key providerType} serviceLicenseApplicationId serviceLicenseApplication{id partitionKey} issuedOn expiresOn lastEvent valid history{asOf valid reason description}}";
		/// <summary>
		/// Identical to GraphQLFields except for the trailing _context block, so a change to the
		/// field list must be made in both.
		/// </summary>
		public const string GraphQLFieldsWithContext = "{id serviceLicenseId partitionKey administratorId administrator{__typename id key providerType} serviceLicenseApplicationId serviceLicenseApplication{id partitionKey} issuedOn expiresOn lastEvent valid history{asOf valid reason description} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
		public string PartitionKey { get; set; }
		public string AdministratorId { get; set; }
		public _Administrator Administrator { get; set; }
		public string ServiceLicenseApplicationId { get; set; }
		public _ServiceLicenseApplication ServiceLicenseApplication { get; set; }
		public DateTime IssuedOn { get; set; }
		public DateTime ExpiresOn { get; set; }
		public DateTime LastEvent { get; set; }
		public bool Valid { get; set; }
		public List<_ServiceLicenseEvent> History { get; set; }
		public _ServiceLicenseInputs ToGraphQLInputs() => new _ServiceLicenseInputs(this);
	}
	#endregion // _ServiceLicense
	#region _ServiceLicenseInputs
	public class _ServiceLicenseInputs
	{
		public _ServiceLicenseInputs() { }
		/// <summary>
		/// Keeps AdministratorId and ServiceLicenseApplicationId but not the nested Administrator
		/// or ServiceLicenseApplication objects, so only the ids carry those relationships into the
		/// inputs.
		/// </summary>
		public _ServiceLicenseInputs(_ServiceLicense serviceLicense)
		{
			PartitionKey = serviceLicense.PartitionKey;
			AdministratorId = serviceLicense.AdministratorId;
			ServiceLicenseApplicationId = serviceLicense.ServiceLicenseApplicationId;
			IssuedOn = serviceLicense.IssuedOn;
			ExpiresOn = serviceLicense.ExpiresOn;
			LastEvent = serviceLicense.LastEvent;
			Valid = serviceLicense.Valid;
			// Deserialized licenses queried without the history field have History null, and so
			// have these inputs.
			History = serviceLicense.History?.Select(x => x.ToGraphQLInputs()).ToList();
		}
		public string PartitionKey { get; set; }
		public string AdministratorId { get; set; }
		public string ServiceLicenseApplicationId { get; set; }
		public DateTime IssuedOn { get; set; }
		public DateTime ExpiresOn { get; set; }
		public DateTime LastEvent { get; set; }
		public bool Valid { get; set; }
		public List<_ServiceLicenseEventInputs> History { get; set; }
	}
	#endregion // _ServiceLicenseInputs
	#region ServiceLicenseResult
	public class ServiceLicenseResult
	{
		[JsonProperty("serviceLicense")] public _ServiceLicense ServiceLicense { get; set; }
	}
	#endregion // ServiceLicenseResult
	#region ServiceLicenseConnection
	public class ServiceLicenseConnection : Connection<_ServiceLicense> { }
	#endregion // ServiceLicenseConnection
	#region ServiceLicenseConnectionResult
	public class ServiceLicenseConnectionResult
	{
		[JsonProperty("serviceLicenseConnection")] public ServiceLicenseConnection ServiceLicenseConnection { get; set; }
		/// <summary>
		/// Alias that lets callers read any connection result through the same Connection name;
		/// JsonIgnore keeps it out of serialization.
		/// </summary>
		[JsonIgnore] public ServiceLicenseConnection Connection => this.ServiceLicenseConnection;
	}
	#endregion // ServiceLicenseConnectionResult
}
