/*
 * Tests the supplier-side repository that converts between a BusinessItem and a
 * DeliveryExecutionQuestion in both directions. The tests cover null arguments and the start and
 * end date answers. One repository instance is built once for the whole fixture and shared by
 * every test, so the tests expect it to keep no state between calls. Inputs come from
 * DeliveryExecutionQuestionMocks and results are checked with DeliveryExecutionQuestionAsserts.
 */
#region Using Directives

using NUnit.Framework;
using CodeMadeSimple.Common.Tests;

using AlneDex.Entities.Marketplace.TenderingSupport;

#endregion

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.DeliveryExecutionQuestionImplementation
{
    [TestFixture]
    public class DeliveryExecutionQuestionSupplierRepositoryTests
    {
        private DeliveryExecutionQuestionSupplierRepository Repository;

        #region SetUp & TearDown

        [OneTimeSetUp]
        public void FixtureSetUp()
        {
            Repository = new DeliveryExecutionQuestionSupplierRepository();
        }

        [OneTimeTearDown]
        public void FixtureTearDown()
        {
            Repository = null;
        }

        #endregion

        #region ConvertFromBusinessItem

        [Test]
        public void ConvertFromBusinessItem_NullItem_ThrowsArgumentNullException()
        {
            BusinessItem item = null;

            // The expected parameter name is "item"; an ArgumentNullException naming any other
            // parameter fails the test.
            ExceptionAssert.AssertNullArgumentException("item", () => Repository.ConvertFromBusinessItem(item));
        }

        /// <summary>
        /// Covers each pairing of a set, empty and null start and end answer. The strings that
        /// build the item are also the expected answers, so this direction should carry values
        /// through unchanged.
        /// </summary>
        [Test]
        [TestCase("2013-02-19 13:13", "2013-02-19 13:14")]
        [TestCase("", "")]
        [TestCase("2013-02-19 13:13", "")]
        [TestCase("", "2013-02-19 13:14")]
        [TestCase("2013-02-19 13:13", null)]
        [TestCase(null, "2013-02-19 13:14")]
        [TestCase(null, null)]
        public void ConvertFromBusinessItem_Sucess(
            string startDateAnswerValue, string endDateAnswerValue)
        {
            BusinessItem item = 
                DeliveryExecutionQuestionMocks.CreateSupplierQuestionItem(null, null, startDateAnswerValue, endDateAnswerValue);

            DeliveryExecutionQuestion question = null;
            // Assigning inside the lambda keeps the result for the checks below, while
            // DoesNotThrow still fails on any exception from the conversion.
            Assert.DoesNotThrow(() => question = Repository.ConvertFromBusinessItem(item));
            Assert.IsNotNull(question);

            DeliveryExecutionQuestionAsserts.AssertStartDateAnswer(question, startDateAnswerValue);
            DeliveryExecutionQuestionAsserts.AssertEndDateAnswer(question, endDateAnswerValue);
        }

        #endregion

        #region ConvertToBusinessItem

        [Test]
        public void ConvertToBusinessItem_NullQuestion_ThrowsArgumentNullException()
        {
            DeliveryExecutionQuestion question = null;

            // In this direction the null argument is expected under the name "pimInstance", not
            // "item".
            ExceptionAssert.AssertNullArgumentException(
                "pimInstance", () => Repository.ConvertToBusinessItem(question));
        }

        /// <summary>
        /// For example, "2013-02-19 13:14:00" is expected back as "02/19/2013 13:14:00"
        /// (month/day/year), while an empty string or null is expected to come back as null.
        /// </summary>
        [Test]
        [TestCase(null, null, null, null)]
        [TestCase("", "", null, null)]
        [TestCase("", "2013-02-19 13:14:00", null, "02/19/2013 13:14:00")]
        [TestCase(null, "2013-02-19 13:14:00", null, "02/19/2013 13:14:00")]
        [TestCase("2013-02-19 13:13:00", "", "02/19/2013 13:13:00", null)]
        [TestCase("2013-02-19 13:13:00", null, "02/19/2013 13:13:00", null)]
        [TestCase("2013-02-19 13:13:00", "2013-02-19 13:14:00", "02/19/2013 13:13:00", "02/19/2013 13:14:00")]
        public void ConvertToBusinessItem_Sucess(
            string startDateAnswerValue, string endDateAnswerValue,
            string expectedStartDateAnswer, string expectedEndDateAnswer)
        {
            DeliveryExecutionQuestion question = 
                DeliveryExecutionQuestionMocks.CreateSupplierQuestion(null, null, startDateAnswerValue, endDateAnswerValue);

            BusinessItem questionItem = null;
            Assert.DoesNotThrow(() => questionItem = Repository.ConvertToBusinessItem(question));
            Assert.IsNotNull(questionItem);
            // Even the all-null case must produce a non-empty Properties collection.
            Assert.IsNotNull(questionItem.Properties);
            Assert.IsNotEmpty(questionItem.Properties);
            DeliveryExecutionQuestionAsserts.AssertStartDateAnswer(questionItem, expectedStartDateAnswer);
            DeliveryExecutionQuestionAsserts.AssertEndDateAnswer(questionItem, expectedEndDateAnswer);
        }

        #endregion
    }
}
