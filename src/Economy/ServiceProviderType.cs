namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Roles that a service provider may provide to community members.
/// </summary>
public enum ServiceProviderType
{
    /// <summary>
    /// Order sets the underlying numbers, so add new members at the end.
    /// </summary>
    Administrator,
    AssetCustodian,
    Auditor,
    ComponentCreator,
    FinancialProvider,
    NodeOperator,
    Notary,
    TrainerCertifier,
    Validator,
    ValuationOracle,
    Financial,
    Physical,
    Warehouse,
    BondedWarehouse,
    Title
}
