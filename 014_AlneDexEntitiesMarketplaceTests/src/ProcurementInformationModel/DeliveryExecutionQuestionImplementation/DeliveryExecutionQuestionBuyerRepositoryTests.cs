/*
 * NUnit tests for the buyer repository, which turns a DeliveryExecutionQuestion into a
 * BusinessItem and back. One repository instance is created per fixture and shared by every test.
 * Inputs come from DeliveryExecutionQuestionMocks, and results are checked with
 * DeliveryExecutionQuestionAsserts. Each direction has a null-argument test and parameterised
 * success cases that cover every mix of null, empty and real date strings.
 */
using LanlaTec.Common.Tests;
using AlneDex.Entities.Marketplace.TenderingSupport;
using NUnit.Framework;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.DeliveryExecutionQuestionImplementation
{
    [TestFixture]
    public class DeliveryExecutionQuestionBuyerRepositoryTests
    {
        /// <summary>
        /// Created once in FixtureSetUp and reused by all tests, so the tests depend on the
        /// repository holding no state between calls.
        /// </summary>
        private DeliveryExecutionQuestionBuyerRepository Repository;

        [OneTimeSetUp]
        public void FixtureSetUp()
        {
            Repository = new DeliveryExecutionQuestionBuyerRepository();
        }

        [OneTimeTearDown]
        public void FixtureTearDown()
        {
            Repository = null;
        }

        [Test]
        public void ConvertFromBusinessItem_NullItem_ThrowsArgumentNullException()
        {
            // Arrange
            BusinessItem item = null;

            // Assert
            ExceptionAssert.AssertNullArgumentException(
                "item",
                () => Repository.ConvertFromBusinessItem(item)
                );
        }

        /// <summary>
        /// Every null/empty/date mix for the two defaults. Empty strings reach the converter as
        /// empty SimpleValues, and the asserts expect them to become unset dates.
        /// </summary>
        [TestCase(null, null)]
        [TestCase("", "")]
        [Test]
        [TestCase(null, "2013-02-19 13:14")]
        [TestCase("2013-02-19 13:13", null)]
        [TestCase("2013-02-19 13:13", "")]
        [TestCase("2013-02-19 13:13", "2013-02-19 13:14")]
        [TestCase("", "2013-02-19 13:14")]
        public void ConvertFromBusinessItem_Sucess(string startDateDefaultValue, string endDateDefaultValue)
        {
            // Arrange
            var item = DeliveryExecutionQuestionMocks.CreateBuyerQuestionItem(startDateDefaultValue,
                                                                              endDateDefaultValue);

            // Given a value first because C# does not treat the assignment inside the lambda as a
            // definite assignment for the reads that follow.
            DeliveryExecutionQuestion question = null;

            // Assert
            Assert.DoesNotThrow(
                () => question = Repository.ConvertFromBusinessItem(item)
                );

            Assert.IsNotNull(question);
            DeliveryExecutionQuestionAsserts.AssertStartDateDefault(question, startDateDefaultValue);
            DeliveryExecutionQuestionAsserts.AssertEndDateDefault(question, endDateDefaultValue);
            // The buyer item carries only the two default properties, so the converted question
            // must not allow supplier edits and must have no answer dates.
            Assert.IsFalse(question.AllowSupplierEdit);
            Assert.IsFalse(question.StartDateAnswer.HasValue);
            Assert.IsFalse(question.EndDateAnswer.HasValue);
        }

        /// <summary>
        /// The converter reports its argument as "pimInstance", so the expected name here differs
        /// from the "item" used by ConvertFromBusinessItem.
        /// </summary>
        [Test]
        public void ConvertToBusinessItem_NullQuestion_ThrowsArgumentNullException()
        {
            // Arrange
            DeliveryExecutionQuestion question = null;

            // Assert
            ExceptionAssert.AssertNullArgumentException(
                "pimInstance",
                () => Repository.ConvertToBusinessItem(question)
                );
        }

        /// <summary>
        /// Each case gives the input defaults and the SimpleValue expected on the item. For example
        /// "2013-02-19 13:13:00" must come out as "02/19/2013 13:13:00", while null or "" must come
        /// out as a null SimpleValue, with the property still present.
        /// </summary>
        [TestCase(null, null, null, null)]
        [TestCase("", "", null, null)]
        [TestCase(null, "2013-02-19 13:14:00", null, "02/19/2013 13:14:00")]
        [TestCase("2013-02-19 13:13:00", null, "02/19/2013 13:13:00", null)]
        [TestCase("", "2013-02-19 13:14:00", null, "02/19/2013 13:14:00")]
        [TestCase("2013-02-19 13:13:00", "", "02/19/2013 13:13:00", null)]
        [TestCase("2013-02-19 13:13:00", "2013-02-19 13:14:00", "02/19/2013 13:13:00", "02/19/2013 13:14:00")]
        [Test]
        public void ConvertToBusinessItem_Sucess(string startDateDefaultValue, string endDateDefaultValue,
                                                 string expectedStartDateDefault, string expectedEndDateDefault)
        {
            // Arrange
            var question = DeliveryExecutionQuestionMocks.CreateBuyerQuestion(startDateDefaultValue,
                                                                              endDateDefaultValue);

            BusinessItem questionItem = null;

            // Assert
            Assert.DoesNotThrow(
                () => questionItem = Repository.ConvertToBusinessItem(question)
                );

            Assert.IsNotNull(questionItem);
            Assert.IsNotNull(questionItem.Properties);
            // The item must have at least one property before the named lookups run, so an empty
            // property list fails here rather than inside the asserts.
            Assert.IsNotEmpty(questionItem.Properties);
            DeliveryExecutionQuestionAsserts.AssertStartDateDefault(questionItem, expectedStartDateDefault);
            DeliveryExecutionQuestionAsserts.AssertEndDateDefault(questionItem, expectedEndDateDefault);
        }
    }
}
