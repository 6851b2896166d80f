using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// Attribute value held by each entry of TransactionPurposeDict.
	/// </summary>
	public class _TransactionPurposeAttributes : GraphQLClientBase
	{
		/// <summary>
		/// The only field; it is also the only field the dictionary field strings request for a
		/// value.
		/// </summary>
		public string AxeTemplateName { get; set; }

		/// <summary>
		/// Builds a new input object from this record each call.
		/// </summary>
		public _TransactionPurposeAttributesInputs ToGraphQLInputs()
		{
			return new _TransactionPurposeAttributesInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionPurposeAttributes" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _TransactionPurposeAttributesInputs
	/// <para>(Optionally) Use <c>_TransactionPurposeAttributes.ToGraphQLInputs()</c>
	/// or <c>new _TransactionPurposeAttributesInputs(_TransactionPurposeAttributes)</c>
	/// to construct an <c>_TransactionPurposeAttributesInputs</c> object</para>
	/// </summary>
	public class _TransactionPurposeAttributesInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionPurposeAttributes.AxeTemplateName" path="summary"/>
		/// </summary>
		public string AxeTemplateName { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _TransactionPurposeAttributesInputs from an instance of type _TransactionPurposeAttributes
		/// </summary>
		/// <param name="transactionPurposeAttributes"></param>
		public _TransactionPurposeAttributesInputs(_TransactionPurposeAttributes transactionPurposeAttributes)
		{
			// Direct copy; null stays null.
			AxeTemplateName = transactionPurposeAttributes.AxeTemplateName;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _TransactionPurposeAttributesInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _TransactionPurposeAttributesInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionPurposeAttributes" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getTransactionPurposeAttributes</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the axeTemplateName
	/// of the returned instance of type _TransactionPurposeAttributes</para>
	/// </summary>
	public class TransactionPurposeAttributesResult
	{
		/// <summary>
		/// The return value of GraphQL API getTransactionPurposeAttributes
		/// </summary>
		[JsonProperty("transactionPurposeAttributes")]
		public _TransactionPurposeAttributes TransactionPurposeAttributes { get; set; }

	}
}
