/*
 * Checks that LotCodeChanged moves a question outline to the lot code held in the item's
 * "BIO_LotCode" value, for three cases: from all lots to one lot, from one lot to another, and
 * from one lot to all lots. Each test builds its own engine, outline and execution item, calls
 * LotCodeChanged once, and then checks two things. The outline's first TotalValues entry must
 * carry the new code, and the engine's QueueSize must be 1.
 */
using Moq;
using NUnit.Framework;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using AlneDex.ProcurementProcedureProfile.Math.Engine;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Entities;
using System.Linq;

namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// Tests the class ProcedureRequestBIOQuestionExecutionItem
    /// </summary>
    [TestFixture()]
    public class ProcedureRequestBIOQuestionExecutionItemTests
    {
        #region Control functions

        [SetUp()]
        public void TestSetUp()
        {
            // Code that executes before each test
        }

        [TearDown()]
        public void TestTearDown()
        {
            // Code that executes after each test
        }

        [OneTimeSetUp()]
        public void FixtureSetUp()
        {
            // Code that executes before first test
        }

        [OneTimeTearDown()]
        public void FixtureTearDown()
        {
            // Code that executes after all tests
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// The outline holds a single TotalValues entry with the same lot code as the outline, so
        /// tests can read First() to see whether LotCodeChanged updated it. The Id and identifier
        /// values are fixed so every test starts from the same outline.
        /// </summary>
        private BusinessItemOutline CreateQuestionOutline(string lotKey)
        {
            BusinessItemOutline questionOutline = new BusinessItemOutline()
            {
                Id = 666,
                BusinessItemOutlineContainerOutlinesId = 13,
                Identifier = "DummyQuestion",
                LotCode = lotKey,
                TotalValues = new EntityList<DataSheetTotalValues>() { new DataSheetTotalValues() { LotCode = lotKey } }
            };
            return questionOutline;
        }

        private ProcedureRequestMathEngine CreateEngine()
        {
            // Each test asks for its engine here and checks the engine's QueueSize after the lot
            // change.
            ProcedureRequestMathEngine engine = ProcedureRequestMathEngine.Factory();
            return engine;
        }

        #endregion

        [Test()]
        public void LotCodeChanged_ToSpecificLotFromAllLots_Sucess()
        {
            ProcedureRequestMathEngine engine = CreateEngine();
            BusinessItemOutline questionOutline = CreateQuestionOutline(IDataSheetHelper.AllLotsCode);
            ProcedureRequestBIOQuestionExecutionItem item = new ProcedureRequestBIOQuestionExecutionItem();
            // The item holds the target lot code under the "BIO_LotCode" key, and the test expects
            // LotCodeChanged to copy that value onto the outline's totals.
            item.AddValue("BIO_LotCode", "Lot1");

            Assert.DoesNotThrow(() => item.LotCodeChanged(questionOutline, engine));
            Assert.AreEqual("Lot1", questionOutline.TotalValues.First().LotCode);
            // A single lot change is expected to queue exactly one entry on the engine.
            Assert.AreEqual(1, engine.QueueSize);
        }

        [Test()]
        public void LotCodeChanged_ToLotFromLot_Sucess()
        {
            ProcedureRequestMathEngine engine = CreateEngine();
            // The outline starts on "Lot2", so the target "Lot1" is a real change between two
            // specific lots.
            BusinessItemOutline questionOutline = CreateQuestionOutline("Lot2");
            ProcedureRequestBIOQuestionExecutionItem item = new ProcedureRequestBIOQuestionExecutionItem();
            item.AddValue("BIO_LotCode", "Lot1");

            Assert.DoesNotThrow(() => item.LotCodeChanged(questionOutline, engine));
            Assert.AreEqual("Lot1", questionOutline.TotalValues.First().LotCode);
            Assert.AreEqual(1, engine.QueueSize);
        }

        [Test()]
        public void LotCodeChanged_ToAllLotsFromLot_Sucess()
        {
            ProcedureRequestMathEngine engine = CreateEngine();
            BusinessItemOutline questionOutline = CreateQuestionOutline("Lot2");
            ProcedureRequestBIOQuestionExecutionItem item = new ProcedureRequestBIOQuestionExecutionItem();
            // Here the target is the all-lots code, which reverses the first test's transition.
            item.AddValue("BIO_LotCode", IDataSheetHelper.AllLotsCode);

            Assert.DoesNotThrow(() => item.LotCodeChanged(questionOutline, engine));
            Assert.AreEqual(IDataSheetHelper.AllLotsCode, questionOutline.TotalValues.First().LotCode);
            Assert.AreEqual(1, engine.QueueSize);
        }

    }
}
