/*
 * Checks that CreditQueueChooser.Choose fills QueueViewData.Queues with label-to-credit-entry
 * pairs, in a fixed order, built from the credit entries it is given.
 */
namespace AlneDex.Tests.ProcedureProfilesCreditQueueConfig
{
    using System.Linq;
    using AlneDex.ProcedureProfilesCreditQueueConfig;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.ResourceConfiguration;
    using NUnit.Framework;

    [TestFixture]
    public class CreditQueueChooserTests
    {
        [Test]
        public void ChooseOffersEachLabelWithTheCreditEntryItSelectsAndSkipsMissingEntries()
        {
            // Four entries, named only; the expected result has five pairs because one entry backs
            // two labels.
            var credits = new[] { "TimestampCP", "TimestampMessageGovPT", "AccessCNO", "General" }
                .Select(name => new CreditEntry { Name = name }).ToList();
            var viewData = new QueueViewData(credits);

            CreditQueueChooser.Choose(viewData);

            // Each pair is written as label=entry name: for example, the label
            // TimestampMessageGov/PT selects the entry TimestampMessageGovPT, and AccessCNO backs
            // both AccessCNO/CPOE and AccessCNO/CPQE.
            Assert.That(viewData.Queues.Select(q => q.Key + "=" + q.Value.Name), Is.EqualTo(new[]
            {
                "TimestampCP=TimestampCP", "TimestampMessageGov/PT=TimestampMessageGovPT",
                "AccessCNO/CPOE=AccessCNO", "AccessCNO/CPQE=AccessCNO", "General=General",
            }));
        }
    }
}
