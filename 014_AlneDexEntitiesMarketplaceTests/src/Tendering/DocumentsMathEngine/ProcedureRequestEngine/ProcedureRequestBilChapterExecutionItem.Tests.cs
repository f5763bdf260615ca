/*
 * These NUnit tests check how a chapter execution item's three update methods (cost, ceiling and
 * sales) change a chapter line's matching total, and whether they add an entry to the math
 * engine's queue. Each method gets the same four tests: a null line, a null engine, no old or new
 * values, and changed values fed from a static case table. Every test builds its own engine,
 * execution item and chapter line, and seeds the total with 300. The test then reads the total
 * back and checks the engine's QueueSize.
 */
using System;
using CodeMadeSimple.Common.Tests;
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using AlneDex.Entities.Marketplace.TenderingSupport;
using NUnit.Framework;

namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    [TestFixture()]
    public class ProcedureRequestBilChapterExecutionItemTests
    {
        #region Test Setup & Outline

        /// <summary>
        /// Both hooks are empty because each test builds all of its objects itself, so no state is
        /// shared between tests.
        /// </summary>
        [SetUp()]
        public void TestSetUp()
        {

        }

        [TearDown()]
        public void TestTearDown()
        {

        }

        #endregion

        #region Mocks

        /// <summary>
        /// A new engine from the factory for each test keeps QueueSize independent across tests,
        /// and the unchanged-values tests expect it to start at 0.
        /// </summary>
        private ProcedureRequestMathEngine CreateExecutor()
        {
            var executor = ProcedureRequestMathEngine.Factory();

            return executor;
        }

        private BusinessItemLine CreateUpdateCostPriceTotalChapterMock()
        {
            var chapter = new BusinessItemLine
            {
                BusinessItemLinesId = 13,
                Identifier = "DummyChapterLine",
                ItemType = ItemLineTypeEnum.Chapter,

                Values =
                {
                    new BusinessItemLineValue
                    {
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.ChapterCost,
                        Type = BusinessItemLineValueTypeEnum.Total
                    }
                }
            };

            return chapter;
        }

        /// <summary>
        /// Same shape as the cost mock, but its one Total value is of property type ChapterCeiling.
        /// </summary>
        private BusinessItemLine CreateUpdateCeilingPriceTotalChapterMock()
        {
            var chapter = new BusinessItemLine
            {
                BusinessItemLinesId = 13,
                Identifier = "DummyChapterLine",
                ItemType = ItemLineTypeEnum.Chapter,

                Values =
                {
                    new BusinessItemLineValue
                    {
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.ChapterCeiling,
                        Type = BusinessItemLineValueTypeEnum.Total
                    }
                }
            };

            return chapter;
        }

        /// <summary>
        /// Same shape as the cost mock, but its one Total value is of property type ChapterSales.
        /// </summary>
        private BusinessItemLine CreateUpdateSalesPriceTotalChapterMock()
        {
            var chapter = new BusinessItemLine
            {
                BusinessItemLinesId = 13,
                Identifier = "DummyChapterLine",
                ItemType = ItemLineTypeEnum.Chapter,

                Values =
                {
                    new BusinessItemLineValue
                    {
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.ChapterSales,
                        Type = BusinessItemLineValueTypeEnum.Total
                    }
                }
            };

            return chapter;
        }

        /// <summary>
        /// Returns a bare execution item with no values added. The unchanged-values tests depend on
        /// this empty state.
        /// </summary>
        private ProcedureRequestBilChapterExecutionItem CreateBilChapterMock()
        {
            var chapter = new ProcedureRequestBilChapterExecutionItem();

            return chapter;
        }

        #endregion

        #region UpdateCostPriceTotal

        [Test()]
        public void UpdateCostPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            var item = new ProcedureRequestBilChapterExecutionItem();

            // Both arguments are null here, so the method must check model before engine for the
            // reported parameter name to be "model".
            ExceptionAssert.AssertNullArgumentException("model", 
                () => 
                    item.UpdateCostPriceTotal(null, null));
        }

         [Test()]
         public void UpdateCostPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            var model = new BusinessItemLine();
            var item = new ProcedureRequestBilChapterExecutionItem();

            // The line is empty, with no values at all. The method must still raise
            // ArgumentNullException naming "engine" rather than fail some other way on that empty
            // line.
            ExceptionAssert.AssertNullArgumentException("engine", 
                () => 
                    item.UpdateCostPriceTotal(model, null));
        }

        [Test()]
        public void UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued()
        {
            var executor = CreateExecutor();
            var item = CreateBilChapterMock();
            var model = CreateUpdateCostPriceTotalChapterMock();

            // The indexer finds the value of the given property type. The test keeps this
            // reference so it can set the starting total and read back what the method wrote.
            var total = model[BusinessItemLineValuePropertyTypeEnum.ChapterCost];

            // 300 is the starting total that every expected result in the case tables is worked
            // out from.
            total.NumericValue = 300;

            // No OLD or NEW values were added to the item. The method must leave the total at 300
            // and queue nothing.
            Assert.DoesNotThrow(() => item.UpdateCostPriceTotal(model, executor));

            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(300, total.NumericValue.Value);
        }

        /// <summary>
        /// Each case row gives the old value, the new value and the expected total, in that order.
        /// </summary>
        [TestCaseSource(nameof(UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource))]
        [Test()]
        public void UpdateCostPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, 
            decimal? expectedCPT)
        {
            var executor = CreateExecutor();
            var item = CreateBilChapterMock();
            var model = CreateUpdateCostPriceTotalChapterMock();

            var total = model[BusinessItemLineValuePropertyTypeEnum.ChapterCost];

            total.NumericValue = 300;

            // The key names must match the ones UpdateCostPriceTotal reads. A null argument here
            // stands for a value that is missing on that side.
            item.AddValue("OLD_CostPT", oldItemCPT);
            item.AddValue("NEW_CostPT", newItemCPT);

            Assert.DoesNotThrow(() => item.UpdateCostPriceTotal(model, executor));

            // One queued entry is expected whenever the values differ, whether the old side or the
            // new side is the null one.
            Assert.AreEqual(1, executor.QueueSize);
            // With the total at 300, old null and new 100 gives 400, while old 200 and new null
            // gives 100. Both fit the total being moved by new minus old, with a null counted as
            // zero.
            Assert.AreEqual(expectedCPT, total.NumericValue.Value);
        }

        #endregion

        #region UpdateCeilingPriceTotal

        [Test()]
        public void UpdateCeilingPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            var item = new ProcedureRequestBilChapterExecutionItem();

            // As with cost, both arguments are null, so the model check must come first.
            ExceptionAssert.AssertNullArgumentException("model", 
                () => 
                    item.UpdateCeilingPriceTotal(null, null));
        }

         [Test()]
         public void UpdateCeilingPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            var model = new BusinessItemLine();
            var item = new ProcedureRequestBilChapterExecutionItem();

            // The line has no ChapterCeiling value, but the null engine must still be reported by
            // name.
            ExceptionAssert.AssertNullArgumentException("engine", 
                () => 
                    item.UpdateCeilingPriceTotal(model, null));
        }

        [Test()]
        public void UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued()
        {
            var executor = CreateExecutor();
            var item = CreateBilChapterMock();
            var model = CreateUpdateCeilingPriceTotalChapterMock();

            // This reads the ChapterCeiling value, not ChapterCost. Using the wrong property type
            // would make the lookup miss the mock's only value.
            var total = model[BusinessItemLineValuePropertyTypeEnum.ChapterCeiling];

            total.NumericValue = 300;

            Assert.DoesNotThrow(() => item.UpdateCeilingPriceTotal(model, executor));

            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(300, total.NumericValue.Value);
        }

        /// <summary>
        /// Uses the ceiling case table, whose rows match the cost table.
        /// </summary>
        [TestCaseSource(nameof(UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource))]
        [Test()]
        public void UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, 
            decimal? expectedCPT)
        {
            var executor = CreateExecutor();
            var item = CreateBilChapterMock();
            var model = CreateUpdateCeilingPriceTotalChapterMock();

            var total = model[BusinessItemLineValuePropertyTypeEnum.ChapterCeiling];

            total.NumericValue = 300;

            // The ceiling method reads its own pair of keys, not the cost keys.
            item.AddValue("OLD_CeilingPT", oldItemCPT);
            item.AddValue("NEW_CeilingPT", newItemCPT);

            Assert.DoesNotThrow(() => item.UpdateCeilingPriceTotal(model, executor));

            Assert.AreEqual(1, executor.QueueSize);
            // 300 plus 100 gives 400, and 300 minus 200 gives 100, just as for cost.
            Assert.AreEqual(expectedCPT, total.NumericValue.Value);
        }

        #endregion

        #region UpdateSalesPriceTotal

        [Test()]
        public void UpdateSalesPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            var item = new ProcedureRequestBilChapterExecutionItem();

            // Both arguments are null, so the model check must come before the engine check.
            ExceptionAssert.AssertNullArgumentException("model", 
                () => 
                    item.UpdateSalesPriceTotal(null, null));
        }

         [Test()]
         public void UpdateSalesPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            var model = new BusinessItemLine();
            var item = new ProcedureRequestBilChapterExecutionItem();

            // The empty line and null engine must give ArgumentNullException naming "engine".
            ExceptionAssert.AssertNullArgumentException("engine", 
                () => 
                    item.UpdateSalesPriceTotal(model, null));
        }

        [Test()]
        public void UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued()
        {
            var executor = CreateExecutor();
            var item = CreateBilChapterMock();
            var model = CreateUpdateSalesPriceTotalChapterMock();

            // This reads the ChapterSales value that the sales mock supplies.
            var total = model[BusinessItemLineValuePropertyTypeEnum.ChapterSales];

            total.NumericValue = 300;

            // With no values on the item, the sales total must stay at 300 and the queue must stay
            // empty.
            Assert.DoesNotThrow(() => item.UpdateSalesPriceTotal(model, executor));

            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(300, total.NumericValue.Value);
        }

        /// <summary>
        /// Uses the sales case table, whose rows match the other two.
        /// </summary>
        [TestCaseSource(nameof(UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource))]
        [Test()]
        public void UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, 
            decimal? expectedCPT)
        {
            var executor = CreateExecutor();
            var item = CreateBilChapterMock();
            var model = CreateUpdateSalesPriceTotalChapterMock();

            var total = model[BusinessItemLineValuePropertyTypeEnum.ChapterSales];

            total.NumericValue = 300;

            // The sales keys are separate from the cost and ceiling keys, so each method reads
            // only its own pair.
            item.AddValue("OLD_SalesPT", oldItemCPT);
            item.AddValue("NEW_SalesPT", newItemCPT);

            Assert.DoesNotThrow(() => item.UpdateSalesPriceTotal(model, executor));

            Assert.AreEqual(1, executor.QueueSize);
            // Same arithmetic as the other two: 400 when only the new value is given, 100 when
            // only the old one is.
            Assert.AreEqual(expectedCPT, total.NumericValue.Value);
        }

        #endregion

        #region Test Case Source

        /// <summary>
        /// Each row holds old, new and expected. NUnit passes a null entry as a null decimal?
        /// argument, and the m suffix keeps the numbers as decimals so they fit the parameters.
        /// </summary>
        static object[] UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] {null, 100m, 400m},
            new object[] {200m, null, 100m}
        };

        /// <summary>
        /// The ceiling table mirrors the cost table, so all three totals are checked against the
        /// same arithmetic.
        /// </summary>
        static object[] UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] {null, 100m, 400m},
            new object[] {200m, null, 100m}
        };

        /// <summary>
        /// The sales table uses the same rows, which keeps the expected results the same in all
        /// three sections.
        /// </summary>
        static object[] UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] {null, 100m, 400m},
            new object[] {200m, null, 100m}
        };

        #endregion
    }
}
