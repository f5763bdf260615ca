/*
 * Creates a fresh DeliveryExecutionQuestion before each test and drops it afterwards, so no test
 * can see changes made by another; the fixture has no test methods.
 */
#region Using Directives

using NUnit.Framework;

using AlneDex.Entities.Marketplace.TenderingSupport;

#endregion

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.DeliveryExecutionQuestionImplementation
{
    [TestFixture]
    public class DeliveryExecutionQuestionTests
    {
        private DeliveryExecutionQuestion Question;

        #region SetUp & TearDown

        [SetUp]
        public void SetUp()
        {
            Question = new DeliveryExecutionQuestion();
        }

        [TearDown]
        public void TearDown()
        {
            Question = null;
        }

        #endregion
    }
}
