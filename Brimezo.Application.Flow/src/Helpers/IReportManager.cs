/*
 * Runs a report by number, with or without a nullable entity ID.
 */
namespace Brimezo.Application.Flow.Helpers
{
    public interface IReportManager
    {
        void RunReport(int reportId);
        void RunReport(int reportId, long? entityId);
    }
}
