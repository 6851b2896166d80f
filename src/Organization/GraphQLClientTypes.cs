using System;
using System.Net.Http;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.Documents;

namespace CALDATO.Protocols.GraphQL.Client.Types.Organization
{
    /// <summary>
    /// A postal address; lines 2 to 4 and Name are optional in the schema.
    /// </summary>
    public class _Address : GraphQLClientBase  // C# class for GraphQL type: Address
    { 
        public string Name { get; set; }	// GraphQL type: string(String)
        public string Street1 { get; set; }	// GraphQL type: non_null_string(String!)
        public string Street2 { get; set; }	// GraphQL type: string(String)
        public string Street3 { get; set; }	// GraphQL type: string(String)
        public string Street4 { get; set; }	// GraphQL type: string(String)
        public string City { get; set; }	// GraphQL type: non_null_string(String!)
        public string StateProv { get; set; }	// GraphQL type: non_null_string(String!)
        public string PostalCode { get; set; }	// GraphQL type: non_null_string(String!)
        public string Country { get; set; }	// GraphQL type: non_null_string(String!)
        /// <summary>
        /// True only when every field is null, empty or whitespace. An address with just Country "
        /// " counts as empty. JsonIgnore keeps it out of payloads.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty => string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(Street1) && string.IsNullOrWhiteSpace(Street2) && string.IsNullOrWhiteSpace(Street3) && string.IsNullOrWhiteSpace(Street4) && string.IsNullOrWhiteSpace(City) && string.IsNullOrWhiteSpace(StateProv) && string.IsNullOrWhiteSpace(PostalCode) && string.IsNullOrWhiteSpace(Country);
        public _AddressInputs ToGraphQLInputs() => new _AddressInputs(this);
    }
    
    public class _AddressInputs : GraphQLClientBase // C# class for GraphQL input type: AddressInputs 
    { 
        public string Name { get; set; }	// GraphQL type: string(String)
        public string Street1 { get; set; }	// GraphQL type: non_null_string(String!)
        public string Street2 { get; set; }	// GraphQL type: string(String)
        public string Street3 { get; set; }	// GraphQL type: string(String)
        public string Street4 { get; set; }	// GraphQL type: string(String)
        public string City { get; set; }	// GraphQL type: non_null_string(String!)
        public string StateProv { get; set; }	// GraphQL type: non_null_string(String!)
        public string PostalCode { get; set; }	// GraphQL type: non_null_string(String!)
        public string Country { get; set; }	// GraphQL type: non_null_string(String!)
        
        /// <summary>
        /// Copies fields without trimming, so whitespace-only values sent to non-null fields reach
        /// the server unchanged.
        /// </summary>
        public _AddressInputs(_Address address)
        {
            Name = address.Name;  //string
            Street1 = address.Street1;  //non_null_string
            Street2 = address.Street2;  //string
            Street3 = address.Street3;  //string
            Street4 = address.Street4;  //string
            City = address.City;  //non_null_string
            StateProv = address.StateProv;  //non_null_string
            PostalCode = address.PostalCode;  //non_null_string
            Country = address.Country;  //non_null_string
        }

        public _AddressInputs()
        {
        }
    }
    
    public class AddressResult
    {
        [JsonProperty("address")]
        public _Address Address { get; set; }
    }

    /// <summary>
    /// A legal entity; each related object has a separate id field, and the selection below fetches
    /// only id and key for those objects.
    /// </summary>
    public class _LegalEntity: GraphQLEntityBase  // C# class for GraphQL type: LegalEntity
    { 
        public string PartitionId { get; set; }	// GraphQL type: partition_id(String)
        public _Partition Partition { get; set; }	// GraphQL type: non_null_partition(Partition!)
        public string Key { get; set; }	// GraphQL type: non_null_string(String!)
        public LegalEntityType Type { get; set; }	// GraphQL type: non_null_legal_entity_type(LegalEntityType!)
        public string Name { get; set; }	// GraphQL type: non_null_string(String!)
        public _Address Address { get; set; }	// GraphQL type: address(Address)
        public _Address ServiceAddress { get; set; }	// GraphQL type: address(Address)
        public string TaxId { get; set; }	// GraphQL type: string(String)
        public string TaxJurisdictionId { get; set; }	// GraphQL type: input_id(String)
        public _TaxJurisdiction TaxJurisdiction { get; set; }	// GraphQL type: non_null_tax_jurisdiction(TaxJurisdiction!)
        public string NetworkOperatorId { get; set; }	// GraphQL type: input_id(String)
        public _NetworkOperator NetworkOperator { get; set; }	// GraphQL type: non_null_network_operator(NetworkOperator!)
        public string JurisdictionId { get; set; }	// GraphQL type: input_id(String)
        public _LegalJurisdiction Jurisdiction { get; set; }	// GraphQL type: non_null_legal_jurisdiction(LegalJurisdiction!)
        public string ParentId { get; set; }	// GraphQL type: optional_id(ID)
        public _LegalEntity Parent { get; set; }	// GraphQL type: non_null_legal_entity(LegalEntity!)
        public string DocumentsId { get; set; }	// GraphQL type: input_id(String)
        public _Folder Documents { get; set; }	// GraphQL type: non_null_folder(Folder!)
        public string Controls { get; set; }	// GraphQL type: non_null_string(String!)
        public DateTime CreateDate { get; set; }	// GraphQL type: non_null_datetime(DateTime!)
        /// <summary>
        /// Address and serviceAddress must list every _Address field, or IsEmpty would treat a
        /// partly loaded address as blank.
        /// </summary>
        public const string GraphQLFields = "{id legalEntityId partitionId partition{id key} key type name address{name street1 street2 street3 street4 city stateProv postalCode country} serviceAddress{name street1 street2 street3 street4 city stateProv postalCode country} taxId taxJurisdictionId taxJurisdiction{id key} networkOperatorId networkOperator{id key} jurisdictionId jurisdiction{id key} parentId parent{id key} documentsId documents{id } controls createDate}";
        /// <summary>
        /// Same selection with _context added; keep both strings in step when fields change.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id legalEntityId partitionId partition{id key} key type name address{name street1 street2 street3 street4 city stateProv postalCode country} serviceAddress{name street1 street2 street3 street4 city stateProv postalCode country} taxId taxJurisdictionId taxJurisdiction{id key} networkOperatorId networkOperator{id key} jurisdictionId jurisdiction{id key} parentId parent{id key} documentsId documents{id } controls createDate _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        public _LegalEntityInputs ToGraphQLInputs() => new _LegalEntityInputs(this);
    }
}
