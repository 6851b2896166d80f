using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// Ties a purpose string to its transaction defaults.
	/// </summary>
	public class _TransactionPurposeDefault : GraphQLClientBase
	{
		/// <summary>
		/// Plain string; nothing here checks it against a purpose dictionary.
		/// </summary>
		public string Purpose { get; set; }

		/// <summary>
		/// May be null; the input conversion then leaves its Defaults null too.
		/// </summary>
		public _TransactionDefaults Defaults { get; set; }

		/// <summary>
		/// Builds the input, converting the nested defaults as well.
		/// </summary>
		public _TransactionPurposeDefaultInputs ToGraphQLInputs()
		{
			// Nested defaults are turned into new input objects, not shared with this record.
			return new _TransactionPurposeDefaultInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionPurposeDefault" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _TransactionPurposeDefaultInputs
	/// <para>(Optionally) Use <c>_TransactionPurposeDefault.ToGraphQLInputs()</c>
	/// or <c>new _TransactionPurposeDefaultInputs(_TransactionPurposeDefault)</c>
	/// to construct an <c>_TransactionPurposeDefaultInputs</c> object</para>
	/// </summary>
	public class _TransactionPurposeDefaultInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionPurposeDefault.Purpose" path="summary"/>
		/// </summary>
		public string Purpose { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionPurposeDefault.Defaults" path="summary"/>
		/// </summary>
		public _TransactionDefaultsInputs Defaults { get; set; } = null;

		/// <summary>
		/// With this constructor you can initialize an instance of type _TransactionPurposeDefaultInputs from an instance of type _TransactionPurposeDefault
		/// </summary>
		/// <param name="transactionPurposeDefault"></param>
		public _TransactionPurposeDefaultInputs(_TransactionPurposeDefault transactionPurposeDefault)
		{
			// Copied as is, including null.
			Purpose = transactionPurposeDefault.Purpose;
			// The null-conditional leaves Defaults null when there are none instead of throwing; a
			// present value becomes a separate input object.
			Defaults = transactionPurposeDefault.Defaults?.ToGraphQLInputs();
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _TransactionPurposeDefaultInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _TransactionPurposeDefaultInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionPurposeDefault" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getTransactionPurposeDefault</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the purpose and defaults
	/// of the returned instance of type _TransactionPurposeDefault</para>
	/// </summary>
	public class TransactionPurposeDefaultResult
	{
		/// <summary>
		/// The return value of GraphQL API getTransactionPurposeDefault
		/// </summary>
		[JsonProperty("transactionPurposeDefault")]
		public _TransactionPurposeDefault TransactionPurposeDefault { get; set; }

	}
}
