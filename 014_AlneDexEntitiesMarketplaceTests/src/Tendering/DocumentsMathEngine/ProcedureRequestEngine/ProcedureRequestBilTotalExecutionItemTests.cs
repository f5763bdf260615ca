/*
 * Tests how the total-line execution item folds one line's old and new price figures into a total
 * line, for cost, ceiling and sales price totals. Each test builds a total line holding a single
 * value of one price kind and seeds its current total. It stores the old and new figures on the
 * item under "OLD_"/"NEW_" keys, then calls the matching Update method with an engine. The
 * expected results show the total moving by new minus old, with null counted as zero. Exactly one
 * follow-up item lands on the engine's queue when the figures differ, and none when they match.
 */
using CodeMadeSimple.Common.Tests;
using guid = System.Guid;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using AlneDex.ProcurementProcedureProfile.Math.Common;
using NUnit.Framework;
using System;
using AlneDex.ProcurementProcedureProfile.Math.Engine;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// All three price kinds use one test pattern; only the mock builder, the key pair and the
    /// Update method differ, so a change to one group usually needs the same change in the other
    /// two.
    /// </summary>
    [TestFixture]
    public class ProcedureRequestBilTotalExecutionItemTests
    {
        [SetUp]
        public void TestSetUp()
        {
        }

        [TearDown]
        public void TestTearDown()
        {
        }


        private ProcedureRequestMathEngine CreateExecutor()
        {
            // Called once per test, and QueueSize is asserted as 0 or 1 afterwards, so those
            // checks hold only if the returned engine starts with an empty queue.
            ProcedureRequestMathEngine result = ProcedureRequestMathEngine.Factory();
            return result;
        }

        /// <summary>
        /// Builds a total line whose only value is a cost price total, so the test's indexer lookup
        /// resolves to it; NumericValue is left unset here and seeded by each test.
        /// </summary>
        BusinessItemLine CreateUpdateCostPriceTotalGrandTotalMock()
        {
            // Updating the total of a total and grand total rows.
            BusinessItemLine model = new BusinessItemLine
            {
                BusinessItemTotalLineId = 13,
                Identifier = "DummyTotalLine",
                ItemType = ItemLineTypeEnum.TotalLine,
                Values =
                {
                    new BusinessItemLineValue
                    {
                        // This PropertyType has to match the one the test reads through the
                        // indexer, or the assertions would look at a value other than the one
                        // UpdateCostPriceTotal changes.
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.CostPriceTotal,
                        Type = BusinessItemLineValueTypeEnum.QuantityValue
                    }
                }
            };

            return model;
        }

        /// <summary>
        /// Same shape as the cost price mock, but its only value is a ceiling price total.
        /// </summary>
        BusinessItemLine CreateUpdateCeilingPriceTotalGrandTotalMock()
        {
            // Updating the total of a total and grand total rows.
            BusinessItemLine model = new BusinessItemLine
            {
                BusinessItemTotalLineId = 13,
                Identifier = "DummyTotalLine",
                ItemType = ItemLineTypeEnum.TotalLine,
                Values =
                {
                    new BusinessItemLineValue
                    {
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.CeilingPriceTotal,
                        Type = BusinessItemLineValueTypeEnum.QuantityValue
                    }
                }
            };

            return model;
        }

        /// <summary>
        /// Same shape again, carrying only a sales price total.
        /// </summary>
        BusinessItemLine CreateUpdateSalesPriceTotalGrandTotalMock()
        {
            // Updating the total of a total and grand total rows.
            BusinessItemLine model = new BusinessItemLine
            {
                BusinessItemTotalLineId = 13,
                Identifier = "DummyTotalLine",
                ItemType = ItemLineTypeEnum.TotalLine,
                Values =
                {
                    new BusinessItemLineValue
                    {
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.SalesPriceTotal,
                        Type = BusinessItemLineValueTypeEnum.QuantityValue
                    }
                }
            };

            return model;
        }

        /// <summary>
        /// Each row is { old item total, new item total, current line total, expected line total };
        /// null to null and 0 to 0 both count as no change, so the total stays at 200.
        /// </summary>
        static object[] UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource =
        {
            new object[] { null, null, 200m, 200m },
            new object[] { 0m, 0m, 200m, 200m },
        };
        
        /// <summary>
        /// The expected total is current plus new minus old with null taken as zero: null to 100
        /// gives 200 + 100 − 0 = 300, and 100 to null gives 200 + 0 − 100 = 100; the null and 0
        /// rows give the same result.
        /// </summary>
        static object[] UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] { null, 100m, 200m, 300m},
            new object[] { 0m, 100m, 200m, 300m },
            new object[] { 100m, null, 200m, 100m},
            new object[] { 100m, 0m, 200m, 100m }
        };

        [Test]
        public void UpdateCostPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();

            // Both arguments are null, yet the expected parameter name is "model", so the model
            // must be checked before the engine.
            ExceptionAssert.AssertNullArgumentException("model", () => item.UpdateCostPriceTotal(null, null));
        }

        [Test]
        public void UpdateCostPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            // An empty line with no values is enough, since the engine check has to fail before
            // any value is looked up.
            var updated = new BusinessItemLine();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();

            ExceptionAssert.AssertNullArgumentException("engine", () => item.UpdateCostPriceTotal(updated, null));
        }


        /// <summary>
        /// Runs once per data source row, binding the four row items to the parameters in order.
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Create Engine
            var executor = CreateExecutor();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();
            
            var model = CreateUpdateCostPriceTotalGrandTotalMock();

            // The indexer hands back the line's value object; the assertion after the call reads
            // this same reference, so the new total must be written into it.
            var totalLineCPT = model[BusinessItemLineValuePropertyTypeEnum.CostPriceTotal];

            // Seeds the running total that the change is applied to.
            totalLineCPT.NumericValue = cpTotal;
                
            // Both keys must be set before the call; the ceiling and sales tests use their own key
            // pairs.
            item.AddValue("OLD_CostPT", oldItemCPT);
            item.AddValue("NEW_CostPT", newItemCPT);

            // No item is queued because CPT value is not changed.
            Assert.DoesNotThrow(() => item.UpdateCostPriceTotal(model, executor));

            // Zero means equal figures enqueue nothing further.
            Assert.AreEqual(0, executor.QueueSize);
            // The total keeps its seeded 200.
            Assert.AreEqual(expectedCPTotal, totalLineCPT.NumericValue);
        }
                
        [Test]
        [TestCaseSource("UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void UpdateCostPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Create Engine
            var executor = CreateExecutor();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();
            
            var model = CreateUpdateCostPriceTotalGrandTotalMock();

            var totalLineCPT = model[BusinessItemLineValuePropertyTypeEnum.CostPriceTotal];

            // Seeds the total that new minus old is added to.
            totalLineCPT.NumericValue = cpTotal;
                
            item.AddValue("OLD_CostPT", oldItemCPT);
            item.AddValue("NEW_CostPT", newItemCPT);

            // We need at least one item in the queue because CPT value is changed.
            Assert.DoesNotThrow(() => item.UpdateCostPriceTotal(model, executor));

            // Exactly one follow-up item is expected, not merely at least one.
            Assert.AreEqual(1, executor.QueueSize);
            // For the row { 100, 0, 200, 100 }: 200 + 0 − 100 = 100.
            Assert.AreEqual(expectedCPTotal, totalLineCPT.NumericValue);
        }

        #region CeilingPrice
        /// <summary>
        /// Same rows as the cost price table, applied to ceiling price totals.
        /// </summary>
        static object[] UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource =
        {
            new object[] { null, null, 200m, 200m },
            new object[] { 0m, 0m, 200m, 200m },
        };
        
        /// <summary>
        /// For example { 0, 100, 200, 300 }: 200 + 100 − 0 = 300.
        /// </summary>
        static object[] UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] { null, 100m, 200m, 300m},
            new object[] { 0m, 100m, 200m, 300m },
            new object[] { 100m, null, 200m, 100m},
            new object[] { 100m, 0m, 200m, 100m }
        };

        [Test]
        public void UpdateCeilingPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();

            // As with cost, both arguments are null and "model" must be the name reported.
            ExceptionAssert.AssertNullArgumentException("model", () => item.UpdateCeilingPriceTotal(null, null));
        }

        [Test]
        public void UpdateCeilingPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            // A bare line suffices because the engine is rejected before any value is read.
            var updated = new BusinessItemLine();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();

            ExceptionAssert.AssertNullArgumentException("engine", () => item.UpdateCeilingPriceTotal(updated, null));
        }
                
        [Test]
        [TestCaseSource("UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Create Engine
            var executor = CreateExecutor();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();
            
            var model = CreateUpdateCeilingPriceTotalGrandTotalMock();

            // Reads the ceiling price total value that UpdateCeilingPriceTotal is expected to
            // change in place.
            var totalLineCPT = model[BusinessItemLineValuePropertyTypeEnum.CeilingPriceTotal];

            totalLineCPT.NumericValue = cpTotal;
                
            // Ceiling figures use their own key pair, distinct from the cost and sales keys.
            item.AddValue("OLD_CeilingPT", oldItemCPT);
            item.AddValue("NEW_CeilingPT", newItemCPT);

            // No item is queued because CPT value is not changed.
            Assert.DoesNotThrow(() => item.UpdateCeilingPriceTotal(model, executor));

            // Matching figures must leave the queue empty.
            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(expectedCPTotal, totalLineCPT.NumericValue);
        }

        [Test]
        [TestCaseSource("UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Create Engine
            var executor = CreateExecutor();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();
            
            var model = CreateUpdateCeilingPriceTotalGrandTotalMock();

            var totalLineCPT = model[BusinessItemLineValuePropertyTypeEnum.CeilingPriceTotal];

            totalLineCPT.NumericValue = cpTotal;
                
            item.AddValue("OLD_CeilingPT", oldItemCPT);
            item.AddValue("NEW_CeilingPT", newItemCPT);

            // We need at least one item in the queue because CPT value is changed.
            Assert.DoesNotThrow(() => item.UpdateCeilingPriceTotal(model, executor));

            // One queued item per changed ceiling figure.
            Assert.AreEqual(1, executor.QueueSize);
            // For the row { null, 100, 200, 300 }: null counts as 0, so 200 + 100 = 300.
            Assert.AreEqual(expectedCPTotal, totalLineCPT.NumericValue);
        }
        #endregion CeilingPrice

        #region SalesPrice
        /// <summary>
        /// Same no-change rows, applied to sales price totals.
        /// </summary>
        static object[] UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource =
        {
            new object[] { null, null, 200m, 200m },
            new object[] { 0m, 0m, 200m, 200m },
        };
        
        /// <summary>
        /// For example { 100, null, 200, 100 }: null counts as 0, so 200 + 0 − 100 = 100.
        /// </summary>
        static object[] UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource =
        {
            new object[] { null, 100m, 200m, 300m},
            new object[] { 0m, 100m, 200m, 300m },
            new object[] { 100m, null, 200m, 100m},
            new object[] { 100m, 0m, 200m, 100m }
        };

        [Test]
        public void UpdateSalesPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();

            // Again the model check has to come first when both arguments are null.
            ExceptionAssert.AssertNullArgumentException("model", () => item.UpdateSalesPriceTotal(null, null));
        }

        [Test]
        public void UpdateSalesPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            var updated = new BusinessItemLine();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();

            // The model here is non-null but empty, so only the engine can be reported.
            ExceptionAssert.AssertNullArgumentException("engine", () => item.UpdateSalesPriceTotal(updated, null));
        }


        [Test]
        [TestCaseSource("UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued(decimal? oldItemSPT, decimal? newItemSPT, decimal? spTotal, decimal? expectedSPTotal)
        {
            // Create Engine
            var executor = CreateExecutor();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();
            
            var model = CreateUpdateSalesPriceTotalGrandTotalMock();

            // Reads the sales price total value that the call should update in place.
            var totalLineSPT = model[BusinessItemLineValuePropertyTypeEnum.SalesPriceTotal];

            totalLineSPT.NumericValue = spTotal;
                
            // Sales figures use their own key pair.
            item.AddValue("OLD_SalesPT", oldItemSPT);
            item.AddValue("NEW_SalesPT", newItemSPT);

            // No item is queued because SPT value is not changed.
            Assert.DoesNotThrow(() => item.UpdateSalesPriceTotal(model, executor));

            // No follow-up work is queued when old and new sales totals match.
            Assert.AreEqual(0, executor.QueueSize);
            // The seeded 200 is left untouched.
            Assert.AreEqual(expectedSPTotal, totalLineSPT.NumericValue);
        }
                
        [Test]
        [TestCaseSource("UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemSPT, decimal? newItemSPT, decimal? spTotal, decimal? expectedSPTotal)
        {
            // Create Engine
            var executor = CreateExecutor();

            // Create instance
            var item = new ProcedureRequestBilTotalExecutionItem();
            
            var model = CreateUpdateSalesPriceTotalGrandTotalMock();

            var totalLineSPT = model[BusinessItemLineValuePropertyTypeEnum.SalesPriceTotal];

            totalLineSPT.NumericValue = spTotal;
                
            item.AddValue("OLD_SalesPT", oldItemSPT);
            item.AddValue("NEW_SalesPT", newItemSPT);

            // We need at least one item in the queue because SPT value is changed.
            Assert.DoesNotThrow(() => item.UpdateSalesPriceTotal(model, executor));

            // A changed sales total queues exactly one follow-up item.
            Assert.AreEqual(1, executor.QueueSize);
            // For the row { 0, 100, 200, 300 }: 200 + 100 − 0 = 300.
            Assert.AreEqual(expectedSPTotal, totalLineSPT.NumericValue);
        }
        #endregion SalesPrice
    }
    
}
