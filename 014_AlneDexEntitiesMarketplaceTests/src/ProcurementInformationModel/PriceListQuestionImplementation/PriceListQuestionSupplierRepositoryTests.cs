/*
 * NUnit tests for the supplier price list question repository. They check that three conversion
 * methods reject a null argument with the expected parameter name, and that converting without
 * lines drops ordinary lines but keeps the total line. One repository instance is built before any
 * test runs and shared by all of them, so no test may rely on state left by another.
 */
using AlneDex.Entities.Marketplace.TenderingSupport;
using NUnit.Framework;
using CodeMadeSimple.Common.Tests;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    using TenderingSupport = AlneDex.Entities.Marketplace.TenderingSupport;

    [TestFixture]
    public class PriceListQuestionSupplierRepositoryTests
    {
        public TenderingSupport.PriceListQuestionSupplierRepository Repository { get; set; }

        [OneTimeSetUp]
        public void TestSuitSetUp()
        {
            Repository = new TenderingSupport.PriceListQuestionSupplierRepository();
        }

        #region Convert


        [Test]
        public void ConvertFromBusinessItem_NullBusinessItem_ThrowsArgumentNullException()
        {
            TenderingSupport.BusinessItem item = null;
            // The expected name "item" must match the parameter name the method reports in its
            // ArgumentNullException.
            ExceptionAssert.AssertNullArgumentException("item", () => Repository.ConvertFromBusinessItem(item));
        }

        [Test]
        public void ConvertToBusinessItem_NullPriceListQuestion_ThrowsArgumentNullException()
        {
            TenderingSupport.PriceListQuestion question = null;
            // Here the expected name is "pimInstance", so renaming that method parameter breaks
            // this test.
            ExceptionAssert.AssertNullArgumentException("pimInstance", () => Repository.ConvertToBusinessItem(question));
        }

        [Test]
        public void ConvertFromBusinessItemWithoutLines_NullBusinessItem_ThrowsArgumentNullException()
        {
            // The cast gives the null a type so the call binds to a BusinessItem parameter.
            ExceptionAssert.AssertNullArgumentException("item", () => Repository.ConvertFromBusinessItemWithoutLines((TenderingSupport.BusinessItem)null));
        }

        [Test]
        public void ConvertFromBusinessItemWithoutLines_Sucess()
        {
            // The source has one ordinary line and a total line, so the assertions below can tell
            // which of the two the conversion keeps.
            TenderingSupport.BusinessItem businessItem = new BusinessItem
            {
                SimpleValue = "PriceListQuestion",
                Identifier = "Item1",
                Lines = new EntityList<BusinessItemLine>{new BusinessItemLine{Identifier = "Line1"}},
                TotalLine = new BusinessItemLine{Identifier = "TotalLine"}
            };

            TenderingSupport.PriceListQuestion questionsToReturn = Repository.ConvertFromBusinessItemWithoutLines(businessItem);

            Assert.IsNotNull(questionsToReturn);
            // IsEmpty expects an empty collection, not null, even though the source held one line.
            Assert.IsEmpty(questionsToReturn.Lines);
            Assert.IsNotNull(questionsToReturn.TotalLine);
        }
        #endregion
    }
}
