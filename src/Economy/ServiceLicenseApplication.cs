/*
 * Models license applications for a GraphQL client, together with the events, processes and
 * comments recorded on them. Each response type has a ToGraphQLInputs method that builds its input
 * twin, and _ServiceLicenseApplicationInputs chains these calls: the bond status, every event and
 * every comment are converted, and each event in turn converts its process. Nested participant
 * objects such as the applicant, administrator, event citizen and comment author are dropped,
 * leaving only their ids. The GraphQLFields constants request the nested fields that fill these
 * properties when a query uses them.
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
	#region _LicenseEvent
	public class _LicenseEvent : GraphQLClientBase
	{
		public DateTime AsOf { get; set; }
		public string Event { get; set; }
		/// <summary>
		/// Typed enum, while Event is free text; both are copied unchanged into the inputs.
		/// </summary>
		public ApplicationEventType Type { get; set; }
		public string CitizenId { get; set; }
		public _Citizen Citizen { get; set; }
		public _LicenseProcess Process { get; set; }
		public _LicenseEventInputs ToGraphQLInputs() => new _LicenseEventInputs(this);
	}
	#endregion // _LicenseEvent
	#region _LicenseEventInputs
	public class _LicenseEventInputs : GraphQLClientBase
	{
		public _LicenseEventInputs() { }
		/// <summary>
		/// Copies CitizenId but not the Citizen object, so the inputs name the citizen only by id.
		/// </summary>
		public _LicenseEventInputs(_LicenseEvent licenseEvent)
		{
			AsOf = licenseEvent.AsOf;
			Event = licenseEvent.Event;
			Type = licenseEvent.Type;
			CitizenId = licenseEvent.CitizenId;
			// Null-conditional, so an event queried or recorded without a process converts with
			// Process null instead of throwing.
			Process = licenseEvent.Process?.ToGraphQLInputs();
		}
		public DateTime AsOf { get; set; }
		public string Event { get; set; }
		public ApplicationEventType Type { get; set; }
		public string CitizenId { get; set; }
		public _LicenseProcessInputs Process { get; set; }
	}
	#endregion // _LicenseEventInputs
	#region LicenseEventResult
	public class LicenseEventResult
	{
		[JsonProperty("licenseEvent")] public _LicenseEvent LicenseEvent { get; set; }
	}
	#endregion // LicenseEventResult
	#region _LicenseProcess
	/// <summary>
	/// Plain three-string record nested in license events and reused by _WillEvent; it has no
	/// nested objects, so its inputs copy is complete.
	/// </summary>
	public class _LicenseProcess : GraphQLClientBase
	{
		public string Name { get; set; }
		public string Device { get; set; }
		public string Version { get; set; }
		public _LicenseProcessInputs ToGraphQLInputs() => new _LicenseProcessInputs(this);
	}
	#endregion // _LicenseProcess
	#region _LicenseProcessInputs
	public class _LicenseProcessInputs : GraphQLClientBase
	{
		public _LicenseProcessInputs() { }
		public _LicenseProcessInputs(_LicenseProcess licenseProcess)
		{
			Name = licenseProcess.Name;
			Device = licenseProcess.Device;
			Version = licenseProcess.Version;
		}
		public string Name { get; set; }
		public string Device { get; set; }
		public string Version { get; set; }
	}
	#endregion // _LicenseProcessInputs
	#region LicenseProcessResult
	public class LicenseProcessResult
	{
		[JsonProperty("licenseProcess")] public _LicenseProcess LicenseProcess { get; set; }
	}
	#endregion // LicenseProcessResult
	#region _Comment
	public class _Comment : GraphQLClientBase
	{
		public string ById { get; set; }
		public _Citizen By { get; set; }
		public string Comment { get; set; }
		public DateTime RecordedAt { get; set; }
		public _CommentInputs ToGraphQLInputs() => new _CommentInputs(this);
	}
	#endregion // _Comment
	#region _CommentInputs
	public class _CommentInputs : GraphQLClientBase
	{
		public _CommentInputs() { }
		/// <summary>
		/// Keeps ById but drops the By citizen object; RecordedAt is copied as given, not reset to
		/// the time of sending.
		/// </summary>
		public _CommentInputs(_Comment comment)
		{
			ById = comment.ById;
			Comment = comment.Comment;
			RecordedAt = comment.RecordedAt;
		}
		public string ById { get; set; }
		public string Comment { get; set; }
		public DateTime RecordedAt { get; set; }
	}
	#endregion // _CommentInputs
	#region CommentResult
	public class CommentResult
	{
		[JsonProperty("comment")] public _Comment Comment { get; set; }
	}
	#endregion // CommentResult
	#region _ServiceLicenseApplication
	public class _ServiceLicenseApplication : GraphQLEntityBase
	{
		/// <summary>
		/// Selection set for one application; the bondStatus subselection fills the _SWCBond, its
		/// history, eventHistory and comments request the fields of _SWCHistory, _LicenseEvent and
		/// _Comment respectively, and each citizen reference asks for __typename, id, key and
		/// partyType.
		/// </summary>
		public const string GraphQLFields = "{id serviceLicenseApplicationId partitionKey key applicantId applicant{id key partyType} appliedOn country administratorId administrator{__typename id key providerType} status bondStatus{minValue minQuantity swcBalance history{change changedOn amount value depositedById depositedBy{__typename id key partyType}}} eventHistory{asOf event type citizenId citizen{__typename id key partyType} process{name device version}} comments{byId by{__typename id key partyType} comment recordedAt}}";
		/// <summary>
		/// Same as GraphQLFields with the _context metadata block appended; both must change
		/// together.
		/// </summary>
		public const string GraphQLFieldsWithContext = "{id serviceLicenseApplicationId partitionKey key applicantId applicant{id key partyType} appliedOn country administratorId administrator{__typename id key providerType} status bondStatus{minValue minQuantity swcBalance history{change changedOn amount value depositedById depositedBy{__typename id key partyType}}} eventHistory{asOf event type citizenId citizen{__typename id key partyType} process{name device version}} comments{byId by{__typename id key partyType} comment recordedAt} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
		public string PartitionKey { get; set; }
		public string Key { get; set; }
		public string ApplicantId { get; set; }
		public _IParticipant Applicant { get; set; }
		public DateTime AppliedOn { get; set; }
		public string Country { get; set; }
		public string AdministratorId { get; set; }
		public _Administrator Administrator { get; set; }
		public string Status { get; set; }
		public _SWCBond BondStatus { get; set; }
		public List<_LicenseEvent> EventHistory { get; set; }
		/// <summary>
		/// Stays null when comments were not selected in the query.
		/// </summary>
		public List<_Comment> Comments { get; set; }
		public _ServiceLicenseApplicationInputs ToGraphQLInputs() => new _ServiceLicenseApplicationInputs(this);
	}
	#endregion // _ServiceLicenseApplication
	#region _ServiceLicenseApplicationInputs
	public class _ServiceLicenseApplicationInputs
	{
		public _ServiceLicenseApplicationInputs() { }
		/// <summary>
		/// Each nested conversion is null-conditional: an application read without bondStatus,
		/// eventHistory or comments yields inputs with those properties null, not empty lists. For
		/// example, an application with two events and no comments field gives EventHistory of two
		/// _LicenseEventInputs and Comments null.
		/// </summary>
		public _ServiceLicenseApplicationInputs(_ServiceLicenseApplication serviceLicenseApplication)
		{
			PartitionKey = serviceLicenseApplication.PartitionKey;
			// PartitionKey and Key are copied as read, so the inputs keep the original partition
			// and key unless changed afterward.
			Key = serviceLicenseApplication.Key;
			ApplicantId = serviceLicenseApplication.ApplicantId;
			AppliedOn = serviceLicenseApplication.AppliedOn;
			Country = serviceLicenseApplication.Country;
			AdministratorId = serviceLicenseApplication.AdministratorId;
			Status = serviceLicenseApplication.Status;
			BondStatus = serviceLicenseApplication.BondStatus?.ToGraphQLInputs();
			EventHistory = serviceLicenseApplication.EventHistory?.Select(x => x.ToGraphQLInputs()).ToList();
			Comments = serviceLicenseApplication.Comments?.Select(x => x.ToGraphQLInputs()).ToList();
		}
		public string PartitionKey { get; set; }
		public string Key { get; set; }
		public string ApplicantId { get; set; }
		public DateTime AppliedOn { get; set; }
		public string Country { get; set; }
		public string AdministratorId { get; set; }
		public string Status { get; set; }
		public _SWCBondInputs BondStatus { get; set; }
		public List<_LicenseEventInputs> EventHistory { get; set; }
		public List<_CommentInputs> Comments { get; set; }
	}
	#endregion // _ServiceLicenseApplicationInputs
	#region ServiceLicenseApplicationResult
	public class ServiceLicenseApplicationResult
	{
		[JsonProperty("serviceLicenseApplication")] public _ServiceLicenseApplication ServiceLicenseApplication { get; set; }
	}
	#endregion // ServiceLicenseApplicationResult
	#region ServiceLicenseApplicationConnection
	public class ServiceLicenseApplicationConnection : Connection<_ServiceLicenseApplication> { }
	#endregion // ServiceLicenseApplicationConnection
	#region ServiceLicenseApplicationConnectionResult
	public class ServiceLicenseApplicationConnectionResult
	{
		[JsonProperty("serviceLicenseApplicationConnection")] public ServiceLicenseApplicationConnection ServiceLicenseApplicationConnection { get; set; }
		/// <summary>
		/// JsonIgnore alias giving the same Connection accessor as the other connection results.
		/// </summary>
		[JsonIgnore] public ServiceLicenseApplicationConnection Connection => this.ServiceLicenseApplicationConnection;
	}
	#endregion // ServiceLicenseApplicationConnectionResult
}
