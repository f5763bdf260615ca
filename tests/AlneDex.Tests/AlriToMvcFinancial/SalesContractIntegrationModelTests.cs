namespace AlneDex.Tests.AlriToMvcFinancial
{
    using AlneDex.AlriTo.Mvc.Financial.Models;
    using AlneDex.AlriTo.Mvc.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using NUnit.Framework;

    // Part 022: the sales contract integration screens' models and messages, as the first commit writes them.
    [TestFixture]
    public class SalesContractIntegrationModelTests
    {
        [Test]
        public void AModelOpenedWithoutAnInitActionOrPerspectiveReadsIndexAndDefault()
        {
            var model = new SalesContractIntegrationModel(null, null);

            Assert.That(model.InitAction, Is.EqualTo(SalesContractIntegrationInitActionEnum.Index));
            Assert.That(model.CurrentPerspective, Is.EqualTo(SalesContractIntegrationPerspectiveEnum.Default));
            Assert.That(model.MatchingResult.Value.ChildNodesCount, Is.EqualTo(0));
        }

        [Test]
        public void ACriterionEnteredIntoTheLoadedSearchCriteriaMakesTheModelDirty()
        {
            var model = new SalesContractIntegrationModel(SalesContractIntegrationInitActionEnum.Index, SalesContractIntegrationPerspectiveEnum.All);
            var criteria = new SalesContractIntegrationSearchQueryParametersModel();
            model.SearchCriteria.Value = criteria;
            model.SearchCriteria.OriginalValue = criteria;
            Assert.That(model.IsDirty, Is.False);

            criteria.Reference.Value = "SC-2026-001";

            Assert.That(model.IsDirty, Is.True);
        }

        [Test]
        public void TwoRowsTickedOnTheBulkActionScreenMakeItsSelectionDirty()
        {
            var model = new SalesContractIntegrationBulkActionModel(SalesContractIntegrationBulkActionInitActionEnum.Integrate, SalesContractIntegrationBulkActionPerspectiveEnum.Integrate);
            Assert.That(model.IsDirty, Is.False);

            model.SalesContractsSelected.Value.AddChildNode(new Int64ValueNode(11));
            model.SalesContractsSelected.Value.AddChildNode(new Int64ValueNode(12));

            Assert.That(model.SalesContractsSelected.Value.ChildNodesCount, Is.EqualTo(2));
            Assert.That(model.IsDirty, Is.True);
        }

        [Test]
        public void TheIntegrationMessagesShowTheirDefaultTextWithoutATranslator()
        {
            Assert.That(AlriToSentences.FinancialMessages.IntegrationNoneSelected.Value, Is.EqualTo("Please select a Sales Contract to integrate."));
            Assert.That(AlriToSentences.FinancialMessages.IntegrationError.ScreenCode, Is.EqualTo("AlriTo.Financial.FinancialMessages.IntegrationError"));
        }
    }
}
