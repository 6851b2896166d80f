/*
 * Checks how resource replies are read into their subclasses and how a resource is edited. Lists
 * are joined into newline strings for editing and parsed back, then copied between resource
 * classes and turned into GraphQL inputs. Each test reads the shared reply fresh, so an edit in
 * one test never reaches another.
 */
using CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

public class ResourceTests
{
    /// <summary>
    /// Holds three resources, one of each kind. Only the first carries __typename, so the second
    /// and third can be told apart only by resourceType.
    /// </summary>
    private const string Resources = """
        [{"__typename": "ApiResource", "id": "r1", "name": "orders", "resourceType": "API", "enabled": true, "displayName": "Orders", "description": "d",
          "showInDiscoveryDocument": true, "userClaims": ["email", "name"], "properties": [{"key": "tier", "value": "gold"}],
          "requireResourceIndicator": true, "apiSecrets": [{"value": "s3cr3t", "description": "main", "expiration": null, "type": "SharedSecret", "created": "2024-01-01T00:00:00Z"}],
          "scopes": ["orders.read", "orders.write"], "allowedAccessTokenSigningAlgorithms": ["RS256"]},
         {"id": "r2", "name": "profile", "resourceType": "IDENTITY", "required": true, "emphasize": false, "userClaims": ["given_name"]},
         {"id": "r3", "name": "orders.read", "resourceType": "API_SCOPE", "required": false, "emphasize": true}]
        """;

    [Fact]
    public void ResourcesAreReadAsTheirClasses()
    {
        // The same checks run on two lists. One is read through the class converter, which also
        // checks that every reply value was kept. The other is read through the interface
        // converter.
        foreach (var list in new[] { Reply.ReadWhole<List<_Resource>>(Resources), Reply.Read<List<_IResource>>(Resources).Cast<_Resource>().ToList() })
        {
            var api = Assert.IsType<_ApiResource>(list[0]);
            Assert.Equal((ResourceType.Api, "Orders", true, true), (api.ResourceType, api.DisplayName, api.ShowInDiscoveryDocument, api.RequireResourceIndicator));
            Assert.Equal(("tier", "gold"), (api.Properties[0].Key, api.Properties[0].Value));
            var secret = Assert.Single(api.ApiSecrets);
            // A null expiration stays null rather than becoming a default date.
            Assert.Equal(("s3cr3t", "SharedSecret", (DateTime?)null), (secret.Value, secret.Type, secret.Expiration));
            Assert.Equal(new[] { "orders.read", "orders.write" }, api.Scopes);
            var identity = Assert.IsType<_IdentityResource>(list[1]);
            Assert.Equal((ResourceType.Identity, true, false), (identity.ResourceType, identity.Required, identity.Emphasize));
            var scope = Assert.IsType<_ApiScope>(list[2]);
            Assert.Equal((ResourceType.ApiScope, true), (scope.ResourceType, scope.Emphasize));
        }
        // A kind that names no resource class makes reading throw ArgumentException.
        Assert.Throws<ArgumentException>(() => Reply.Read<List<_Resource>>("""[{"resourceType": "CLIENT"}]"""));
        Assert.Throws<ArgumentException>(() => Reply.Read<List<_IResource>>("""[{"__typename": "Client"}]"""));
    }

    [Fact]
    public void AResourceIsEditedThroughItsStringFormsAndRebuiltAsItsType()
    {
        var api = (_ApiResource)Reply.Read<List<_Resource>>(Resources)[0];

        api.TransformToUi();
        Assert.Equal(("email\nname", "orders.read\norders.write", "RS256"), (api.UserClaimsString, api.ScopesString, api.AllowedAccessTokenSigningAlgorithmsString));
        // Commas, semicolons, spaces and line breaks all separate entries. The list comes back as
        // email, role, role, and the repeated role is kept.
        api.UserClaimsString = "role, email;\r\nrole";
        // A null string gives an empty list, not null, and each edit string is cleared once it is
        // parsed.
        api.ScopesString = null;
        api.TransformFromUi();
        Assert.Equal(new[] { "email", "role", "role" }, api.UserClaims);
        Assert.Empty(api.Scopes);
        Assert.Null(api.UserClaimsString);

        var inputs = api.ToGraphQLInputs();
        Assert.Equal(("orders", ResourceType.Api, "gold", "s3cr3t", true), (inputs.Name, inputs.ResourceType, inputs.Properties[0].Value, inputs.ApiSecrets[0].Value, inputs.RequireResourceIndicator));
        // The inputs share the resource's list rather than copying it.
        Assert.Same(api.UserClaims, inputs.UserClaims);

        // A resource built by hand has null Properties, and TransformToUi replaces that with an
        // empty list.
        var bare = new _Resource { Name = "profile", ResourceType = ResourceType.Identity, UserClaims = new List<string> { "sub" } };
        bare.TransformToUi();
        Assert.Empty(bare.Properties);
        var identity = Assert.IsType<_IdentityResource>(_Resource.ResourceByType(bare));
        Assert.Equal(("profile", "sub"), (identity.Name, identity.UserClaims[0]));
        // A kind with no subclass yields a plain _Resource.
        Assert.Equal(typeof(_Resource), _Resource.ResourceByType(new _Resource { ResourceType = (ResourceType)9 }).GetType());
        Assert.IsType<_ApiScope>(_Resource.ResourceByType(new _Resource { ResourceType = ResourceType.ApiScope }));
        // Copying into an _ApiResource keeps Id but not the API-only Scopes and ApiSecrets.
        Assert.Null(new _ApiResource(api).Scopes);
        Assert.Null(((_ApiResource)_Resource.ResourceByType(api)).ToGraphQLInputs().ApiSecrets);
        Assert.Equal("r1", new _ApiResource(api).Id);

        // SetBasePropertiesFrom overwrites the shared fields except Id. It takes the edit strings,
        // not the lists, so TransformFromUi must run before UserClaims is filled.
        var copy = new _ApiScope { Id = "keep", Properties = new List<_ClientProperty>() };
        copy.SetBasePropertiesFrom(bare);
        Assert.Equal(("keep", "profile", ResourceType.Identity, "sub"), (copy.Id, copy.Name, copy.ResourceType, copy.UserClaimsString));
        Assert.Null(copy.UserClaims);
        copy.TransformFromUi();
        Assert.Equal(new[] { "sub" }, copy.UserClaims);
        // Emphasize is never set on the copy, so it comes out false.
        Assert.False(copy.ToGraphQLInputs().Emphasize);
    }
}
