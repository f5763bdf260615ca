/*
 * Tests the buyer-side repository that converts a PriceListQuestion to a BusinessItem and back,
 * plus a conversion from an item that leaves the lines out. The repository is created once and
 * shared by every test. Before converting to a BusinessItem, the success test puts a Moq
 * CounterRepository into the static CounterGenerated.Repository and clears it afterwards. The
 * tests that convert from a BusinessItem do not set it.
 */
#region Using Directives

using System;
using Moq;

using NUnit.Framework;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using CodeMadeSimple.Common.Tests;

using AlneDex.Entities.Marketplace.TenderingSupport;

using AlneDex.ProcurementProcedureProfile.MetaModel.ProcurementInformationModel.BusinessQuestions;

#endregion

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    [TestFixture]
    public class PriceListQuestionBuyerRepositoryTests
    {
        #region Repository

        /// <summary>
        /// Set once in TestSuitSetUp and never reset, because the fixture declares no teardown.
        /// </summary>
        public PriceListQuestionBuyerRepository Repository { get; set; }

        #endregion

        #region SetUps & TearDowns

        [OneTimeSetUp]
        public void TestSuitSetUp()
        {
            Repository = new PriceListQuestionBuyerRepository();
        }

        #endregion

        #region ConvertToBusinessItem

        [Test]
        public void ConvertToBusinessItem_NullPimInstance_ThrowsArgumentNullException()
        {
            PriceListQuestion question = null;

            // A null question is expected under the parameter name "pimInstance".
            ExceptionAssert.AssertNullArgumentException(
               "pimInstance", () => Repository.ConvertToBusinessItem(question));
        }

        /// <summary>
        /// This is a helper, not a test: it points the static CounterGenerated.Repository at a
        /// loose mock, so members without a setup return defaults instead of throwing. The string
        /// is passed on to the CounterRepository constructor.
        /// </summary>
        public void CreateCounterRepositoryMock()
        {
            Mock<CounterRepository> counterRepositoryMock =
                new Mock<CounterRepository>(MockBehavior.Loose, "FenlalioMarketplace");

            CounterGenerated.Repository = counterRepositoryMock.Object;
        }

        /// <summary>
        /// Resets the static so that tests run later do not see the mock.
        /// </summary>
        public void ClearCounterRepositoryMock()
        {
            CounterGenerated.Repository = null;
        }

        [Test]
        public void ConvertToBusinessItem_Sucess()
        {
            CreateCounterRepositoryMock();

            // A minimal question with one line and a total line, each carrying only an identifier;
            // the test checks only that the result is not null.
            PriceListQuestion question = new PriceListQuestion()
            {
                Identifier = "Question",
                Lines = new EntityList<BusinessItemLine>() { new BusinessItemLine() { Identifier = "Line" } },
                TotalLine = new BusinessItemLine() {Identifier = "TotalLine"}
            };

            BusinessItem questionItem = Repository.ConvertToBusinessItem(question);

            Assert.IsNotNull(questionItem);

            ClearCounterRepositoryMock();
        }

        #endregion

        #region ConvertFromBusinessItem

        [Test]
        public void ConvertFromBusinessItem_NullBusinessItem_ThrowsArgumentNullException()
        {
            BusinessItem item = null;

            ExceptionAssert.AssertNullArgumentException(
                "item", () => Repository.ConvertFromBusinessItem(item));
        }

        [Test]
        public void ConvertFromBusinessItem_Sucess()
        {
            // An item with one line and a total line; the converted question must keep a non-empty
            // Lines list and a TotalLine.
            BusinessItem questionItem = new BusinessItem()
            {
                Identifier = "Question",
                SimpleValue = "PriceListQuestion",
                Lines = new EntityList<BusinessItemLine>() { new BusinessItemLine() { Identifier = "Line" } },
                TotalLine = new BusinessItemLine() { Identifier = "TotalLine" }
            };

            PriceListQuestion question = Repository.ConvertFromBusinessItem(questionItem);

            Assert.IsNotNull(question);
            Assert.IsNotNull(question.Lines);
            Assert.IsNotEmpty(question.Lines);
            Assert.IsNotNull(question.TotalLine);
        }

        [Test]
        public void ConvertFromBusinessItemWithoutLines_NullBusinessItem_ThrowsArgumentNullException()
        {
            BusinessItem item = null;

            ExceptionAssert.AssertNullArgumentException(
                "item", () => Repository.ConvertFromBusinessItemWithoutLines(item));
        }

        [Test]
        public void ConvertFromBusinessItemWithoutLines_Sucess()
        {
            BusinessItem questionItem = new BusinessItem()
            {
                Identifier = "Question",
                SimpleValue = "PriceListQuestion",
                Lines = new EntityList<BusinessItemLine>() { new BusinessItemLine() { Identifier = "Line" } },
                TotalLine = new BusinessItemLine() { Identifier = "TotalLine" }
            };

            // The item is the same as above, but this conversion is expected to return an empty
            // Lines list and still fill TotalLine, so lines are skipped even when the item has
            // them.
            PriceListQuestion question = Repository.ConvertFromBusinessItemWithoutLines(questionItem);

            Assert.IsNotNull(question);
            Assert.IsEmpty(question.Lines);
            Assert.IsNotNull(question.TotalLine);
        }

        #endregion
    }
}
