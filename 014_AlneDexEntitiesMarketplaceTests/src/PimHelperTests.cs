/*
 * NUnit tests for PimHelper that cover three lookups: the lot code of a question, whether a
 * business item counts to a total, and a business item's PIM id. Each lookup gets a null-argument
 * test that checks the reported parameter name, plus success cases built from BusinessItem
 * property lists. The lot test swaps a static repository on BusinessItemOutlineGenerated, so it
 * must restore null afterwards to keep other tests from seeing the mock.
 */
using LanlaTec.Common.Tests;
using Moq;
using AlneDex.Entities.Marketplace.Helpers;
using AlneDex.Entities.Marketplace.TenderingSupport;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Entities.Marketplace.Tests
{
    [TestFixture]
    public partial class PimHelperTests
    {
        [Test]
        public void GetQuestionLotValue_NullQuestion_ThrowsArgumentNullException()
        {
            // The expected parameter name must match the one the method reports, not just the
            // exception type.
            ExceptionAssert.AssertNullArgumentException(
                "question",
                () => PimHelper.GetQuestionLotValue((IQuestion)null)
                );
        }

        [Test]
        public void GetQuestionLotValue_Sucess()
        {
            // Arrange
            BusinessItemOutlineGenerated.Repository = CreateOutlineGetLotByQuestionIdMock();
            // With Id 1, the "Lot" + id pattern that CreateOutlineLot builds gives "Lot1", which
            // is the value asserted below.
            var question = new SinglePriceQuestion {Id = 1};

            // Act
            var result = PimHelper.GetQuestionLotValue(question);

            // Assert
            Assert.That(result, Is.Not.Null.And.Not.Empty);
            // The cleanup that follows runs only when every assertion passes, because a failed
            // assert throws before it is reached.
            Assert.AreEqual("Lot1", result);

            // Clean up
            BusinessItemOutlineGenerated.Repository = null;
        }

        [Test]
        public void QuestionCountsToTotal_NullItem_ThrowsArgumentNullException()
        {
            ExceptionAssert.AssertNullArgumentException(
                "item",
                () => PimHelper.QuestionCountsToTotal(null)
                );
        }

        /// <summary>
        /// An item with no properties at all must give false rather than throwing.
        /// </summary>
        [Test]
        public void QuestionCountsToTotal_ItemWithoutCountsToTotalProperty_Sucess()
        {
            // Arrange
            var item = new BusinessItem();

            // Act
            var result = PimHelper.QuestionCountsToTotal(item);

            // Assert
            Assert.IsFalse(result);
        }

        [Test]
        public void QuestionCountsToTotal_ItemWithCountsToTotalProperty_Sucess()
        {
            // Arrange
            var item = new BusinessItem
            {
                Properties = new EntityList<BusinessItem>
                {
                    new BusinessItem
                    {
                        // The lookup uses the name exactly as written here, "CountToTotal". The
                        // value bool.TrueString is "True", which gives a true result.
                        Name = "CountToTotal",
                        SimpleValue = bool.TrueString
                    }
                }
            };

            // Act
            var result = PimHelper.QuestionCountsToTotal(item);

            // Assert
            Assert.IsTrue(result);
        }

        [Test]
        public void GetQuestionPimId_NullItem_ThrowsArgumentNullException()
        {
            ExceptionAssert.AssertNullArgumentException(
                "item",
                () => PimHelper.GetQuestionPimId(null)
                );
        }

        [Test]
        public void GetQuestionPimId_WithoutPimIdProperty_ReturnsNull()
        {
            // Arrange
            var item = new BusinessItem();

            // Act
            var result = PimHelper.GetQuestionPimId(item);

            // Assert
            Assert.IsNull(result);
        }

        [Test]
        public void GetQuestionPimId_WithPimIdProperty_Sucess()
        {
            // Arrange
            var item = new BusinessItem
            {
                Properties = new EntityList<BusinessItem>
                {
                    new BusinessItem
                    {
                        // The property value is returned as is, so the result must equal
                        // "DummyPimId".
                        Name = "PimId",
                        SimpleValue = "DummyPimId"
                    }
                }
            };

            // Act
            var result = PimHelper.GetQuestionPimId(item);

            // Assert
            Assert.That(result, Is.Not.Null.And.Not.Empty);
            Assert.AreEqual("DummyPimId", result);
        }

        /// <summary>
        /// Builds a result row whose LotCode is "Lot" followed by the question id, for example 1
        /// gives "Lot1".
        /// </summary>
        private static OutlineLotValueQueryResultSet CreateOutlineLot(long questionId)
        {
            return new OutlineLotValueQueryResultSet
            {
                LotCode = "Lot" + questionId.ToString(CommonCultureHelper.Invariant)
            };
        }
    }
}
