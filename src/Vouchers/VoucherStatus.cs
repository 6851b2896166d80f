namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers;

/// <summary>
/// State of a voucher: posted, failed with a reason, or expired.
/// </summary>
public enum VoucherStatus
{
    Created,
    Posted,
    Failed,
    Expired,
}
