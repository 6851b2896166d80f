/*
 * Checks that login identity claims compare by type and by value, with value case counted, and
 * with null fields matching only null fields.
 */
using CALDATO.Protocols.GraphQL.Client.Types.UserProfile;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

public class UserProfileTests
{
    [Fact]
    public void LoginIdentityClaimsAreEqualByTypeAndValue()
    {
        var claims = Reply.Read<LoginIdentityResult>("""
            {"loginIdentity": {"id": "l1", "claims": [{"type": "email", "value": "ann@example.org"}, {"type": "email", "value": "ann@example.org"},
              {"type": "email", "value": "ANN@example.org"}, {"type": "phone", "value": "ann@example.org"}, {"type": null, "value": null}]}}
            """).LoginIdentity.Claims;

        Assert.True(claims[0].ContentEquals(claims[1]));
        Assert.False(claims[0].ContentEquals(claims[2]));
        Assert.False(claims[0].ContentEquals(claims[3]));
        // Comparing with null gives false rather than throwing.
        Assert.False(claims[0].ContentEquals(null));
        // Two claims whose fields are both null are equal.
        Assert.True(claims[4].ContentEquals(new _LoginIdentityClaim()));
        Assert.False(claims[4].ContentEquals(claims[0]));
    }
}
