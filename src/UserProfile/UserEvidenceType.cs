namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile;

/// <summary>
/// Kinds of evidence behind a user identity.
/// </summary>
public enum UserEvidenceType
{
    Email,
    Phone,
    Photo,
    Document,
}
