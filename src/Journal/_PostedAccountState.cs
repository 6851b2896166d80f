/*
 * An account posting extended with the account's balance, pending debits and credits, and open
 * transactions.
 */
using System.Collections.Generic;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _PostedAccountState : _AccountPosting
{
   public _AccountAmounts Balance { get; set; }
   public _AccountAmounts PendingDebits { get; set; }
   public _AccountAmounts PendingCredits { get; set; }
   public List<_AccountPosting> OpenTransactions { get; set; }
}
