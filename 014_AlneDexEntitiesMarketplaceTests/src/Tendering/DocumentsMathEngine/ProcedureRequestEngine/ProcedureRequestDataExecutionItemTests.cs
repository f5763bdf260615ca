/*
 * Unit tests for an execution item that adjusts per-lot totals on a request data model and may
 * place follow-up work on the math engine's queue. Each test builds its own engine from the
 * factory, a model with total-value entries for the all-lots code, Lot1 and Lot2, and an execution
 * item loaded with keyed old and new values through AddValue. The test then calls one update
 * method and checks the engine's queue size and the resulting totals. The cost, ceiling and sales
 * price groups share the same shape and case data, and differ only in value keys, the total
 * property touched and the expected queue size. The last group checks totals being moved from one
 * lot to another.
 */
using CodeMadeSimple.Common.Tests;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using Fenlalio.CommonLibrary.Entities;
using NUnit.Framework;

namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// Every test creates its own engine, model and execution item, so no state is carried between
    /// tests.
    /// </summary>
    [TestFixture]
    public class ProcedureRequestDataExecutionItemTests
    {
        #region Set up / Tear down

        /// <summary>
        /// Nothing is prepared here because each test builds all of its objects inline.
        /// </summary>
        [SetUp]
        public void TestSetUp()
        {
        }

        [TearDown]
        public void TestTearDown()
        {
        }

        #endregion

        #region Private test helper methods

        /// <summary>
        /// Returns a new engine on each call, so the queue size a test asserts reflects only the
        /// work done in that test.
        /// </summary>
        private ProcedureRequestMathEngine CreateExecutor()
        {
            ProcedureRequestMathEngine engine = ProcedureRequestMathEngine.Factory();
            return engine;
        }

        /// <summary>
        /// Builds a model holding three total-value entries with no totals set. Tests then set only
        /// the property they exercise on the entry they look up by lot code.
        /// </summary>
        private RequestData CreateRequestDataMock()
        {
            RequestData model = new RequestData() { ProcedureRequestDataId = 13 };
            model.TotalValues = new EntityList<DataSheetTotalValues>();

            // The all-lots entry is the one the changed-value tests adjust. Lot1 and Lot2 serve as
            // the source and target in the lot-move test. No Lot3 entry exists, and the
            // unchanged-value cases rely on that.
            DataSheetTotalValues totalValues = new DataSheetTotalValues() { LotCode = IDataSheetHelper.AllLotsCode };
            model.TotalValues.Add(totalValues);

            totalValues = new DataSheetTotalValues() { LotCode = "Lot1" };
            model.TotalValues.Add(totalValues);

            totalValues = new DataSheetTotalValues() { LotCode = "Lot2" };
            model.TotalValues.Add(totalValues);

            return model;
        }

        #endregion        

        #region UpdateCostPriceTotal() test methods

        [Test]
        public void UpdateCostPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            RequestData model = new RequestData();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // Both arguments are null here. The expected parameter name "model" therefore shows
            // that the model is checked before the engine.
            ExceptionAssert.AssertNullArgumentException("model", () =>
            {
                target.UpdateAggregatorCostPriceTotal(null, null);
            });
        }

        [Test]
        public void UpdateCostPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            RequestData model = new RequestData();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // Once a non-null model is passed, the null engine is the argument that must be
            // reported.
            ExceptionAssert.AssertNullArgumentException("engine", () =>
            {
                target.UpdateAggregatorCostPriceTotal(model, null);
            });
        }

        [TestCaseSource("UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        [Test]
        public void UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued(string lotKey, decimal? oldItemCPT, decimal? newItemCPT,
                                                                     decimal? cpTotal, decimal? expectedCPTotal)
        {
            ProcedureRequestMathEngine engine = CreateExecutor();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();
            RequestData model = CreateRequestDataMock();
            // For the Lot3 case Find returns null, so no total is set. The guarded assertion at
            // the end is skipped, and only the queue size is checked for that case.
            DataSheetTotalValues totalValues = model.TotalValues.Find(o => o.LotCode == lotKey);
            if (totalValues != null) totalValues.CostPriceTotal = cpTotal;
            
            // Inputs reach the item as keyed values: the lot code that selects which total entry
            // to adjust, and the old and new cost price totals of the changed item.
            target.AddValue("BIO_LotCode", lotKey);
            target.AddValue("OLD_CostPT", oldItemCPT);
            target.AddValue("NEW_CostPT", newItemCPT);

            Assert.DoesNotThrow(() =>
            {
                target.UpdateAggregatorCostPriceTotal(model, engine);
            });

            // None of the cases in this source is expected to leave work on the engine queue.
            Assert.AreEqual(0, engine.QueueSize);

            if (totalValues != null) Assert.AreEqual(expectedCPTotal, totalValues.CostPriceTotal);
        }

        [TestCaseSource("UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        [Test]
        public void UpdateCostPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT,
                                                                     decimal? cpTotal, decimal? expectedCPTotal)
        {
            ProcedureRequestMathEngine engine = CreateExecutor();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();
            RequestData model = CreateRequestDataMock();
            // Only the all-lots entry is given a starting total and checked afterwards.
            DataSheetTotalValues expectedTotalValues = model.TotalValues.Find(o => o.LotCode == IDataSheetHelper.AllLotsCode);
            expectedTotalValues.CostPriceTotal = cpTotal;

            target.AddValue("BIO_LotCode", IDataSheetHelper.AllLotsCode);
            target.AddValue("OLD_CostPT", oldItemCPT);
            target.AddValue("NEW_CostPT", newItemCPT);

            Assert.DoesNotThrow(() =>
            {
                target.UpdateAggregatorCostPriceTotal(model, engine);
            });

            // For cost price totals the queue is expected to stay empty even though the all-lots
            // total changes.
            Assert.AreEqual(0, engine.QueueSize);
            Assert.AreEqual(expectedCPTotal, expectedTotalValues.CostPriceTotal);
        }

        /// <summary>
        /// Columns are lot key, old item total, new item total, starting lot total and expected lot
        /// total. The Lot3 row has no matching entry. In the null/null and zero/zero rows nothing
        /// changes, so 200 stays 200.
        /// </summary>
        static object[] UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource =
        {
            new object[] {"Lot3", 0.00M, 100.00M, 200.00M, 300.00M},
            new object[] {IDataSheetHelper.AllLotsCode, null, null, 200.00M, 200.00M},
            new object[] {IDataSheetHelper.AllLotsCode, 0.00M, 0.00M, 200.00M, 200.00M},
        };

        /// <summary>
        /// Columns are old item total, new item total, starting total and expected total. The
        /// expected total equals the starting total minus the old value plus the new value, with
        /// null counted as zero. For example, null to 100 on 200 gives 300, and 100 to null on 200
        /// gives 200 − 100 = 100.
        /// </summary>
        static object[] UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] {null, 100.00M, 200.00M, 300.00M},
            new object[] {0.00M, 100.00M, 200.00M, 300.00M},
            new object[] {100.00M, null, 200.00M, 100.00M},
            new object[] {100.00M, 0.00M, 200.00M, 100.00M}
        };

        #endregion

        #region UpdateCeilingPriceTotal() test methods

        [Test]
        public void UpdateCeilingPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // Both arguments are null, and the model is expected to be the one reported.
            ExceptionAssert.AssertNullArgumentException("model", () =>
            {
                target.UpdateAggregatorCeilingPriceTotal(null, null);
            });
        }

        [Test]
        public void UpdateCeilingPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            RequestData model = new RequestData();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // With the model supplied, the null engine must be the argument named in the
            // exception.
            ExceptionAssert.AssertNullArgumentException("engine", () =>
            {
                target.UpdateAggregatorCeilingPriceTotal(model, null);
            });
        }

        [TestCaseSource("UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        [Test]
        public void UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued(string lotKey, decimal? oldItemCPT, decimal? newItemCPT,
                                                                     decimal? cpTotal, decimal? expectedCPTotal)
        {
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();
            RequestData model = CreateRequestDataMock();
            // As in the cost price group, Lot3 finds no entry, so for that row only the queue
            // check applies.
            DataSheetTotalValues totalValues = model.TotalValues.Find(o => o.LotCode == lotKey);
            if (totalValues != null) totalValues.CeilingPriceTotal = cpTotal;

            target.AddValue("BIO_LotCode", lotKey);
            // The ceiling group reads its old and new values under its own keys rather than the
            // cost price keys.
            target.AddValue("OLD_CeilingPT", oldItemCPT);
            target.AddValue("NEW_CeilingPT", newItemCPT);

            Assert.DoesNotThrow(() =>
            {
                target.UpdateAggregatorCeilingPriceTotal(model, executor);
            });

            // Unchanged or unmatched ceiling totals are expected to enqueue nothing.
            Assert.AreEqual(0, executor.QueueSize);

            if (totalValues != null) Assert.AreEqual(expectedCPTotal, totalValues.CeilingPriceTotal);
        }

        [TestCaseSource("UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        [Test]
        public void UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT,
                                                                     decimal? cpTotal, decimal? expectedCPTotal)
        {
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();
            RequestData model = CreateRequestDataMock();
            DataSheetTotalValues expectedTotalValues = model.TotalValues.Find(o => o.LotCode == IDataSheetHelper.AllLotsCode);
            // The all-lots ceiling total is seeded so the adjustment can be checked against a
            // known start.
            expectedTotalValues.CeilingPriceTotal = cpTotal;

            target.AddValue("BIO_LotCode", IDataSheetHelper.AllLotsCode);
            target.AddValue("OLD_CeilingPT", oldItemCPT);
            target.AddValue("NEW_CeilingPT", newItemCPT);

            Assert.DoesNotThrow(() =>
            {
                target.UpdateAggregatorCeilingPriceTotal(model, executor);
            });

            // A changed ceiling price total is expected to leave exactly one item on the engine
            // queue, unlike the cost and sales price groups, which expect none.
            Assert.AreEqual(1, executor.QueueSize);
            Assert.AreEqual(expectedCPTotal, expectedTotalValues.CeilingPriceTotal);
        }

        /// <summary>
        /// Same rows and meaning as the cost price unchanged-value source, applied to the ceiling
        /// total.
        /// </summary>
        static object[] UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource =
        {
            new object[] {"Lot3", 0.00M, 100.00M, 200.00M, 300.00M},
            new object[] {IDataSheetHelper.AllLotsCode, null, null, 200.00M, 200.00M},
            new object[] {IDataSheetHelper.AllLotsCode, 0.00M, 0.00M, 200.00M, 200.00M},
        };

        /// <summary>
        /// Same arithmetic as the cost price source: starting total minus old plus new, null as
        /// zero. For example, 0 to 100 on 200 gives 300, and 100 to 0 on 200 gives 100.
        /// </summary>
        static object[] UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] {null, 100.00M, 200.00M, 300.00M},
            new object[] {0.00M, 100.00M, 200.00M, 300.00M},
            new object[] {100.00M, null, 200.00M, 100.00M},
            new object[] {100.00M, 0.00M, 200.00M, 100.00M}
        };
        #endregion

        #region UpdateSalesPriceTotal() test methods

        [Test]
        public void UpdateSalesPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // Both arguments are null, so "model" is expected as the reported parameter.
            ExceptionAssert.AssertNullArgumentException("model", () =>
            {
                target.UpdateAggregatorSalesPriceTotal(null, null);
            });
        }

        [Test]
        public void UpdateSalesPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            RequestData model = new RequestData();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // A supplied model with a null engine must report "engine".
            ExceptionAssert.AssertNullArgumentException("engine", () =>
            {
                target.UpdateAggregatorSalesPriceTotal(model, null);
            });
        }

        [TestCaseSource("UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        [Test]
        public void UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued(string lotKey, decimal? oldItemSPT, decimal? newItemSPT,
                                                                     decimal? spTotal, decimal? expectedSPTotal)
        {
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();
            RequestData model = CreateRequestDataMock();
            // Lot3 yields no entry here too, so its expected total is not compared.
            DataSheetTotalValues totalValues = model.TotalValues.Find(o => o.LotCode == lotKey);
            if (totalValues != null) totalValues.SalesPriceTotal = spTotal;

            target.AddValue("BIO_LotCode", lotKey);
            // Sales price values are passed under their own old and new keys.
            target.AddValue("OLD_SalesPT", oldItemSPT);
            target.AddValue("NEW_SalesPT", newItemSPT);

            Assert.DoesNotThrow(() =>
            {
                target.UpdateAggregatorSalesPriceTotal(model, executor);
            });

            // No case in this source is expected to enqueue work.
            Assert.AreEqual(0, executor.QueueSize);

            if (totalValues != null) Assert.AreEqual(expectedSPTotal, totalValues.SalesPriceTotal);
        }

        [TestCaseSource("UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        [Test]
        public void UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemSPT, decimal? newItemSPT,
                                                                     decimal? spTotal, decimal? expectedSPTotal)
        {
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();
            RequestData model = CreateRequestDataMock();
            DataSheetTotalValues expectedTotalValues = model.TotalValues.Find(o => o.LotCode == IDataSheetHelper.AllLotsCode);
            // Only the all-lots sales total is seeded and checked.
            expectedTotalValues.SalesPriceTotal = spTotal;

            target.AddValue("BIO_LotCode", IDataSheetHelper.AllLotsCode);
            target.AddValue("OLD_SalesPT", oldItemSPT);
            target.AddValue("NEW_SalesPT", newItemSPT);

            Assert.DoesNotThrow(() =>
            {
                target.UpdateAggregatorSalesPriceTotal(model, executor);
            });

            // As with cost price totals, a changed sales total is expected to leave the queue
            // empty.
            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(expectedSPTotal, expectedTotalValues.SalesPriceTotal);
        }

        /// <summary>
        /// Same rows as the other unchanged-value sources, applied to the sales total.
        /// </summary>
        static object[] UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource =
        {
            new object[] {"Lot3", 0.00M, 100.00M, 200.00M, 300.00M},
            new object[] {IDataSheetHelper.AllLotsCode, null, null, 200.00M, 200.00M},
            new object[] {IDataSheetHelper.AllLotsCode, 0.00M, 0.00M, 200.00M, 200.00M},
        };

        /// <summary>
        /// Expected sales total is the starting total minus old plus new, null as zero. For
        /// example, 100 to null on 200 gives 100.
        /// </summary>
        static object[] UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] {null, 100.00M, 200.00M, 300.00M},
            new object[] {0.00M, 100.00M, 200.00M, 300.00M},
            new object[] {100.00M, null, 200.00M, 100.00M},
            new object[] {100.00M, 0.00M, 200.00M, 100.00M}
        };

        #endregion

        #region UpdateTotalValues Tests

        [Test]
        public void UpdateTotalValues_NullModel_ThrowsArgumentNullException()
        {
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // Both arguments are null, and the model check is expected to fire first.
            ExceptionAssert.AssertNullArgumentException("model", () =>
            {
                target.UpdateTotalValues(null, null);
            });
        }

        [Test]
        public void UpdateTotalValues_NullExecutor_ThrowsArgumentNullException()
        {
            RequestData model = new RequestData();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // With a model given, the null engine is the argument that must be named.
            ExceptionAssert.AssertNullArgumentException("engine", () =>
            {
                target.UpdateTotalValues(model, null);
            });
        }

        [Test]
        public void UpdateTotalValues_SameLots_NoItemEnqueued()
        {
            ProcedureRequestMathEngine executor = CreateExecutor();
            RequestData model = CreateRequestDataMock();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();

            // Old and new lot keys are equal and no BIO_TotalValues is supplied. The call must
            // still not throw and must enqueue nothing.
            target.AddValue("OLD_LotKey", "Lot1");
            target.AddValue("NEW_LotKey", "Lot1");
            
            Assert.DoesNotThrow(() => { target.UpdateTotalValues(model, executor); });
            Assert.AreEqual(0, executor.QueueSize);
        }

        [Test]
        public void UpdateTotalValues_DifrentLots_ItemEnqueued_Sucess()
        {
            ProcedureRequestMathEngine executor = CreateExecutor();
            RequestData model = CreateRequestDataMock();
            ProcedureRequestDataExecutionItem target = new ProcedureRequestDataExecutionItem();
            // Holds the amounts to move out of the old lot and into the new one: cost 100, ceiling
            // 70, sales 50.
            DataSheetTotalValues oldTotalValue = new DataSheetTotalValues() { CostPriceTotal = 100.00M, CeilingPriceTotal = 70.00M, SalesPriceTotal = 50.00M };
            DataSheetTotalValues previousTotalValue = model.TotalValues.Find(o => o.LotCode == "Lot1");
            DataSheetTotalValues nextTotalValue = model.TotalValues.Find(o => o.LotCode == "Lot2");
            // Lot1 and Lot2 are seeded with known totals so that both the subtraction and the
            // addition can be checked.
            previousTotalValue.CostPriceTotal = 120.00M;
            previousTotalValue.CeilingPriceTotal = 70.00M;
            previousTotalValue.SalesPriceTotal = 50.00M;
            nextTotalValue.CostPriceTotal = 70.00M;
            nextTotalValue.CeilingPriceTotal = 300.00M;
            nextTotalValue.SalesPriceTotal = 400.00M;

            // Old and new lot keys differ, so the item is expected to move the supplied totals
            // from Lot1 to Lot2.
            target.AddValue("OLD_LotKey", "Lot1");
            target.AddValue("NEW_LotKey", "Lot2");
            target.AddValue("BIO_TotalValues", oldTotalValue);

            Assert.DoesNotThrow(() => { target.UpdateTotalValues(model, executor); });

            // A lot change is expected to leave exactly one item on the engine queue.
            Assert.AreEqual(1, executor.QueueSize);
            // Lot1 loses the moved amounts: cost 120 − 100 = 20, ceiling 70 − 70 = 0, sales 50 −
            // 50 = 0.
            Assert.AreEqual(20.00M, previousTotalValue.CostPriceTotal.Value);
            Assert.AreEqual(00.00M, previousTotalValue.CeilingPriceTotal.Value);
            Assert.AreEqual(00.00M, previousTotalValue.SalesPriceTotal.Value);
            // Lot2 gains them: cost 70 + 100 = 170, ceiling 300 + 70 = 370, sales 400 + 50 = 450.
            Assert.AreEqual(170.00M, nextTotalValue.CostPriceTotal.Value);
            Assert.AreEqual(370.00M, nextTotalValue.CeilingPriceTotal.Value);
            Assert.AreEqual(450.00M, nextTotalValue.SalesPriceTotal.Value);
        }

        /// <summary>
        /// Pairs of old and new lot keys. In each pair the two keys differ, and two of the rows
        /// involve the all-lots code on one side.
        /// </summary>
        object[] UpdateTotalValues_UnchangedValues_ItemEnqueued_Sucess_DataSource =
        {
            new object[] {"Lot1", "Lot2"},
            new object[] {"Lot1", IDataSheetHelper.AllLotsCode},
            new object[] {IDataSheetHelper.AllLotsCode, "Lot2"},
        };
        #endregion
    }
}
