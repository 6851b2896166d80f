/*
 * Models service providers, a family of GraphQL types sharing one base class, and turns
 * polymorphic responses into the right subclass. A query built from GraphQLFields asks for
 * __typename and providerType plus type-specific fields through inline fragments; when such JSON
 * is read through either converter, ReadJson picks a concrete subclass from __typename, or from
 * providerType when __typename is absent, then populates it. ToGraphQLInputs copies the shared
 * scalar fields into _ServiceProviderInputs for sending back. The result and connection classes
 * map the serviceProvider and serviceProviderConnection response keys.
 */
#region Includes
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using System;
#endregion

#pragma warning disable 1591 // XMLDoc comments

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	#region _ServiceProvider
	public class _ServiceProvider : GraphQLEntityBase, _IServiceProvider
	{
		/// <summary>
		/// The ... on X fragments return fields only when the object is of that type, so only the
		/// subclass the converters create has properties to receive them.
		/// </summary>
		public const string GraphQLFields = "{__typename id serviceProviderId partitionId partition{id key} key providerType participantId participant{id key partyType} registeredAt licenseId license{id } ... on Administrator{name lpEntityMemberId lpEntityMember{__typename id key partyType}} ... on AssetCustodian{assetCustodianType someField} ... on FinancialAssetCustodian{someFieldForType2} ... on PhysicalAssetCustodian{someFieldForType1 location} ... on WarehouseCustodian{hasForklift} ... on BondedWarehouseCustodian{bondInfo} ... on TitleAssetCustodian{someFieldForType2} ... on Notary{name citizenId citizen{__typename id key partyType} history} ... on TrainerCertifier{someTrainerCertifierFld}}";
		/// <summary>
		/// Identical to GraphQLFields plus the _context block; keep the two in step.
		/// </summary>
		public const string GraphQLFieldsWithContext = "{__typename id serviceProviderId partitionId partition{id key} key providerType participantId participant{id key partyType} registeredAt licenseId license{id } ... on Administrator{name lpEntityMemberId lpEntityMember{__typename id key partyType}} ... on AssetCustodian{assetCustodianType someField} ... on FinancialAssetCustodian{someFieldForType2} ... on PhysicalAssetCustodian{someFieldForType1 location} ... on WarehouseCustodian{hasForklift} ... on BondedWarehouseCustodian{bondInfo} ... on TitleAssetCustodian{someFieldForType2} ... on Notary{name citizenId citizen{__typename id key partyType} history} ... on TrainerCertifier{someTrainerCertifierFld} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
		/// <summary>
		/// Receives the type name the server sends; the converters read __typename from the raw
		/// JSON before population, not from this property.
		/// </summary>
		[JsonProperty("__typeName")] public string _TypeName { get; set; }
		public string PartitionId { get; set; }
		public _Partition Partition { get; set; }
		public string Key { get; set; }
		public ServiceProviderType ProviderType { get; set; }
		public string ParticipantId { get; set; }
		public _IParticipant Participant { get; set; }
		public DateTime RegisteredAt { get; set; }
		public string LicenseId { get; set; }
		public _ServiceLicense License { get; set; }
		public _ServiceProviderInputs ToGraphQLInputs() => new _ServiceProviderInputs(this);
	}
	#endregion // _ServiceProvider
	#region _ServiceProviderInputs
	public class _ServiceProviderInputs
	{
		public _ServiceProviderInputs() { }
		/// <summary>
		/// Copies ids and scalars only: the Partition, Participant and License objects and the type
		/// name are dropped, and only base-class fields are copied because this constructor takes
		/// the base type.
		/// </summary>
		public _ServiceProviderInputs(_ServiceProvider serviceProvider)
		{
			PartitionId = serviceProvider.PartitionId;
			Key = serviceProvider.Key;
			ProviderType = serviceProvider.ProviderType;
			ParticipantId = serviceProvider.ParticipantId;
			RegisteredAt = serviceProvider.RegisteredAt;
			LicenseId = serviceProvider.LicenseId;
		}
		public string PartitionId { get; set; }
		public string Key { get; set; }
		public ServiceProviderType ProviderType { get; set; }
		public string ParticipantId { get; set; }
		public DateTime RegisteredAt { get; set; }
		public string LicenseId { get; set; }
	}
	#endregion // _ServiceProviderInputs
	#region ServiceProviderResult
	public class ServiceProviderResult
	{
		[JsonProperty("serviceProvider")] public _ServiceProvider ServiceProvider { get; set; }
	}
	#endregion // ServiceProviderResult
	#region ServiceProviderConnection
	public class ServiceProviderConnection : Connection<_ServiceProvider> { }
	#endregion // ServiceProviderConnection
	#region ServiceProviderConnectionResult
	public class ServiceProviderConnectionResult
	{
		[JsonProperty("serviceProviderConnection")] public ServiceProviderConnection ServiceProviderConnection { get; set; }
		/// <summary>
		/// Unserialized alias for uniform access to connection results.
		/// </summary>
		[JsonIgnore] public ServiceProviderConnection Connection => this.ServiceProviderConnection;
	}
	#endregion // ServiceProviderConnectionResult
	#region IServiceProviderSubClassConverter
	public class IServiceProviderSubClassConverter : JsonConverter<_IServiceProvider>
	{
		/// <summary>
		/// With CanWrite false the serializer writes these objects without this converter, so
		/// WriteJson is reached only by a direct call, where it throws.
		/// </summary>
		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, _IServiceProvider value, JsonSerializer serializer)
		{
			throw new InvalidOperationException("_IServiceProviderConverter is only to be used for reading graphQL responses.");
		}

		/// <summary>
		/// Handles values declared as the interface; the logic matches
		/// ServiceProviderSubClassConverter, so a change to the type lists belongs in both.
		/// </summary>
		public override _IServiceProvider ReadJson(JsonReader reader, Type objectType, _IServiceProvider existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			// A JSON null yields a null provider before anything is loaded.
			if (reader.TokenType == JsonToken.Null) return null;
			// Buffers the whole object so its type fields can be read before choosing what to
			// construct; the original reader is then past the object.
			JObject jo = JObject.Load(reader);
			var type = jo["__typename"]?.Value<string>();
			_ServiceProvider result;
			// __typename wins when present: for example
			// {"__typename":"Notary","providerType":"ADMINISTRATOR"} becomes a _Notary. An unknown
			// __typename throws ArgumentException without falling back to providerType.
			if (type != null)
				result = type switch
				{
					"Administrator" => new _Administrator(),
					"AssetCustodian" => new _AssetCustodian(),
					"FinancialAssetCustodian" => new _FinancialAssetCustodian(),
					"PhysicalAssetCustodian" => new _PhysicalAssetCustodian(),
					"WarehouseCustodian" => new _WarehouseCustodian(),
					"BondedWarehouseCustodian" => new _BondedWarehouseCustodian(),
					"TitleAssetCustodian" => new _TitleAssetCustodian(),
					"Notary" => new _Notary(),
					"TrainerCertifier" => new _TrainerCertifier(),
					"ServiceProvider" => new _ServiceProvider(),
					_ => throw new ArgumentException($"When deserializing a _ServiceProvider, the __typename \"{type}\" is not valid."),
				};
			else
			{
				// Fallback keyed on the serialized provider type name; it has no case for the
				// plain base type, so JSON with neither field, or with an unlisted providerType,
				// throws, with an empty name in the message when providerType is missing.
				var providerType = jo["providerType"]?.Value<string>();
				result = providerType switch
				{
					"ADMINISTRATOR" => new _Administrator(),
					"ASSET_CUSTODIAN" => new _AssetCustodian(),
					"FINANCIAL" => new _FinancialAssetCustodian(),
					"PHYSICAL" => new _PhysicalAssetCustodian(),
					"WAREHOUSE" => new _WarehouseCustodian(),
					"BONDED_WAREHOUSE" => new _BondedWarehouseCustodian(),
					"TITLE" => new _TitleAssetCustodian(),
					"NOTARY" => new _Notary(),
					"TRAINER_CERTIFIER" => new _TrainerCertifier(),
					_ => throw new ArgumentException($"When deserializing a _ServiceProvider, the providerType \"{providerType}\" is not valid and __typename was not specified."),
				};
			}
			// Populates the already created instance from a fresh reader over the buffered object,
			// so base and subclass properties both fill from the same JSON.
			serializer.Populate(jo.CreateReader(), result);
			return result;
		}
	}
	#endregion // IServiceProviderSubClassConverter
	#region ServiceProviderSubClassConverter
	public class ServiceProviderSubClassConverter : JsonConverter<_ServiceProvider>
	{
		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, _ServiceProvider value, JsonSerializer serializer)
		{
			throw new InvalidOperationException("_ServiceProviderConverter is only to be used for reading graphQL responses.");
		}

		/// <summary>
		/// Same selection rules as IServiceProviderSubClassConverter.ReadJson, for values declared
		/// as the base class: __typename first, then providerType, and unknown values throw
		/// ArgumentException.
		/// </summary>
		public override _ServiceProvider ReadJson(JsonReader reader, Type objectType, _ServiceProvider existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null) return null;
			JObject jo = JObject.Load(reader);
			var type = jo["__typename"]?.Value<string>();
			_ServiceProvider result;
			if (type != null)
				result = type switch
				{
					"Administrator" => new _Administrator(),
					"AssetCustodian" => new _AssetCustodian(),
					"FinancialAssetCustodian" => new _FinancialAssetCustodian(),
					"PhysicalAssetCustodian" => new _PhysicalAssetCustodian(),
					"WarehouseCustodian" => new _WarehouseCustodian(),
					"BondedWarehouseCustodian" => new _BondedWarehouseCustodian(),
					"TitleAssetCustodian" => new _TitleAssetCustodian(),
					"Notary" => new _Notary(),
					"TrainerCertifier" => new _TrainerCertifier(),
					"ServiceProvider" => new _ServiceProvider(),
					_ => throw new ArgumentException($"When deserializing a _ServiceProvider, the __typename \"{type}\" is not valid."),
				};
			else
			{
				var providerType = jo["providerType"]?.Value<string>();
				result = providerType switch
				{
					"ADMINISTRATOR" => new _Administrator(),
					"ASSET_CUSTODIAN" => new _AssetCustodian(),
					"FINANCIAL" => new _FinancialAssetCustodian(),
					"PHYSICAL" => new _PhysicalAssetCustodian(),
					"WAREHOUSE" => new _WarehouseCustodian(),
					"BONDED_WAREHOUSE" => new _BondedWarehouseCustodian(),
					"TITLE" => new _TitleAssetCustodian(),
					"NOTARY" => new _Notary(),
					"TRAINER_CERTIFIER" => new _TrainerCertifier(),
					_ => throw new ArgumentException($"When deserializing a _ServiceProvider, the providerType \"{providerType}\" is not valid and __typename was not specified."),
				};
			}
			// Fresh reader over the buffered JObject, since JObject.Load has already consumed the
			// incoming reader.
			serializer.Populate(jo.CreateReader(), result);
			return result;
		}
	}
	#endregion // ServiceProviderSubClassConverter
}
