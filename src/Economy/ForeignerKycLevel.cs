/*
 * Names the two KYC levels a foreigner can hold, numbered from 0.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	public enum ForeignerKycLevel
	{
		Level1 = 0,
		Level2 = 1,
	}
}
