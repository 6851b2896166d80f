using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// A trainer certifier is a service provider that adds one string field; it is written under
	/// the "trainercertifier" discriminator.
	/// </summary>
	public class _TrainerCertifier : _ServiceProvider, _IServiceProvider
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TrainerCertifier.SomeTrainerCertifierFld" path="summary"/>
		/// </summary>
		public string SomeTrainerCertifierFld { get; set; }

		/// <summary>
		/// The returned string tags this subtype among service providers; changing it breaks
		/// matching against data already stored under the old value.
		/// </summary>
		public override string _GetTypeDiscriminator()
		{
			// Lowercase with no separator, unlike the class name; keep the exact spelling.
			return "trainercertifier";
		}

		/// <summary>
		/// Builds a new input object each call; later changes to this record do not reach an input
		/// already built.
		/// </summary>
		public _TrainerCertifierInputs ToGraphQLInputs()
		{
			// The constructor reads from this instance, so this never passes null.
			return new _TrainerCertifierInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TrainerCertifier" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _TrainerCertifierInputs
	/// <para>(Optionally) Use <c>_TrainerCertifier.ToGraphQLInputs()</c>
	/// or <c>new _TrainerCertifierInputs(_TrainerCertifier)</c>
	/// to construct an <c>_TrainerCertifierInputs</c> object</para>
	/// </summary>
	public class _TrainerCertifierInputs : _ServiceProviderInputs
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TrainerCertifier.SomeTrainerCertifierFld" path="summary"/>
		/// </summary>
		public string SomeTrainerCertifierFld { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _TrainerCertifierInputs from an instance of type _TrainerCertifier
		/// </summary>
		/// <param name="trainerCertifier"></param>
		public _TrainerCertifierInputs(_TrainerCertifier trainerCertifier)
			: base(trainerCertifier)
		{
			// The base constructor runs first and copies the shared service provider fields; only
			// the subtype field is set here.
			SomeTrainerCertifierFld = trainerCertifier.SomeTrainerCertifierFld;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _TrainerCertifierInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _TrainerCertifierInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TrainerCertifier" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getTrainerCertifier</para>
	/// </summary>
	public class TrainerCertifierResult
	{
		/// <summary>
		/// The return value of GraphQL API getTrainerCertifier
		/// </summary>
		[JsonProperty("trainerCertifier")]
		public _TrainerCertifier TrainerCertifier { get; set; }

		/// <summary>
		/// A property with a friendlier view of <c>TrainerCertifier</c>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy._TrainerCertifier" path="/summary"/>
		/// </summary>
		[JsonProperty("serviceProvider")]
		public _TrainerCertifier ServiceProvider { get => TrainerCertifier; set => TrainerCertifier = value; }

	}

	/// <summary>
	/// Paged list of trainer certifiers; shape comes from Connection.
	/// </summary>
	public class TrainerCertifierConnection : Connection<_TrainerCertifier>
	{

	}

	/// <summary>
	/// Wraps the query response whose data sits under "trainerCertifierConnection".
	/// </summary>
	public class TrainerCertifierConnectionResult
	{
		/// <summary>
		/// Must match the field name in the query text, or the property deserializes as null.
		/// </summary>
		[JsonProperty("trainerCertifierConnection")]
		public TrainerCertifierConnection TrainerCertifierConnection { get; set; }

		/// <summary>
		/// JsonIgnore keeps this alias from writing the same connection twice when serialized.
		/// </summary>
		[JsonIgnore] public TrainerCertifierConnection Connection => TrainerCertifierConnection;

	}
}
