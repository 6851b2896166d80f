using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// Attribute value held by each entry of TransactionYieldPurposeDict; same single field as the
	/// purpose attributes but a separate type.
	/// </summary>
	public class _TransactionYieldPurposeAttributes : GraphQLClientBase
	{
		/// <summary>
		/// The only field the dictionary field strings ask for under each value.
		/// </summary>
		public string AxeTemplateName { get; set; }

		/// <summary>
		/// Builds a new input object from this record.
		/// </summary>
		public _TransactionYieldPurposeAttributesInputs ToGraphQLInputs()
		{
			// A new input object each call.
			return new _TransactionYieldPurposeAttributesInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionYieldPurposeAttributes" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _TransactionYieldPurposeAttributesInputs
	/// <para>(Optionally) Use <c>_TransactionYieldPurposeAttributes.ToGraphQLInputs()</c>
	/// or <c>new _TransactionYieldPurposeAttributesInputs(_TransactionYieldPurposeAttributes)</c>
	/// to construct an <c>_TransactionYieldPurposeAttributesInputs</c> object</para>
	/// </summary>
	public class _TransactionYieldPurposeAttributesInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionYieldPurposeAttributes.AxeTemplateName" path="summary"/>
		/// </summary>
		public string AxeTemplateName { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _TransactionYieldPurposeAttributesInputs from an instance of type _TransactionYieldPurposeAttributes
		/// </summary>
		/// <param name="transactionYieldPurposeAttributes"></param>
		public _TransactionYieldPurposeAttributesInputs(_TransactionYieldPurposeAttributes transactionYieldPurposeAttributes)
		{
			// Direct copy; null stays null.
			AxeTemplateName = transactionYieldPurposeAttributes.AxeTemplateName;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _TransactionYieldPurposeAttributesInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _TransactionYieldPurposeAttributesInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionYieldPurposeAttributes" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getTransactionYieldPurposeAttributes</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the axeTemplateName
	/// of the returned instance of type _TransactionYieldPurposeAttributes</para>
	/// </summary>
	public class TransactionYieldPurposeAttributesResult
	{
		/// <summary>
		/// The return value of GraphQL API getTransactionYieldPurposeAttributes
		/// </summary>
		[JsonProperty("transactionYieldPurposeAttributes")]
		public _TransactionYieldPurposeAttributes TransactionYieldPurposeAttributes { get; set; }

	}
}
