namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase;

/// <summary>
/// State of a web purchase order, following its order, payment and cancellation vouchers.
/// </summary>
public enum OrderState
{
    Created,
    Paid,
    Cancelled,
}
