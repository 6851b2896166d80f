using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// From and to amounts for a transaction, each as a default and a minimum; every value is
	/// nullable so an unset value stays distinct from zero.
	/// </summary>
	public class _TransactionDefaults : GraphQLClientBase
	{
		/// <summary>
		/// Null means not set, which is different from 0.
		/// </summary>
		public decimal? FromDefault { get; set; }

		/// <summary>
		/// Null means no minimum is given; 0 is a real minimum.
		/// </summary>
		public decimal? FromMin { get; set; }

		public decimal? ToDefault { get; set; }

		public decimal? ToMin { get; set; }

		/// <summary>
		/// Copies the four amounts into a new input object; nulls carry over as nulls.
		/// </summary>
		public _TransactionDefaultsInputs ToGraphQLInputs()
		{
			// Decimal values are copied, so the input does not change when this record does.
			return new _TransactionDefaultsInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionDefaults" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _TransactionDefaultsInputs
	/// <para>(Optionally) Use <c>_TransactionDefaults.ToGraphQLInputs()</c>
	/// or <c>new _TransactionDefaultsInputs(_TransactionDefaults)</c>
	/// to construct an <c>_TransactionDefaultsInputs</c> object</para>
	/// </summary>
	public class _TransactionDefaultsInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionDefaults.FromDefault" path="summary"/>
		/// </summary>
		public decimal? FromDefault { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionDefaults.FromMin" path="summary"/>
		/// </summary>
		public decimal? FromMin { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionDefaults.ToDefault" path="summary"/>
		/// </summary>
		public decimal? ToDefault { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionDefaults.ToMin" path="summary"/>
		/// </summary>
		public decimal? ToMin { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _TransactionDefaultsInputs from an instance of type _TransactionDefaults
		/// </summary>
		/// <param name="transactionDefaults"></param>
		public _TransactionDefaultsInputs(_TransactionDefaults transactionDefaults)
		{
			// A null source object throws here; callers must pass an instance.
			FromDefault = transactionDefaults.FromDefault;
			FromMin = transactionDefaults.FromMin;
			ToDefault = transactionDefaults.ToDefault;
			ToMin = transactionDefaults.ToMin;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _TransactionDefaultsInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _TransactionDefaultsInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TransactionDefaults" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getTransactionDefaults</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the fromDefault, fromMin, toDefault,
	/// and toMin of the returned instance of type _TransactionDefaults</para>
	/// </summary>
	public class TransactionDefaultsResult
	{
		/// <summary>
		/// The return value of GraphQL API getTransactionDefaults
		/// </summary>
		[JsonProperty("transactionDefaults")]
		public _TransactionDefaults TransactionDefaults { get; set; }

	}
}
