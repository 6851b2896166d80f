namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// An account figure placed at a level of the reporting hierarchy.
/// </summary>
public interface IReportingLevel
{
    long ReportingLevel { get; set; }
}
