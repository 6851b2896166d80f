using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{
    public class _Resource : CALDATO.Core.Standard.GraphQLEntityBase, _IResource
    {
        /// <summary>
        /// The fields that are passed to the server for a _Resource 
        /// </summary>
        public const string GraphQLFields = "{__typename id resourceId name resourceType enabled displayName description showInDiscoveryDocument userClaims properties{key value} ... on ApiResource{requireResourceIndicator apiSecrets{value description expiration type created} scopes allowedAccessTokenSigningAlgorithms} ... on ApiScope{required emphasize} ... on IdentityResource{required emphasize}}";
        /// <summary>
        /// The only difference from GraphQLFields is the trailing _context selection. Add any new
        /// field to both strings.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{__typename id resourceId name resourceType enabled displayName description showInDiscoveryDocument userClaims properties{key value} ... on ApiResource{requireResourceIndicator apiSecrets{value description expiration type created} scopes allowedAccessTokenSigningAlgorithms} ... on ApiScope{required emphasize} ... on IdentityResource{required emphasize} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        /// <summary>
        /// sets the base properties of a _Resource
        /// </summary>
        /// <param name="other">The _Resource from which to set the properties.</param>
        public void SetBasePropertiesFrom(_Resource other)
        {
            // Id and _TypeName are left as they were, so this can refresh the editable fields
            // without changing which entity this is. Properties is not copied either.
            this.Name = other.Name;
            this.ResourceType = other.ResourceType;
            this.Enabled = other.Enabled;
            this.DisplayName = other.DisplayName;
            this.Description = other.Description;
            this.ShowInDiscoveryDocument = other.ShowInDiscoveryDocument;
        
            // Only the editable string form of the claims is taken. Call TransformFromUi
            // afterwards so that UserClaims reflects it.
            this.UserClaimsString = other.UserClaimsString;
        }
        // private members
        #region Private Members
        [Newtonsoft.Json.JsonIgnore]
        protected readonly char[] Splitters = new char[] { ' ', ',', ';', '\n', '\r' };
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="_Resource"/> class.
        /// </summary>
        public _Resource() : base()
        {}

        /// <summary>
        /// Initializes a new instance of the <see cref="_Resource"/> class, cloning another instance.
        /// </summary>
        /// <param name="obj">The _Resource to clone.</param>
        public _Resource(_Resource obj) : base()
        {
            // UserClaims and Properties are assigned by reference, so the clone shares those lists
            // with obj. Adding to or removing from one is seen by the other. UserClaimsString is
            // not copied.
            _TypeName = obj._TypeName;
            Id = obj.Id;
            Name = obj.Name;
            ResourceType = obj.ResourceType;
            Enabled = obj.Enabled;
            DisplayName = obj.DisplayName;
            Description = obj.Description;
            ShowInDiscoveryDocument = obj.ShowInDiscoveryDocument;
            UserClaims = obj.UserClaims;
            Properties = obj.Properties;
        
        }
		

        /// <summary>
        /// _Resource type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("__typeName")]
        public string _TypeName { get; set; }
        /// <summary>
        /// The Name property
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The ResourceType property
        /// </summary>
        public ResourceType ResourceType { get; set; }
        /// <summary>
        /// The Enabled property
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// The DisplayName property
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// The Description property
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The ShowInDiscoveryDocument property
        /// </summary>
        public bool ShowInDiscoveryDocument { get; set; }
        /// <summary>
        /// The UserClaims property
        /// </summary>
        public List<string> UserClaims { get; set; }
        /// <summary>
        /// The Properties property
        /// </summary>
        public List<_ClientProperty> Properties { get; set; }
        /// <summary>
        /// The UserClaimsString property
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string UserClaimsString { get; set; }

        /// <summary>
        /// Method that sets the UserClaimsString property.
        /// </summary>
        public virtual void TransformToUi()
        {
            // Properties is replaced with an empty list here because _ResourceInputs maps it with
            // Select, which throws on null.
            if (this.Properties == null)
                this.Properties = new System.Collections.Generic.List<_ClientProperty>();
            // When UserClaims is null, UserClaimsString keeps whatever value it had. For example
            // ["email","name"] becomes "email\nname".
            if (this.UserClaims != null)
                this.UserClaimsString = String.Join("\n", this.UserClaims);
        }
        /// <summary>
        /// Method that sets the UserClaims property from the UserClaimsString property.
        /// </summary>
        public virtual void TransformFromUi()
        {
            // The string is split on spaces, commas, semicolons, CR and LF, and empty pieces are
            // dropped. For example "b, a;\r\nb" gives ["b","a","b"], and after sorting
            // ["a","b","b"]. Duplicates are kept, and a claim can never contain a space.
            var values = this.UserClaimsString?.Split(this.Splitters, StringSplitOptions.RemoveEmptyEntries);

            // A null string gives an empty list, never null, so the input constructors always see
            // a list here.
            this.UserClaims = values == null ? new System.Collections.Generic.List<string>() : values.ToList();
            // The sort uses the current culture's string comparison, so the order is fixed no
            // matter how the user typed the values.
            this.UserClaims.Sort();
            // The string form is cleared once it has been parsed. A second call before
            // TransformToUi would therefore reset UserClaims to empty.
            this.UserClaimsString = null;
        }
        /// <summary>
        /// Create the proper subclass of _Resource
        /// </summary>
        /// <param name="obj">The _Resource to clone.</param>
        /// <returns>A clone of the matching subclass.</returns>
        public static _Resource ResourceByType(_Resource obj)
        {
            // This rebuilds obj as the subclass that matches its ResourceType. Only the base
            // fields are copied through the cloning constructor, so subtype-only values such as
            // Scopes or Required are not carried over, even if obj is already that subtype. An
            // unrecognized ResourceType gives back a plain _Resource.
            return obj.ResourceType switch
            {
                ResourceType.Api => new _ApiResource(obj),
                ResourceType.Identity => new _IdentityResource(obj),
                ResourceType.ApiScope => new _ApiScope(obj),
                _ => new _Resource(obj)
            };
        }
		/// <summary>
		/// Outputs an instance of _ResourceInputs populated with the same property values.
		/// </summary>
		/// <returns>A _ResourceInputs with the same values.</returns>
		public _ResourceInputs ToGraphQLInputs()
		    => new _ResourceInputs(this);
    }

    /// <summary>
    /// This is the API resource subtype. Its extra list fields have newline-joined string forms for
    /// editing screens, which are excluded from JSON.
    /// </summary>
    public class _ApiResource : _Resource, _IResource
    {
        #region constructors
        public _ApiResource() : base() { }
        public _ApiResource(_Resource obj) : base(obj) { }
        #endregion

        #region properties
        /// <summary>
        /// The RequireResourceIndicator property
        /// </summary>
        public bool RequireResourceIndicator { get; set; }
       /// <summary>
        /// The ApiSecrets property
        /// </summary>
        public List<_AuthSecret> ApiSecrets { get; set; }
        /// <summary>
        /// The Scopes property
        /// </summary>
        public List<string> Scopes { get; set; }
        /// <summary>
        /// The AllowedAccessTokenSigningAlgorithms property
        /// </summary>
        public List<string> AllowedAccessTokenSigningAlgorithms { get; set; }
		
        /// <summary>
        /// The ScopesString property
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ScopesString { get; set; }
        /// <summary>
        /// The AllowedAccessTokenSigningAlgorithmsString property
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string AllowedAccessTokenSigningAlgorithmsString { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// The discriminator strings "api", "identity" and "apiscope" differ from both the
        /// __typename names and the ResourceType wire names the converters accept.
        /// </summary>
        public override string _GetTypeDiscriminator()
        {
            return "api";
        }
        /// <summary>
        /// Method that sets the ScopesString and AllowedAccessTokenSigningAlgorithmsString properties.
        /// </summary>
        public override void TransformToUi()
        {
            // The base method must run first so Properties is non-null before the input
            // constructors read it.
            base.TransformToUi();
            if (this.Scopes != null)
                this.ScopesString = String.Join("\n", this.Scopes);
            if (this.AllowedAccessTokenSigningAlgorithms != null)
                this.AllowedAccessTokenSigningAlgorithmsString = String.Join("\n", this.AllowedAccessTokenSigningAlgorithms);
        }
        /// <summary>
        /// Method that sets the Scopes and AllowedAccessTokenSigningAlgorithms properties from their string forms.
        /// </summary>
        public override void TransformFromUi()
        {
            // Base claims are parsed first. Each list below follows the same split, sort and clear
            // steps, so the same empty and duplicate rules apply.
            base.TransformFromUi();
            var values = this.ScopesString?.Split(this.Splitters, StringSplitOptions.RemoveEmptyEntries);

            this.Scopes = values == null ? new System.Collections.Generic.List<string>() : values.ToList();
            this.Scopes.Sort();
            this.ScopesString = null;
            values = this.AllowedAccessTokenSigningAlgorithmsString?.Split(this.Splitters, StringSplitOptions.RemoveEmptyEntries);

            this.AllowedAccessTokenSigningAlgorithms = values == null ? new System.Collections.Generic.List<string>() : values.ToList();
            this.AllowedAccessTokenSigningAlgorithms.Sort();
            this.AllowedAccessTokenSigningAlgorithmsString = null;
        }
		/// <summary>
		/// Outputs an instance of _ApiResourceInputs populated with the same property values.
		/// </summary>
		/// <returns>A _ApiResourceInputs with the same values.</returns>
		public new _ApiResourceInputs ToGraphQLInputs()
		    => new _ApiResourceInputs(this);
        #endregion
    }

    public class _IdentityResource : _Resource, _IResource
    {
        #region constructors
        public _IdentityResource() : base() { }
        public _IdentityResource(_Resource obj) : base(obj) { }
        #endregion

        #region properties
        /// <summary>
        /// The Required property
        /// </summary>
        public bool Required { get; set; }
        /// <summary>
        /// The Emphasize property
        /// </summary>
        public bool Emphasize { get; set; }
        #endregion
        #region Methods
        public override string _GetTypeDiscriminator()
        {
            return "identity";
        }
		/// <summary>
		/// Outputs an instance of _IdentityResourceInputs populated with the same property values.
		/// </summary>
		/// <returns>A _IdentityResourceInputs with the same values.</returns>
		public new _IdentityResourceInputs ToGraphQLInputs()
		    => new _IdentityResourceInputs(this);
        #endregion
    }

    public class _ApiScope : _Resource, _IResource
    {
        #region constructors
        public _ApiScope() : base() { }
        public _ApiScope(_Resource obj) : base(obj) { }
        #endregion

        #region properties
        /// <summary>
        /// The Required property
        /// </summary>
        public bool Required { get; set; }
        /// <summary>
        /// The Emphasize property
        /// </summary>
        public bool Emphasize { get; set; }
        #endregion
        #region Methods
        public override string _GetTypeDiscriminator()
        {
            return "apiscope";
        }
		/// <summary>
		/// Outputs an instance of _ApiScopeInputs populated with the same property values.
		/// </summary>
		/// <returns>A _ApiScopeInputs with the same values.</returns>
		public new _ApiScopeInputs ToGraphQLInputs()
		    => new _ApiScopeInputs(this);
        #endregion
    }

    public class _ApiResourceInputs : _ResourceInputs
    {
        #region properties
        /// <summary>
        /// The RequireResourceIndicator property
        /// </summary>
        public bool RequireResourceIndicator { get; set; }
       /// <summary>
        /// The ApiSecrets property
        /// </summary>
        public List<_AuthSecretInputs> ApiSecrets { get; set; }
        /// <summary>
        /// The Scopes property
        /// </summary>
        public List<string> Scopes { get; set; }
        /// <summary>
        /// The AllowedAccessTokenSigningAlgorithms property
        /// </summary>
        public List<string> AllowedAccessTokenSigningAlgorithms { get; set; }
		
        #endregion
        #region constructor
        public _ApiResourceInputs(_ApiResource apiResource) : base(apiResource)
        {
            this.RequireResourceIndicator = apiResource.RequireResourceIndicator;
            // TransformToUi does not fill ApiSecrets in, so a resource that was not read with them
            // (or was rebuilt by ResourceByType) gives null here.
            this.ApiSecrets = apiResource.ApiSecrets?.Select(x => x.ToGraphQLInputs()).ToList();
            // Scopes and AllowedAccessTokenSigningAlgorithms are assigned by reference. Sorting or
            // editing the entity afterwards changes the input object too.
            this.Scopes = apiResource.Scopes;
            this.AllowedAccessTokenSigningAlgorithms = apiResource.AllowedAccessTokenSigningAlgorithms;
        }
        #endregion
        public _ApiResourceInputs() : base() {}
    }
	
    public class ApiResourceResult
    {
        /// <summary>
        /// The returned _ApiResource.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("apiResource")]
        public _ApiResource ApiResource { get; set; }
        /// <summary>
        /// The returned _ApiResource, read under the generic resource name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resource")]
        public _ApiResource Resource {
			get => this.ApiResource;
			set => this.ApiResource = value;
		}
    }
    
    public class ApiResourceConnection : CALDATO.Core.Standard.Connection<_ApiResource>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApiResourceConnection"/> class.
        /// </summary>
        public ApiResourceConnection() : base() { }
	}

	public class ApiResourceConnectionResult
	{
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("apiResourceConnection")]
		public ApiResourceConnection ApiResourceConnection { get; set; }
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public ApiResourceConnection Connection {
			get => this.ApiResourceConnection;
		}
	}

    public class _ApiScopeInputs : _ResourceInputs
    {
        #region properties
        /// <summary>
        /// The Required property
        /// </summary>
        public bool Required { get; set; }
        /// <summary>
        /// The Emphasize property
        /// </summary>
        public bool Emphasize { get; set; }
        #endregion
        #region constructor
        public _ApiScopeInputs(_ApiScope apiScope) : base(apiScope)
        {
            this.Required = apiScope.Required;
            this.Emphasize = apiScope.Emphasize;
        }
        #endregion
        public _ApiScopeInputs() : base() {}
    }
	
    public class ApiScopeResult
    {
        /// <summary>
        /// The returned _ApiScope.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("apiScope")]
        public _ApiScope ApiScope { get; set; }
        /// <summary>
        /// The returned _ApiScope, read under the generic resource name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resource")]
        public _ApiScope Resource {
			get => this.ApiScope;
			set => this.ApiScope = value;
		}
    }
    
    public class ApiScopeConnection : CALDATO.Core.Standard.Connection<_ApiScope>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApiScopeConnection"/> class.
        /// </summary>
        public ApiScopeConnection() : base() { }
	}

	public class ApiScopeConnectionResult
	{
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("apiScopeConnection")]
		public ApiScopeConnection ApiScopeConnection { get; set; }
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public ApiScopeConnection Connection {
			get => this.ApiScopeConnection;
		}
	}

    public class _IdentityResourceInputs : _ResourceInputs
    {
        #region properties
        /// <summary>
        /// The Required property
        /// </summary>
        public bool Required { get; set; }
        /// <summary>
        /// The Emphasize property
        /// </summary>
        public bool Emphasize { get; set; }
        #endregion
        #region constructor
        public _IdentityResourceInputs(_IdentityResource identityResource) : base(identityResource)
        {
            this.Required = identityResource.Required;
            this.Emphasize = identityResource.Emphasize;
        }
        #endregion
        public _IdentityResourceInputs() : base() {}
    }
	
    public class IdentityResourceResult
    {
        /// <summary>
        /// The returned _IdentityResource.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("identityResource")]
        public _IdentityResource IdentityResource { get; set; }
        /// <summary>
        /// The returned _IdentityResource, read under the generic resource name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resource")]
        public _IdentityResource Resource {
			get => this.IdentityResource;
			set => this.IdentityResource = value;
		}
    }
    
    public class IdentityResourceConnection : CALDATO.Core.Standard.Connection<_IdentityResource>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IdentityResourceConnection"/> class.
        /// </summary>
        public IdentityResourceConnection() : base() { }
	}

	public class IdentityResourceConnectionResult
	{
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("identityResourceConnection")]
		public IdentityResourceConnection IdentityResourceConnection { get; set; }
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public IdentityResourceConnection Connection {
			get => this.IdentityResourceConnection;
		}
	}

    public class _ResourceInputs 
    {
        #region properties
        /// <summary>
        /// The Name property
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The ResourceType property
        /// </summary>
        public ResourceType ResourceType { get; set; }
        /// <summary>
        /// The Enabled property
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// The DisplayName property
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// The Description property
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The ShowInDiscoveryDocument property
        /// </summary>
        public bool ShowInDiscoveryDocument { get; set; }
        /// <summary>
        /// The UserClaims property
        /// </summary>
        public List<string> UserClaims { get; set; }
        /// <summary>
        /// The Properties property
        /// </summary>
        public List<_ClientPropertyInputs> Properties { get; set; }
		
        #endregion
        #region constructor
        public _ResourceInputs(_Resource resource)
        {
            this.Name = resource.Name;
            this.ResourceType = resource.ResourceType;
            this.Enabled = resource.Enabled;
            this.DisplayName = resource.DisplayName;
            this.Description = resource.Description;
            this.ShowInDiscoveryDocument = resource.ShowInDiscoveryDocument;
            // This is the same list instance as on the entity, not a copy.
            this.UserClaims = resource.UserClaims;
            // Properties must be non-null or Select throws. TransformToUi ensures this for
            // entities prepared for editing.
            this.Properties = resource.Properties.Select(x => x.ToGraphQLInputs()).ToList();
        }
        #endregion
        public _ResourceInputs()  {}
    }
	
    public class ResourceResult
    {
        /// <summary>
        /// The returned _Resource.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resource")]
        public _Resource Resource { get; set; }
    }
    
    public class ResourceConnection : CALDATO.Core.Standard.Connection<_Resource>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceConnection"/> class.
        /// </summary>
        public ResourceConnection() : base() { }
	}

	public class ResourceConnectionResult
	{
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("resourceConnection")]
		public ResourceConnection ResourceConnection { get; set; }
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public ResourceConnection Connection {
			get => this.ResourceConnection;
		}
	}
    /// <summary>
    /// Inherits from JsonConverter, create the correct class based on the __typeName discriminator
    /// </summary>
	public class IResourceSubClassConverter : Newtonsoft.Json.JsonConverter<_IResource>
	{
		#region properties
		/// <summary>
		/// Returning false keeps Json.NET from calling WriteJson, so writing a _IResource goes
		/// through normal serialization and the throw below is never reached that way.
		/// </summary>
		public override bool CanWrite => false;
		#endregion
		#region methods
		public override void WriteJson(Newtonsoft.Json.JsonWriter writer, _IResource value, Newtonsoft.Json.JsonSerializer serializer)
		{
			throw new InvalidOperationException("_IResourceConverter is only to be used for reading graphQL responses.");
		}
		public override _IResource ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, _IResource existingValue, bool hasExistingValue, Newtonsoft.Json.JsonSerializer serializer)
		{
			if (reader.TokenType == Newtonsoft.Json.JsonToken.Null) return null;
			// The JSON is buffered into a JObject first so the discriminator can be read before
			// any subtype exists, then replayed into the chosen instance by Populate. A streaming
			// read could not look ahead like this.
			var jObject = Newtonsoft.Json.Linq.JObject.Load(reader);
			_Resource target = null;
			// The "__typename" key is matched case-sensitively and in lower case. _TypeName is
			// mapped to "__typeName", so that property is not what chooses the subtype here.
			switch(jObject["__typename"]?.Value<string>()) {
				case "ApiResource":
					target = new _ApiResource();
					break;
				case "ApiScope":
					target = new _ApiScope();
					break;
				case "IdentityResource":
					target = new _IdentityResource();
					break;
				case "Resource":
					target = new _Resource();
					break;
				// When __typename is absent, resourceType decides instead. The strings "API",
				// "API_SCOPE" and "IDENTITY" must match the enum names exactly as the server
				// writes them. A missing resourceType falls to the default branch and throws.
				case null:
					// Figure out type from resourceType
					switch (jObject["resourceType"]?.Value<string>()) {
						case "API":
							target = new _ApiResource();
							break;
						case "API_SCOPE":
							target = new _ApiScope();
							break;
						case "IDENTITY":
							target = new _IdentityResource();
							break;
						default:
							// Neither key identified a known subtype, so this throws instead of
							// returning a plain _Resource. The only way to get the base type is an
							// explicit "Resource" __typename.
							throw new ArgumentException("When deserializing a _Resource, the resourceType \"" + jObject["resourceType"]?.Value<string>() + "\" is not valid and __typename was not specified.");
					}
					break;
				default:
					throw new ArgumentException("When deserializing a _Resource, the __typename \"" + jObject["__typename"]?.Value<string>() + "\" is not valid.");
			}
			// Populate fills the instance chosen above through the same serializer, so
			// subtype-only fields such as apiSecrets or required land on the right class.
			serializer.Populate(jObject.CreateReader(), target);
			return target;
		}
		#endregion
	}

    /// <summary>
    /// Inherits from JsonConverter, create the correct class based on the __typeName discriminator
    /// </summary>
	public class ResourceSubClassConverter : Newtonsoft.Json.JsonConverter<_Resource>
	{
		#region properties
		/// <summary>
		/// This is read-only for the same reason as the _IResource converter: serialization never
		/// routes through the throwing WriteJson.
		/// </summary>
		public override bool CanWrite => false;
		#endregion
		#region methods
		public override void WriteJson(Newtonsoft.Json.JsonWriter writer, _Resource value, Newtonsoft.Json.JsonSerializer serializer)
		{
			throw new InvalidOperationException("_ResourceConverter is only to be used for reading graphQL responses.");
		}
		public override _Resource ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, _Resource existingValue, bool hasExistingValue, Newtonsoft.Json.JsonSerializer serializer)
		{
			if (reader.TokenType == Newtonsoft.Json.JsonToken.Null) return null;
			var jObject = Newtonsoft.Json.Linq.JObject.Load(reader);
			_Resource target = null;
			// This is the same selection as the _IResource converter. A new resource subtype needs
			// a case in both converters and in ResourceByType, or one read path will throw where
			// another succeeds.
			switch(jObject["__typename"]?.Value<string>()) {
				case "ApiResource":
					target = new _ApiResource();
					break;
				case "ApiScope":
					target = new _ApiScope();
					break;
				case "IdentityResource":
					target = new _IdentityResource();
					break;
				case "Resource":
					target = new _Resource();
					break;
				case null:
					// Figure out type from resourceType
					switch (jObject["resourceType"]?.Value<string>()) {
						case "API":
							target = new _ApiResource();
							break;
						case "API_SCOPE":
							target = new _ApiScope();
							break;
						case "IDENTITY":
							target = new _IdentityResource();
							break;
						default:
							throw new ArgumentException("When deserializing a _Resource, the resourceType \"" + jObject["resourceType"]?.Value<string>() + "\" is not valid and __typename was not specified.");
					}
					break;
				default:
					throw new ArgumentException("When deserializing a _Resource, the __typename \"" + jObject["__typename"]?.Value<string>() + "\" is not valid.");
			}
			serializer.Populate(jObject.CreateReader(), target);
			return target;
		}
		#endregion
	}

}
