using System;
using Fenlalio.CommonLibrary.Entities;
using NUnit.Framework;
using Moq;
using System.Linq;
using AlneDex.Entities.Marketplace.TenderingSupport;

namespace AlneDex.Entities.Marketplace.Tests.TenderingSupport
{
    /// <summary>
    /// Tests for <see cref="BusinessItemOutlineContainer"/>.
    /// </summary>
    [TestFixture]
    public partial class BusinessItemOutlineContainerTests
    {
        /// <summary>
        /// Test subject.
        /// </summary>
        public BusinessItemOutlineContainer Container { get; set; }

        #region Setup
        /// <summary>
        /// Set-up.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            this.Container = new BusinessItemOutlineContainer();
        }
        #endregion Setup

        #region ProcessBidValueQuestion Tests
        /// <summary>
        /// Test for <see cref="BidValueQuestion.ProcessBidValueQuestion"/> method, validating if the valid question parameter id passed in the method,
        /// to continue to process the method.
        /// </summary>
        [Test]
        public void ProcessBidValueQuestion_NullQuestion_ThrowsArgumentNullException()
        {
        }

        /// <summary>
        /// Test for <see cref="BidValueQuestion.ProcessBidValueQuestion"/> method, validating if the outline were infact processed
        /// as the expected value.
        /// </summary>
        [Test]
        public void ProcessBidValueQuestion_Sucess()
        {
            // The repository is a static shared by every test, so it is set before the question is
            // built and cleared at the end; an assertion failing earlier leaves the mock in place
            // for later tests.
            BusinessItemOutlineGenerated.Repository = this.BusinessItemOutlineContainerRepository_ProcessBidValueQuestion_Mock();

            // Building the question is what triggers the repository lookup; the assertions below
            // rely on that happening in the constructor.
            BidValueQuestion questionToUpdate = new BidValueQuestion();
            Assert.IsNotNull(questionToUpdate.QuestionsToSum);
            CollectionAssert.IsNotEmpty(questionToUpdate.QuestionsToSum);
            // Three outlines are returned but only the two flagged CountToTotal are expected, so
            // the count is 2.
            Assert.AreEqual(2, questionToUpdate.QuestionsToSum.Count);
            
            BidValueQuestionComponent component = questionToUpdate.QuestionsToSum.SingleOrDefault(o => o.PimId == "DummyPim1");
            Assert.IsNotNull(component);
            Assert.AreEqual("DummyLot1", component.LotIdentifier);

            component = questionToUpdate.QuestionsToSum.SingleOrDefault(o => o.PimId == "DummyPim2");
            Assert.IsNotNull(component);
            Assert.AreEqual("DummyLot1", component.LotIdentifier);

            // DummyPim3 has CountToTotal false, so it must be left out even though the repository
            // returned it.
            component = questionToUpdate.QuestionsToSum.SingleOrDefault(o => o.PimId == "DummyPim3");
            Assert.IsNull(component);

            BusinessItemOutlineGenerated.Repository = null;
        }
        #endregion ProcessBidValueQuestion Tests

        #region Helpers
        /// <summary>
        /// Builds the outlines returned by the repository mock.
        /// </summary>
        private static EntityList<BusinessItemOutline> GetAllOutlineQuestions(GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerIdQueryParameters getOutlines)
        {
            // The query parameters are ignored; every call gets the same three outlines.
            EntityList<BusinessItemOutline> outlines = new EntityList<BusinessItemOutline>();
            outlines.Add(CreateOutline("DummyLot1", "DummyPim1", true));
            outlines.Add(CreateOutline("DummyLot1", "DummyPim2", true));
            outlines.Add(CreateOutline("DummyLot2", "DummyPim3", false));
            return outlines;
        }

        /// <summary>
        /// Creates an outline whose business item holds the given PIM id and count-to-total flag.
        /// </summary>
        private static BusinessItemOutline CreateOutline(string lotCode, string pimId, bool countToTotal)
        {
            EntityList<BusinessItem> properties = new EntityList<BusinessItem>();
            properties.Add(new BusinessItem { Name = "PimId", SimpleValue = pimId });
            // The flag is stored as text through bool.TrueString or bool.FalseString, matching
            // what a boolean value reader would parse.
            properties.Add(new BusinessItem { Name = "CountToTotal", SimpleValue = countToTotal ? bool.TrueString : bool.FalseString });

            return new BusinessItemOutline
            {
                LotCode = lotCode,
                BusinessItem = new BusinessItem { Properties = properties }
            };
        }
        #endregion Helpers
    }
}
