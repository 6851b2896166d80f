using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TitleAssetCustodian" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _TitleAssetCustodianInputs
	/// <para>(Optionally) Use <c>_TitleAssetCustodian.ToGraphQLInputs()</c>
	/// or <c>new _TitleAssetCustodianInputs(_TitleAssetCustodian)</c>
	/// to construct an <c>_TitleAssetCustodianInputs</c> object</para>
	/// </summary>
	public class _TitleAssetCustodianInputs : _AssetCustodianInputs
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TitleAssetCustodian.SomeFieldForType2" path="summary"/>
		/// </summary>
		public string SomeFieldForType2 { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _TitleAssetCustodianInputs from an instance of type _TitleAssetCustodian
		/// </summary>
		/// <param name="titleAssetCustodian"></param>
		public _TitleAssetCustodianInputs(_TitleAssetCustodian titleAssetCustodian)
			: base(titleAssetCustodian)
		{
			// Copies only the field this type adds; the base constructor has already copied the
			// inherited custodian fields from the same instance.
			SomeFieldForType2 = titleAssetCustodian.SomeFieldForType2;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _TitleAssetCustodianInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _TitleAssetCustodianInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TitleAssetCustodian" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getTitleAssetCustodian</para>
	/// </summary>
	public class TitleAssetCustodianResult
	{
		/// <summary>
		/// The return value of GraphQL API getTitleAssetCustodian
		/// </summary>
		[JsonProperty("titleAssetCustodian")]
		public _TitleAssetCustodian TitleAssetCustodian { get; set; }

		/// <summary>
		/// A property with a friendlier view of <c>TitleAssetCustodian</c>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TitleAssetCustodian" path="/summary"/>
		/// </summary>
		[JsonProperty("serviceProvider")]
		public _TitleAssetCustodian ServiceProvider { get => TitleAssetCustodian; set => TitleAssetCustodian = value; }

	}

	/// <summary>
	/// Paged list of custodians; all paging shape comes from the generic Connection base, so this
	/// type only fixes the element type for deserialization.
	/// </summary>
	public class TitleAssetCustodianConnection : Connection<_TitleAssetCustodian>
	{

	}

	/// <summary>
	/// Wraps the query response whose data sits under the "titleAssetCustodianConnection" key.
	/// </summary>
	public class TitleAssetCustodianConnectionResult
	{
		/// <summary>
		/// The JSON name must match the field name in the query text, or the property stays null
		/// after deserialization.
		/// </summary>
		[JsonProperty("titleAssetCustodianConnection")]
		public TitleAssetCustodianConnection TitleAssetCustodianConnection { get; set; }

		/// <summary>
		/// Alias for callers that handle any connection result the same way; JsonIgnore keeps it
		/// out of serialized output so the data is written once.
		/// </summary>
		[JsonIgnore] public TitleAssetCustodianConnection Connection => TitleAssetCustodianConnection;

	}
}
