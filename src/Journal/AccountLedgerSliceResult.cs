/*
 * Wraps an AccountLedgerSlice; it has no JsonProperty attribute, so the serializer's own name
 * matching applies.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountLedgerSliceResult
   {
      public AccountLedgerSlice AccountLedgerSlice { get; set; }
   }
