/*
 * Models the reference dictionaries for wills and the will events for a GraphQL client. The three
 * dictionary types share identical full and lite selection strings, and each has a result wrapper
 * with a Dictionary alias; _WillEvent converts to _WillEventInputs through ToGraphQLInputs, which
 * in turn converts its process.
 */
#region Includes
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System;
#endregion

#pragma warning disable 1591 // XMLDoc comments

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	#region BeneficiaryRelationshipDict
	public class BeneficiaryRelationshipDict : GraphQLDictionaryBase<string>
	{
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
		/// <summary>
		/// The lite selection keeps keys, values and deprecation flags but leaves out namespace,
		/// type name, descriptions, docs and __typename.
		/// </summary>
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
	}
	#endregion // BeneficiaryRelationshipDict
	#region BeneficiaryRelationshipDictResult
	public class BeneficiaryRelationshipDictResult
	{
		/// <summary>
		/// No JsonProperty here, so the response key must match the property name under the
		/// serializer's name matching.
		/// </summary>
		public BeneficiaryRelationshipDict BeneficiaryRelationshipDict { get; set; }
		[JsonIgnore] public BeneficiaryRelationshipDict Dictionary => this.BeneficiaryRelationshipDict;
	}
	#endregion // BeneficiaryRelationshipDictResult
	#region BeneficiaryStatusDict
	public class BeneficiaryStatusDict : GraphQLDictionaryBase<string>
	{
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
	}
	#endregion // BeneficiaryStatusDict
	#region BeneficiaryStatusDictResult
	public class BeneficiaryStatusDictResult
	{
		public BeneficiaryStatusDict BeneficiaryStatusDict { get; set; }
		[JsonIgnore] public BeneficiaryStatusDict Dictionary => this.BeneficiaryStatusDict;
	}
	#endregion // BeneficiaryStatusDictResult
	#region WillEventTypeDict
	public class WillEventTypeDict : GraphQLDictionaryBase<string>
	{
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
	}
	#endregion // WillEventTypeDict
	#region WillEventTypeDictResult
	public class WillEventTypeDictResult
	{
		public WillEventTypeDict WillEventTypeDict { get; set; }
		[JsonIgnore] public WillEventTypeDict Dictionary => this.WillEventTypeDict;
	}
	#endregion // WillEventTypeDictResult
	#region _WillEvent
	public class _WillEvent : GraphQLClientBase
	{
		public DateTime AsOf { get; set; }
		/// <summary>
		/// Plain string, unlike the enum Type on license events, so any text is accepted.
		/// </summary>
		public string EventType { get; set; }
		public string CitizenId { get; set; }
		public _Citizen Citizen { get; set; }
		/// <summary>
		/// Reuses the license process type, so will and license events report processes with the
		/// same name, device and version fields.
		/// </summary>
		public _LicenseProcess Process { get; set; }
		public _WillEventInputs ToGraphQLInputs() => new _WillEventInputs(this);
	}
	#endregion // _WillEvent
	#region _WillEventInputs
	public class _WillEventInputs : GraphQLClientBase
	{
		public _WillEventInputs() { }
		/// <summary>
		/// Keeps CitizenId but not the Citizen object; Process goes through
		/// _LicenseProcess.ToGraphQLInputs and stays null when the event has none.
		/// </summary>
		public _WillEventInputs(_WillEvent willEvent)
		{
			AsOf = willEvent.AsOf;
			EventType = willEvent.EventType;
			CitizenId = willEvent.CitizenId;
			Process = willEvent.Process?.ToGraphQLInputs();
		}
		public DateTime AsOf { get; set; }
		public string EventType { get; set; }
		public string CitizenId { get; set; }
		public _LicenseProcessInputs Process { get; set; }
	}
	#endregion // _WillEventInputs
	#region WillEventResult
	public class WillEventResult
	{
		[JsonProperty("willEvent")] public _WillEvent WillEvent { get; set; }
	}
	#endregion // WillEventResult
}
