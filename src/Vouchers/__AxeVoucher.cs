/*
 * Models a voucher as read from a GraphQL service and turns it into an input object that can be
 * sent back. _AxeVoucher holds every queried field, including nested objects such as the template,
 * the methods and the document folder. GraphQLFields lists the selection set that fills those
 * properties, and GraphQLFieldsWithContext adds a _context block. ToGraphQLInputs builds an
 * _AxeVoucherInputs that copies the scalar fields and converts InputParameters and Methods through
 * their own ToGraphQLInputs. It leaves out the nested AxeTemplate and Documents objects and keeps
 * only their AxeTemplateId and DocumentsId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.Documents;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    public class _AxeVoucher : GraphQLEntityBase
    {
        /// <summary>
        /// A property is only filled from a query if its field is named here, and nested types such
        /// as methods list their own subfields, so a new property needs a matching entry in this
        /// string.
        /// </summary>
        public const string GraphQLFields = "{id axeVoucherId hash prevHash created templateUri axeTemplateId axeTemplate{id qName} templateHash inputParameters{name value} methods{entities{role entityId idMethod idService requiredCredentials requiredSig} assets{assetType assetId idMethod idService valuation valuationService}} txDate txValue txCurrency txDesc expirationDate lastUpdate documentsId documents{id } controls status postingId failureReason documentsHash}";
        /// <summary>
        /// Same selection as GraphQLFields with a trailing _context subselection, so the two
        /// strings have to be changed together.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id axeVoucherId hash prevHash created templateUri axeTemplateId axeTemplate{id qName} templateHash inputParameters{name value} methods{entities{role entityId idMethod idService requiredCredentials requiredSig} assets{assetType assetId idMethod idService valuation valuationService}} txDate txValue txCurrency txDesc expirationDate lastUpdate documentsId documents{id } controls status postingId failureReason documentsHash _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string Hash { get; set; }

		public string PrevHash { get; set; }

		public System.DateTime Created { get; set; }

		public string TemplateUri { get; set; }

		public string AxeTemplateId { get; set; }

		public _AxeTemplate AxeTemplate { get; set; }

		public string TemplateHash { get; set; }

        /// <summary>
        /// Newtonsoft passes "Name" and "Value" to the converter's constructor, which tells the
        /// converter which properties of _AxeParameterValue hold each pair.
        /// </summary>
        [JsonConverter(typeof(JsonListOfNameValueAsDictionaryConverter<_AxeParameterValue>), "Name", "Value")]
        public List<_AxeParameterValue> InputParameters { get; set; }

		public _Methods Methods { get; set; }

		/// <summary>
		/// Nullable, so an absent txDate stays null, whereas ExpirationDate and LastUpdate fall
		/// back to DateTime.MinValue when their fields are absent.
		/// </summary>
		public DateTime? TxDate { get; set; }

		public decimal TxValue { get; set; }

		public string TxCurrency { get; set; }

		public string TxDesc { get; set; }

		public DateTime ExpirationDate { get; set; }

		public DateTime LastUpdate { get; set; }

		public string DocumentsId { get; set; }

		public _Folder Documents { get; set; }

		public string Controls { get; set; }

		public VoucherStatus Status { get; set; }

		public string PostingId { get; set; }

		public string FailureReason { get; set; }

		public string DocumentsHash { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _AxeVoucherInputs ToGraphQLInputs() => new _AxeVoucherInputs(this);
    }

    public class _AxeVoucherInputs
    {
        /// <summary>
        /// InputParameters and Methods become freshly built input objects rather than shared
        /// references, while AxeTemplate and Documents are not carried over at all.
        /// </summary>
        public _AxeVoucherInputs(_AxeVoucher axeVoucher)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.Hash = axeVoucher.Hash;
			this.PrevHash = axeVoucher.PrevHash;
			this.Created = axeVoucher.Created;
			this.TemplateUri = axeVoucher.TemplateUri;
			this.AxeTemplateId = axeVoucher.AxeTemplateId;
			this.TemplateHash = axeVoucher.TemplateHash;
			// InputParameters and Methods below may be null.
			this.InputParameters = axeVoucher.InputParameters?.Select(x => x.ToGraphQLInputs()).ToList();
			this.Methods = axeVoucher.Methods?.ToGraphQLInputs();
			this.TxDate = axeVoucher.TxDate;
			this.TxValue = axeVoucher.TxValue;
			this.TxCurrency = axeVoucher.TxCurrency;
			this.TxDesc = axeVoucher.TxDesc;
			this.ExpirationDate = axeVoucher.ExpirationDate;
			this.LastUpdate = axeVoucher.LastUpdate;
			this.DocumentsId = axeVoucher.DocumentsId;
			// Controls is passed on as the raw string exactly as received, without being parsed or
			// checked.
			this.Controls = axeVoucher.Controls;
			this.Status = axeVoucher.Status;
			this.PostingId = axeVoucher.PostingId;
			this.FailureReason = axeVoucher.FailureReason;
			this.DocumentsHash = axeVoucher.DocumentsHash;
		}

        /// <summary>
        /// Leaves every property at its default so that a deserializer or a caller can fill the
        /// inputs directly.
        /// </summary>
        public _AxeVoucherInputs()
        {
        }

        public string Hash { get; set; }

		public string PrevHash { get; set; }

		public System.DateTime Created { get; set; }

		public string TemplateUri { get; set; }

		public string AxeTemplateId { get; set; }

		public string TemplateHash { get; set; }

        [JsonConverter(typeof(JsonListOfNameValueAsDictionaryConverter<_AxeParameterValue>), "Name", "Value")]
        public List<_AxeParameterValueInputs> InputParameters { get; set; }

		/// <summary>
		/// Holds the converted _MethodsInputs, or null when the source voucher had no Methods.
		/// </summary>
		public _MethodsInputs Methods { get; set; }

		public DateTime? TxDate { get; set; }

		public decimal TxValue { get; set; }

		public string TxCurrency { get; set; }

		public string TxDesc { get; set; }

		public DateTime ExpirationDate { get; set; }

		public DateTime LastUpdate { get; set; }

		public string DocumentsId { get; set; }

		public string Controls { get; set; }

		public VoucherStatus Status { get; set; }

		public string PostingId { get; set; }

		public string FailureReason { get; set; }

		public string DocumentsHash { get; set; }


    }
}
