using NUnit.Framework;
using LanlaTec.Common.Tests;

// Main NameSpaces to be tested
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using AlneDex.Entities.Marketplace.TenderingSupport;

// Auxiliar NameSpaces to be mocked or necessary for the tests
using AlneDex.ProcurementProcedureProfile.Math.Engine;

namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    [TestFixture]
    public class ProcedureRequestBilItemExecutionItemTests
    {
        #region BEFORE AND AFTER TEST METHODS
        [SetUp]
        public void TestSetUp()
        {
        }

        [TearDown]
        public void TestTearDown()
        {
        }
        #endregion

        #region Mock Methods

        /// <summary>
        /// Each test builds its own engine through the factory so that QueueSize starts empty and
        /// counts only the items queued by the call being tested.
        /// </summary>
        private ProcedureRequestMathEngine CreateExecutor()
        {
            var executor = ProcedureRequestMathEngine.Factory();
            return executor;
        }

        /// <summary>
        /// This mock carries a Request value for quantity and for each unit price and total,
        /// because a quantity change recalculates all three totals and each calculation looks up
        /// its own properties on the line.
        /// </summary>
        private BusinessItemLine CreateQuantityChangedItemMock()
        {
            BusinessItemLine itemMock = new BusinessItemLine
            {
                BusinessItemLinesId = 13,
                Identifier = "DummyItemLine",
                ItemType = ItemLineTypeEnum.Normal
            };

            // The Quantity is used by almost every other mock so it has to be added here.
            BusinessItemLineValue value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.Quantity,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.CostPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.CeilingPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.SalesPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalSalesPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            return itemMock;
        }

        /// <summary>
        /// This mock has only the three values the cost price calculation reads; the ceiling and
        /// sales values are left off so that no other calculation can run against this line.
        /// </summary>
        private BusinessItemLine CreateUpdateCostPriceTotalItemMock()
        {
            BusinessItemLine itemMock = new BusinessItemLine
            {
                BusinessItemLinesId = 13,
                Identifier = "DummyItemLine",
                ItemType = ItemLineTypeEnum.Normal
            };

            // The Quantity and Cost Price values are used on this entity, thus they must be present on the mock
            BusinessItemLineValue value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.Quantity,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.CostPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            return itemMock;
        }

        /// <summary>
        /// This mock has only quantity, ceiling price and the ceiling total, so only the ceiling
        /// calculation has data to work with.
        /// </summary>
        private BusinessItemLine CreateUpdateCeilingPriceTotalItemMock()
        {
            BusinessItemLine itemMock = new BusinessItemLine
            {
                BusinessItemLinesId = 13,
                Identifier = "DummyItemLine",
                ItemType = ItemLineTypeEnum.Normal
            };

            // The Quantity and Ceiling Price values are used on this entity, thus they must be present on the mock
            BusinessItemLineValue value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.Quantity,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.CeilingPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            return itemMock;
        }

        /// <summary>
        /// This mock has only quantity, sales price and the sales total, so only the sales
        /// calculation has data to work with.
        /// </summary>
        private BusinessItemLine CreateUpdateSalesPriceTotalItemMock()
        {
            BusinessItemLine itemMock = new BusinessItemLine
            {
                BusinessItemLinesId = 13,
                Identifier = "DummyItemLine",
                ItemType = ItemLineTypeEnum.Normal
            };

            // The Quantity and Sales Price values are used on this entity, thus they must be present on the mock
            BusinessItemLineValue value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.Quantity,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.SalesPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            value = new BusinessItemLineValue()
            {
                PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalSalesPrice,
                Type = BusinessItemLineValueTypeEnum.Request
            };

            itemMock.Values.Add(value);

            return itemMock;
        }
        #endregion

        #region QuantityChanged

        /// <summary>
        /// Tests if the QuantityChanged method returns an ArgumentNull exception when receiving
        /// a null value as its model.
        /// </summary>
        [Test]
        public void QuantityChanged_NullModel_ThrowsArgumentNullException()
        {
            // Setup
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "model",
                () =>
                {
                    // The model is checked before the engine; since both are null here, the
                    // exception has to name "model" to show that order is kept.
                    item.QuantityChanged(null, null);
                });
        }

        /// <summary>
        /// Tests if the QuantityChanged method returns an ArgumentNull exception when receiving
        /// a null value as its engine.
        /// </summary>
        [Test]
        public void QuantityChanged_NullExecutor_ThrowsArgumentNullException()
        {
            // Setup
            var model = new BusinessItemLine();
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "engine",
                () =>
                {
                    // An empty line passes the model check, so this isolates the check on the
                    // engine parameter.
                    item.QuantityChanged(model, null);
                });
        }

        /// <summary>
        /// Tests if the QuantityChanged method enqueues the proper business model items
        /// (BusinessItemLine) to be analyzed by the next procedure request engine items
        /// (ProcedureRequestMathEngineItem)
        /// </summary>
        [Test]
        public void QuantityChanged_NextItemsEnqueued_Sucess()
        {
            // Setup
            var executor = CreateExecutor();

            var model = CreateQuantityChangedItemMock();

            var item = new ProcedureRequestBilItemExecutionItem();

            // Test & Assert
            Assert.DoesNotThrow(
                () =>
                {
                    item.QuantityChanged(model, executor);
                });

            // Changing the quantity touches three totals: cost, ceiling and sales. Three queued
            // items means each one is recalculated; this holds only because the mock leaves all
            // the totals empty, so every one of them changes.
            Assert.AreEqual(3, executor.QueueSize);
        }
        #endregion

        #region CostPriceChanged

        /// <summary>
        /// Tests if the CostPriceChanged method returns an ArgumentNull exception when receiving
        /// a null value as its model.
        /// </summary>
        [Test]
        public void CostPriceChanged_NullModel_ThrowsArgumentNullException()
        {
            // Setup
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "model",
                () =>
                {
                    // Both arguments are null; the exception has to name "model", which shows it
                    // is checked first.
                    item.CostPriceChanged(null, null);
                });
        }

        /// <summary>
        /// Tests if the CostPriceChanged method returns an ArgumentNull exception when receiving
        /// a null value as its engine.
        /// </summary>
        [Test]
        public void CostPriceChanged_NullExecutor_ThrowsArgumentNullException()
        {
            // Setup
            var model = new BusinessItemLine();
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "engine",
                () =>
                {
                    // An empty line is enough to get past the model check, so only the engine
                    // check can fail.
                    item.CostPriceChanged(model, null);
                });
        }

        /// <summary>
        /// Each row is quantity, unit cost, stored total, expected total. A missing quantity or
        /// unit cost yields a total of 0, so a stored 0 is left unchanged; 10 x 15.5 = 155 matches
        /// a stored 155, so nothing is queued either.
        /// </summary>
        private static object[] UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                null,
                100M,
                0M,
                0M
            },
            new object[]
            {
                4M,
                null,
                0M,
                0M
            },
            new object[]
            {
                10M,
                15.5M,
                155M,
                155M
            }
        };

        /// <summary>
        /// Tests if the CostPriceChanged method does not enqueue any item to be analyzed
        /// by the next procedure request engine items (ProcedureRequestMathEngineItem)
        /// when there's no change in the total cost price value that the entity already
        /// has.
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void CostPriceChanged_UnchangedValues_NoItemEnqueued(decimal? qtd, decimal? costPrice, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Setup
            var executor = CreateExecutor();
            var item = new ProcedureRequestBilItemExecutionItem();

            var model = CreateUpdateCostPriceTotalItemMock();

            // The reference is kept so the assertion below can read the value the engine wrote
            // into this same object.
            var totalCP = model[BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice];
            
            // Both inputs are written after the stored total is captured, so they are in place
            // before the calculation runs. A null here stands for a value that was never entered.
            model[BusinessItemLineValuePropertyTypeEnum.Quantity].NumericValue = qtd;
            model[BusinessItemLineValuePropertyTypeEnum.CostPrice].NumericValue = costPrice;
            totalCP.NumericValue = cpTotal;

            // Test & Assert
            Assert.DoesNotThrow(
                () =>
                {
                    item.CostPriceChanged(model, executor);
                });

            Assert.AreEqual(0, executor.QueueSize);
            // The total is read through the reference taken before the call, so this checks the
            // engine updated the value object already on the line rather than putting a new one in
            // its place. Reading .Value expects the total to be non-null after the call, including
            // when an input was null.
            Assert.AreEqual(expectedCPTotal, totalCP.NumericValue.Value);
        }

        /// <summary>
        /// Same layout as the unchanged-values source, but the stored total differs from the
        /// result: a null input against a stored 400 must reset the total to 0, and 10 x 15.5 = 155
        /// must overwrite a stored 100. Each of these counts as a change and queues exactly one
        /// item.
        /// </summary>
        private static object[] UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                null,
                100M,
                400M,
                0M
            },
            new object[]
            {
                4M,
                null,
                400M,
                0M
            },
            new object[]
            {
                10M,
                15.5M,
                100M,
                155M
            }
        };

        /// <summary>
        /// Tests if the CostPriceChanged method enqueues the proper business model items
        /// (BusinessItemLine) to be analyzed by the next procedure request engine items
        /// (ProcedureRequestMathEngineItem) when there's a change in the total cost price
        /// value that the entity already has.
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void CostPriceChanged_NextItemsEnqueued_Sucess(decimal? qtd, decimal? costPrice, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Setup
            var executor = CreateExecutor();
            var item = new ProcedureRequestBilItemExecutionItem();

            var model = CreateUpdateCostPriceTotalItemMock();

            var totalCP = model[BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice];
            model[BusinessItemLineValuePropertyTypeEnum.Quantity].NumericValue = qtd;
            model[BusinessItemLineValuePropertyTypeEnum.CostPrice].NumericValue = costPrice;
            // The stored total is set to a value that differs from the computed one, so the update
            // has to count as a change.
            totalCP.NumericValue = cpTotal;

            // Test & Assert
            Assert.DoesNotThrow(
                () =>
                {
                    item.CostPriceChanged(model, executor);
                });

            // Exactly one item: a cost price change affects only the cost total, so no other
            // total's follow-up may be queued.
            Assert.AreEqual(1, executor.QueueSize);
            Assert.AreEqual(expectedCPTotal, totalCP.NumericValue.Value);
        }
        #endregion //CostPriceChanged

        #region CeilingPriceChanged

        /// <summary>
        /// Tests if the CeilingPriceChanged method returns an ArgumentNull exception when receiving
        /// a null value as its model.
        /// </summary>
        [Test]
        public void CeilingPriceChanged_NullModel_ThrowsArgumentNullException()
        {
            // Setup
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "model",
                () =>
                {
                    // Both arguments are null; naming "model" proves the model is validated first.
                    item.CeilingPriceChanged(null, null);
                });
        }

        /// <summary>
        /// Tests if the CeilingPriceChanged method returns an ArgumentNull exception when receiving
        /// a null value as its engine.
        /// </summary>
        [Test]
        public void CeilingPriceChanged_NullExecutor_ThrowsArgumentNullException()
        {
            // Setup
            var model = new BusinessItemLine();
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "engine",
                () =>
                {
                    // An empty line passes the model check and leaves only the engine check to
                    // fail.
                    item.CeilingPriceChanged(model, null);
                });
        }

        /// <summary>
        /// Each row is quantity, ceiling price, stored total, expected total. A null operand gives
        /// a total of 0, and 10 x 15.5 = 155 equals the stored 155, so the stored value already
        /// matches and no follow-up work may be queued.
        /// </summary>
        private static object[] UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                null,
                100M,
                0M,
                0M
            },
            new object[]
            {
                4M,
                null,
                0M,
                0M
            },
            new object[]
            {
                10M,
                15.5M,
                155M,
                155M
            }
        };

        /// <summary>
        /// Tests if the CeilingPriceChanged method does not enqueue any item to be analyzed
        /// by the next procedure request engine items (ProcedureRequestMathEngineItem)
        /// when there's no change in the total ceiling price value that the entity already
        /// has.
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void CeilingPriceChanged_UnchangedValues_NoItemEnqueued(decimal? qtd, decimal? ceilingPrice, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Setup
            var executor = CreateExecutor();
            var item = new ProcedureRequestBilItemExecutionItem();

            var model = CreateUpdateCeilingPriceTotalItemMock();

            var totalCeil = model[BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice];
            model[BusinessItemLineValuePropertyTypeEnum.Quantity].NumericValue = qtd;
            model[BusinessItemLineValuePropertyTypeEnum.CeilingPrice].NumericValue = ceilingPrice;
            // The stored ceiling total is chosen to equal what the calculation will produce.
            totalCeil.NumericValue = cpTotal;

            // Test & Assert
            Assert.DoesNotThrow(
                () =>
                {
                    item.CeilingPriceChanged(model, executor);
                });

            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(expectedCPTotal, totalCeil.NumericValue.Value);
        }

        /// <summary>
        /// The stored ceiling total is deliberately wrong here (400 where the result is 0, and 100
        /// where it is 155), so the recalculation must write the new value and queue exactly one
        /// item.
        /// </summary>
        private static object[] UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                null,
                100M,
                400M,
                0M
            },
            new object[]
            {
                4M,
                null,
                400M,
                0M
            },
            new object[]
            {
                10M,
                15.5M,
                100M,
                155M
            }
        };

        /// <summary>
        /// Tests if the CeilingPriceChanged method enqueues the proper business model items
        /// (BusinessItemLine) to be analyzed by the next procedure request engine items
        /// (ProcedureRequestMathEngineItem) when there's a change in the total ceiling price
        /// value that the entity already has.
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void CeilingPriceChanged_NextItemsEnqueued_Sucess(decimal? qtd, decimal? ceilingPrice, decimal? cpTotal, decimal? expectedCPTotal)
        {
            // Setup
            var executor = CreateExecutor();
            var item = new ProcedureRequestBilItemExecutionItem();

            var model = CreateUpdateCeilingPriceTotalItemMock();
            var totalCP = model[BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice];

            model[BusinessItemLineValuePropertyTypeEnum.Quantity].NumericValue = qtd;
            model[BusinessItemLineValuePropertyTypeEnum.CeilingPrice].NumericValue = ceilingPrice;
            // The stored ceiling total is chosen to differ from what the calculation will produce.
            totalCP.NumericValue = cpTotal;

            // Test & Assert
            Assert.DoesNotThrow(
                () =>
                {
                    item.CeilingPriceChanged(model, executor);
                });

            // Exactly one item: only the ceiling total depends on the ceiling price.
            Assert.AreEqual(1, executor.QueueSize);
            Assert.AreEqual(expectedCPTotal, totalCP.NumericValue.Value);
        }
        #endregion //CeilingPriceChanged

        #region SalesPriceChanged

        /// <summary>
        /// Tests if the SalesPriceChanged method returns an ArgumentNull exception when receiving
        /// a null value as its model.
        /// </summary>
        [Test]
        public void SalesPriceChanged_NullModel_ThrowsArgumentNullException()
        {
            // Setup
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "model",
                () =>
                {
                    // Both arguments are null; naming "model" proves the model is validated first.
                    item.SalesPriceChanged(null, null);
                });
        }

        /// <summary>
        /// Tests if the SalesPriceChanged method returns an ArgumentNull exception when receiving
        /// a null value as its engine.
        /// </summary>
        [Test]
        public void SalesPriceChanged_NullExecutor_ThrowsArgumentNullException()
        {
            // Setup
            var model = new BusinessItemLine();
            var item = new ProcedureRequestBilItemExecutionItem();

            ExceptionAssert.AssertNullArgumentException(
                "engine",
                () =>
                {
                    // An empty line passes the model check and leaves only the engine check to
                    // fail.
                    item.SalesPriceChanged(model, null);
                });
        }

        /// <summary>
        /// Each row is quantity, sales price, stored total, expected total. A null quantity or
        /// price makes the total 0, and 10 x 15.5 = 155 equals the stored value, so the total stays
        /// as it is and nothing is queued.
        /// </summary>
        private static object[] UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                null,
                100M,
                0M,
                0M
            },
            new object[]
            {
                4M,
                null,
                0M,
                0M
            },
            new object[]
            {
                10M,
                15.5M,
                155M,
                155M
            }
        };

        /// <summary>
        /// Tests if the SalesPriceChanged method does not enqueue any item to be analyzed
        /// by the next procedure request engine items (ProcedureRequestMathEngineItem)
        /// when there's no change in the total sales price value that the entity already
        /// has.
        /// </summary>
        [Test]
        [TestCaseSource("UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void SalesPriceChanged_UnchangedValues_NoItemEnqueued(decimal? qtd, decimal? salesPrice, decimal? spTotal, decimal? expectedSPTotal)
        {
            // Setup
            var executor = CreateExecutor();
            var item = new ProcedureRequestBilItemExecutionItem();

            var model = CreateUpdateSalesPriceTotalItemMock();

            var totalSP = model[BusinessItemLineValuePropertyTypeEnum.BranchTotalSalesPrice];
            model[BusinessItemLineValuePropertyTypeEnum.Quantity].NumericValue = qtd;
            model[BusinessItemLineValuePropertyTypeEnum.SalesPrice].NumericValue = salesPrice;
            // The stored sales total is chosen to equal what the calculation will produce.
            totalSP.NumericValue = spTotal;

            // Test & Assert
            Assert.DoesNotThrow(
                () =>
                {
                    item.SalesPriceChanged(model, executor);
                });

            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(expectedSPTotal, totalSP.NumericValue.Value);
        }

        /// <summary>
        /// The stored sales total differs from the computed one: a null input turns 400 into 0, and
        /// 10 x 15.5 = 155 replaces 100. Only this difference should queue the single follow-up
        /// item.
        /// </summary>
        private static object[] UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                null,
                100M,
                400M,
                0M
            },
            new object[]
            {
                4M,
                null,
                400M,
                0M
            },
            new object[]
            {
                10M,
                15.5M,
                100M,
                155M
            }
        };

        /// <summary>
        /// Tests if the SalesPriceChanged method enqueues the proper business model items
        /// (BusinessItemLine) to be analyzed by the next procedure request engine items
        /// (ProcedureRequestMathEngineItem) when there's a change in the total sales price
        /// value that the entity already has.
        /// </summary>
        [Test]
        [TestCaseSource("UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void SalesPriceChanged_NextItemsEnqueued_Sucess(decimal? qtd, decimal? salesPrice, decimal? spTotal, decimal? expectedSPTotal)
        {
            // Setup
            var executor = CreateExecutor();
            var item = new ProcedureRequestBilItemExecutionItem();

            var model = CreateUpdateSalesPriceTotalItemMock();
            var totalSP = model[BusinessItemLineValuePropertyTypeEnum.BranchTotalSalesPrice];

            model[BusinessItemLineValuePropertyTypeEnum.Quantity].NumericValue = qtd;
            model[BusinessItemLineValuePropertyTypeEnum.SalesPrice].NumericValue = salesPrice;
            // The stored sales total is chosen to differ from what the calculation will produce.
            totalSP.NumericValue = spTotal;

            // Test & Assert
            Assert.DoesNotThrow(
                () =>
                {
                    item.SalesPriceChanged(model, executor);
                });

            // Exactly one item: only the sales total depends on the sales price.
            Assert.AreEqual(1, executor.QueueSize);
            Assert.AreEqual(expectedSPTotal, totalSP.NumericValue.Value);
        }
        #endregion //SalesPriceChanged
    }
}
