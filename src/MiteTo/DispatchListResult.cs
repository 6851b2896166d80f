/*
 * Holds the dispatches returned by a list query. The list is declared non-null but stays null
 * until deserialization assigns it.
 */
using System.Collections.Generic;

namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;
#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class DispatchListResult
{
	public List<_Dispatch> Dispatches { get; set; } = default!;
}
#endregion Returns
