/*
 * Builds the list of credit queues for a view by passing the view data, a label and a test on each
 * entry's Name to the view's identity instance, one call per queue. The General entry comes last
 * and is the only call that takes no label.
 */
using AlneDex.BLTemplate;
using AlneDex.BLTemplate.QueueConfig;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.ResourceConfiguration;

namespace AlneDex.ProcedureProfilesCreditQueueConfig
{
    public static class CreditQueueChooser
    {
        public static void Choose(QueueViewData viewData)
        {
            // The first two labels come from QueueName constants, while the later labels are
            // literal strings.
            viewData.IdentityInstance.AddQueueList(viewData, QueueName.TimestampCP, f => f.Name == "TimestampCP");
            viewData.IdentityInstance.AddQueueList(viewData, QueueName.TimestampAD, f => f.Name == "TimestampAD");
            viewData.IdentityInstance.AddQueueList(viewData, "TimestampMessageGov/PT", f => f.Name == "TimestampMessageGovPT");
            // The CPOE and CPQE groups match the same three names, so each of those names is
            // passed under two labels.
            viewData.IdentityInstance.AddQueueList(viewData, "AccessCNC/CPOE", f => f.Name == "AccessCNC");
            viewData.IdentityInstance.AddQueueList(viewData, "AccessCNO/CPOE", f => f.Name == "AccessCNO");
            viewData.IdentityInstance.AddQueueList(viewData, "AccessCNRFP/CPOE", f => f.Name == "AccessCNRFP");
            viewData.IdentityInstance.AddQueueList(viewData, "AccessCNC/CPQE", f => f.Name == "AccessCNC");
            viewData.IdentityInstance.AddQueueList(viewData, "AccessCNO/CPQE", f => f.Name == "AccessCNO");
            viewData.IdentityInstance.AddQueueList(viewData, "AccessCNRFP/CPQE", f => f.Name == "AccessCNRFP");
            viewData.IdentityInstance.AddQueue(viewData, f => f.Name == "General");
        }
    }
}
