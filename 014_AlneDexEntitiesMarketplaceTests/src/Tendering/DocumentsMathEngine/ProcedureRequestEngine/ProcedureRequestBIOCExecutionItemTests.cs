#region Using statements

// Common Lib
using CodeMadeSimple.Common.Tests;
using NUnit.Framework;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math;
using AlneDex.ProcurementProcedureProfile.Math.Engine;
using Fenlalio.CommonLibrary.Entities;

#endregion Using statements

namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// Test fixture for: <see cref="ProcedureRequestBIOCExecutionItem" />.
    /// </summary>
    [TestFixture]
    public class ProcedureRequestBIOCExecutionItemTests
    {
        #region Test Lifecycle

        /// <summary>
        /// Each test builds its own engine, container and item, so no shared setup is needed.
        /// </summary>
        [SetUp]
        public void TestSetUp()
        {
        }

        /// <summary>
        /// Nothing is kept between tests, so nothing needs to be released.
        /// </summary>
        [TearDown]
        public void TestTearDown()
        {
        }

        #endregion Test Lifecycle

        #region Test Data

        /// <summary>
        /// Data source for: <seealso cref="UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued"/>
        /// </summary>
        private static object[] UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                "Lot3", // Tested Lot Code
                0M, // Old value of CostPriceTotal that was updated
                100M, // New value of CostPriceTotal that was updated
                200M, // Initial value of CostPriceTotal in lot
                300M // Expected value of CostPriceTotal in lot (should not have changed)
            },
            new object[]
            {
                IDataSheetHelper.AllLotsCode, // Tested Lot Code
                null, // Old value of CostPriceTotal that was updated
                null, // New value of CostPriceTotal that was updated
                200M, // Initial value of CostPriceTotal in lot
                200M // Expected value of CostPriceTotal in lot (should not have changed)
            },
            new object[]
            {
                IDataSheetHelper.AllLotsCode, // Tested Lot Code
                0M, // Old value of CostPriceTotal that was updated
                0M, // New value of CostPriceTotal that was updated
                200M, // Initial value of CostPriceTotal in lot
                200M // Expected value of CostPriceTotal in lot (should not have changed)
            },
        };

        /// <summary>
        /// Data source for: <seealso cref="UpdateCostPriceTotal_ChangedValue_NextItemEnqueued"/>
        /// </summary>
        private static object[] UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                // TestCase #1
                null, // Old value of CostPriceTotal that was updated, will be used as null
                100M, // New value of CostPriceTotal that was updated
                200M, // Initial value of CostPriceTotal in lot
                300M // Expected value of CostPriceTotal in lot
            },
            new object[]
            {
                // TestCase #2
                0M, // Old value of CostPriceTotal that was updated
                100M, // New value of CostPriceTotal that was updated
                200M, // Initial value of CostPriceTotal in lot
                300M // Expected value of CostPriceTotal in lot
            },
            new object[]
            {
                // TestCase #3
                100M, // Old value of CostPriceTotal that was updated
                null, // New value of CostPriceTotal that was updated, will be used as null
                200M, // Initial value of CostPriceTotal in lot
                100M // Expected value of CostPriceTotal in lot
            },
            new object[]
            {
                // TestCase #4
                100M, // Old value of CostPriceTotal that was updated
                0M, // New value of CostPriceTotal that was updated
                200M, // Initial value of CostPriceTotal in lot
                100M // Expected value of CostPriceTotal in lot
            },
        };

        /// <summary>
        /// Data source for: <seealso cref="UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued"/>
        /// </summary>
        private static object[] UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                "Lot3", // Tested Lot Code
                0M, // Old value of CeilingPriceTotal that was updated
                100M, // New value of CeilingPriceTotal that was updated
                200M, // Initial value of CeilingPriceTotal in lot
                300M // Expected value of CeilingPriceTotal in lot (should not have changed)
            },
            new object[]
            {
                IDataSheetHelper.AllLotsCode, // Tested Lot Code
                null, // Old value of CeilingPriceTotal that was updated
                null, // New value of CeilingPriceTotal that was updated
                200M, // Initial value of CeilingPriceTotal in lot
                200M // Expected value of CeilingPriceTotal in lot (should not have changed)
            },
            new object[]
            {
                IDataSheetHelper.AllLotsCode, // Tested Lot Code
                0M, // Old value of CeilingPriceTotal that was updated
                0M, // New value of CeilingPriceTotal that was updated
                200M, // Initial value of CeilingPriceTotal in lot
                200M // Expected value of CeilingPriceTotal in lot (should not have changed)
            },
        };

        /// <summary>
        /// Data source for: <seealso cref="UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued"/>
        /// </summary>
        private static object[] UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                // TestCase #1
                null, // Old value of CeilingPriceTotal that was updated, will be used as null
                100M, // New value of CeilingPriceTotal that was updated
                200M, // Initial value of CeilingPriceTotal in lot
                300M // Expected value of CeilingPriceTotal in lot
            },
            new object[]
            {
                // TestCase #2
                0M, // Old value of CeilingPriceTotal that was updated
                100M, // New value of CeilingPriceTotal that was updated
                200M, // Initial value of CeilingPriceTotal in lot
                300M // Expected value of CeilingPriceTotal in lot
            },
            new object[]
            {
                // TestCase #3
                100M, // Old value of CeilingPriceTotal that was updated
                null, // New value of CeilingPriceTotal that was updated, will be used as null
                200M, // Initial value of CeilingPriceTotal in lot
                100M // Expected value of CeilingPriceTotal in lot
            },
            new object[]
            {
                // TestCase #4
                100M, // Old value of CeilingPriceTotal that was updated
                0M, // New value of CeilingPriceTotal that was updated
                200M, // Initial value of CeilingPriceTotal in lot
                100M // Expected value of CeilingPriceTotal in lot
            },
        };

        /// <summary>
        /// Data source for: <seealso cref="UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued"/>
        /// </summary>
        private static object[] UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                "Lot3", // Tested Lot Code
                0M, // Old value of SalesPriceTotal that was updated
                100M, // New value of SalesPriceTotal that was updated
                200M, // Initial value of SalesPriceTotal in lot
                300M // Expected value of SalesPriceTotal in lot (should not have changed)
            },
            new object[]
            {
                IDataSheetHelper.AllLotsCode, // Tested Lot Code
                null, // Old value of SalesPriceTotal that was updated
                null, // New value of SalesPriceTotal that was updated
                200M, // Initial value of SalesPriceTotal in lot
                200M // Expected value of SalesPriceTotal in lot (should not have changed)
            },
            new object[]
            {
                IDataSheetHelper.AllLotsCode, // Tested Lot Code
                0M, // Old value of SalesPriceTotal that was updated
                0M, // New value of SalesPriceTotal that was updated
                200M, // Initial value of SalesPriceTotal in lot
                200M // Expected value of SalesPriceTotal in lot (should not have changed)
            },
        };

        /// <summary>
        /// Data source for: <seealso cref="UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued"/>
        /// </summary>
        private static object[] UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
        {
            new object[]
            {
                // TestCase #1
                null, // Old value of SalesPriceTotal that was updated, will be used as null
                100M, // New value of SalesPriceTotal that was updated
                200M, // Initial value of SalesPriceTotal in lot
                300M // Expected value of SalesPriceTotal in lot
            },
            new object[]
            {
                // TestCase #2
                0M, // Old value of SalesPriceTotal that was updated
                100M, // New value of SalesPriceTotal that was updated
                200M, // Initial value of SalesPriceTotal in lot
                300M // Expected value of SalesPriceTotal in lot
            },
            new object[]
            {
                // TestCase #3
                100M, // Old value of SalesPriceTotal that was updated
                null, // New value of SalesPriceTotal that was updated, will be used as null
                200M, // Initial value of SalesPriceTotal in lot
                100M // Expected value of SalesPriceTotal in lot
            },
            new object[]
            {
                // TestCase #4
                100M, // Old value of SalesPriceTotal that was updated
                0M, // New value of SalesPriceTotal that was updated
                200M, // Initial value of SalesPriceTotal in lot
                100M // Expected value of SalesPriceTotal in lot
            },
        };

        /// <summary>
        /// Data source for: <seealso cref="UpdateLotCode_UnchangedValues_ItemEnqueued_Sucess"/>
        /// </summary>
        private object[] UpdateLotCode_UnchangedValues_ItemEnqueued_Sucess_DataSource = new object[]
        {
            new object[]
            {
                // TestCase #1
                "Lot1", // Old LotCode
                "Lot2", // New LotCode
            },
            new object[]
            {
                // TestCase #2
                "Lot1", // Old LotCode
                IDataSheetHelper.AllLotsCode, // New LotCode
            },
            new object[]
            {
                // TestCase #3
                IDataSheetHelper.AllLotsCode, // Old LotCode
                "Lot2", // New LotCode
            },
        };

        #endregion Test Data

        #region Private Methods

        /// <summary>
        /// Creates the math engine used by the tests.
        /// </summary>
        private ProcedureRequestMathEngine CreateExecutor()
        {
            // Each test builds a new engine, so the queue size it asserts starts empty and counts
            // only work queued by that test.
            ProcedureRequestMathEngine executorResult = ProcedureRequestMathEngine.Factory();
            return executorResult;
        }

        private BusinessItemOutlineContainer CreateContainerMock()
        {
            // The container holds an all-lots entry plus Lot1 and Lot2. Tests that look up any
            // other code get no entry back.
            BusinessItemOutlineContainer result = new BusinessItemOutlineContainer()
            {
                RequestDataDataSheetDivisionsId = 13,
                    // Form DesignEditor that was used when writing the unit tests. // Unique value
                Identifier = "DummyContainer",
                TotalValues = new EntityList<DataSheetTotalValues>()
                {
                    new DataSheetTotalValues()
                    {
                        // The all-lots entry must be present, because the changed-value tests look
                        // it up and write to it without a null check.
                        LotCode = IDataSheetHelper.AllLotsCode
                    },
                    new DataSheetTotalValues()
                    {
                        LotCode = "Lot1"
                    },
                    new DataSheetTotalValues()
                    {
                        LotCode = "Lot2"
                    },
                }
            };

            return result;
        }

        #endregion Private Methods

        #region Test Methods

        /// <summary>
        /// Test method for: <see cref="UpdateCostPriceTotal"/>
        /// e.g. throw exception if model == null
        /// </summary>
        [Test]
        public void UpdateCostPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            // Assemble
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("model", () => testItem.UpdateAggregatorCostPriceTotal(null, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateCostPriceTotal"/>
        /// e.g. throw exception if executor == null
        /// </summary>
        [Test]
        public void UpdateCostPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            // Assemble
            BusinessItemOutlineContainer model = new BusinessItemOutlineContainer();
            // An empty container is enough here, because the engine argument is checked as null
            // and no lot data is needed for that.
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("engine", () => testItem.UpdateAggregatorCostPriceTotal(model, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateCostPriceTotal"/>
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued(
            string lotKey,
            decimal? oldItemCPT,
            decimal? newItemCPT,
            decimal? cpTotal,
            decimal? expectedCPTotal)
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();
            BusinessItemOutlineContainer model = CreateContainerMock();
            // The indexer looks the entry up by lot code. "Lot3" has no entry in the container
            // built below, so the result can be null. In that case only the queue size is checked,
            // which shows that an unknown lot is skipped without throwing.
            DataSheetTotalValues expectedTotalValue = model[lotKey];
            // The starting total is set only when the lot exists. Otherwise the assignment would
            // throw a NullReferenceException before the method under test runs.
            if (expectedTotalValue != null)
            {
                expectedTotalValue.CostPriceTotal = cpTotal;
            }

            // The item's values are passed by key. The lot code key is shared by all three totals,
            // while the old and new keys are specific to the cost price.
            testItem.AddValue("BIO_LotCode", lotKey);
            testItem.AddValue("OLD_CostPT", oldItemCPT);
            testItem.AddValue("NEW_CostPT", newItemCPT);

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateAggregatorCostPriceTotal(model, executor));

            // Assert
            Assert.AreEqual(0, executor.QueueSize);
            // The lot total is compared only when the entry exists. For the two all-lots rows,
            // where old and new are equal (null/null or 0/0), the total must stay at 200.
            if (expectedTotalValue != null)
            {
                Assert.AreEqual(expectedCPTotal, expectedTotalValue.CostPriceTotal);
            }
        }

        /// <summary>
        /// Test method for: <see cref="UpdateCostPriceTotal"/>
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void UpdateCostPriceTotal_ChangedValue_NextItemEnqueued(
            decimal? oldItemCPT,
            decimal? newItemCPT,
            decimal? cpTotal,
            decimal? expectedCPTotal)
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();
            BusinessItemOutlineContainer model = CreateContainerMock();
            // Every changed-value case targets the all-lots entry, which the container built below
            // always contains, so no null check is needed here.
            string lotKey = IDataSheetHelper.AllLotsCode;
            DataSheetTotalValues expectedTotalValue = model[lotKey];
            // The lot total is seeded with 200. The update adds the difference between the new and
            // old item values, treating null as zero: 200 + (100 - 0) = 300, and 200 + (0 - 100) =
            // 100.
            expectedTotalValue.CostPriceTotal = cpTotal;

            testItem.AddValue("BIO_LotCode", lotKey);
            testItem.AddValue("OLD_CostPT", oldItemCPT);
            testItem.AddValue("NEW_CostPT", newItemCPT);

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateAggregatorCostPriceTotal(model, executor));

            // Assert
            Assert.AreEqual(1, executor.QueueSize);
            // Exactly one follow-up item is queued per real change, and the lot total reflects the
            // difference. A null and a zero on the same side lead to the same result in the data
            // rows.
            Assert.AreEqual(expectedCPTotal, expectedTotalValue.CostPriceTotal);
        }

        /// <summary>
        /// Test method for: <see cref="UpdateCeilingPriceTotal"/>
        /// e.g. throw exception if model == null
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            // Assemble
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("model", () => testItem.UpdateAggregatorCeilingPriceTotal(null, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateCeilingPriceTotal"/>
        /// e.g. throw exception if executor == null
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            // Assemble
            BusinessItemOutlineContainer model = new BusinessItemOutlineContainer();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("engine", () => testItem.UpdateAggregatorCeilingPriceTotal(model, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateCeilingPriceTotal"/>
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued(
            string lotKey,
            decimal? oldItemCPT,
            decimal? newItemCPT,
            decimal? cpTotal,
            decimal? expectedCPTotal)
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();
            BusinessItemOutlineContainer model = CreateContainerMock();
            // Same lookup as for the cost price. An unknown lot code yields null and the ceiling
            // total is then left unchecked.
            DataSheetTotalValues expectedTotalValue = model[lotKey];
            if (expectedTotalValue != null)
            {
                expectedTotalValue.CeilingPriceTotal = cpTotal;
            }

            // The ceiling price uses its own old and new keys, but the same lot code key as the
            // other totals.
            testItem.AddValue("BIO_LotCode", lotKey);
            testItem.AddValue("OLD_CeilingPT", oldItemCPT);
            testItem.AddValue("NEW_CeilingPT", newItemCPT);

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateAggregatorCeilingPriceTotal(model, executor));

            // Assert
            Assert.AreEqual(0, executor.QueueSize);
            // For the all-lots rows, old and new are equal, so the seeded 200 must come back
            // unchanged.
            if (expectedTotalValue != null)
            {
                Assert.AreEqual(expectedCPTotal, expectedTotalValue.CeilingPriceTotal);
            }
        }

        /// <summary>
        /// Test method for: <see cref="UpdateCeilingPriceTotal"/>
        /// </summary>
        [Test]
        [TestCaseSource("UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued(
            decimal? oldItemCPT,
            decimal? newItemCPT,
            decimal? cpTotal,
            decimal? expectedCPTotal)
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();
            BusinessItemOutlineContainer model = CreateContainerMock();
            string lotKey = IDataSheetHelper.AllLotsCode;
            DataSheetTotalValues expectedTotalValue = model[lotKey];
            // Starting at 200, a change from null or 0 to 100 gives 300, and a change from 100 to
            // null or 0 gives 100.
            expectedTotalValue.CeilingPriceTotal = cpTotal;

            testItem.AddValue("BIO_LotCode", lotKey);
            testItem.AddValue("OLD_CeilingPT", oldItemCPT);
            testItem.AddValue("NEW_CeilingPT", newItemCPT);

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateAggregatorCeilingPriceTotal(model, executor));

            // Assert
            Assert.AreEqual(1, executor.QueueSize);
            // One queued item and the adjusted ceiling total together show the change was applied
            // once.
            Assert.AreEqual(expectedCPTotal, expectedTotalValue.CeilingPriceTotal);
        }

        /// <summary>
        /// Test method for: <see cref="UpdateSalesPriceTotal"/>
        /// e.g. throw exception if model == null
        /// </summary>
        [Test]
        public void UpdateSalesPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            // Assemble
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("model", () => testItem.UpdateAggregatorSalesPriceTotal(null, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateSalesPriceTotal"/>
        /// e.g. throw exception if executor == null
        /// </summary>
        [Test]
        public void UpdateSalesPriceTotal_NullExecutor_ThrowsArgumentNullException()
        {
            // Assemble
            BusinessItemOutlineContainer model = new BusinessItemOutlineContainer();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("engine", () => testItem.UpdateAggregatorSalesPriceTotal(model, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateSalesPriceTotal"/>
        /// </summary>
        [Test]
        [TestCaseSource("UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
        public void UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued(
            string lotKey,
            decimal? oldItemSPT,
            decimal? newItemSPT,
            decimal? spTotal,
            decimal? expectedSPTotal)
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();
            BusinessItemOutlineContainer model = CreateContainerMock();
            // Same lookup as for the other totals. A missing lot gives null and only the empty
            // queue is asserted.
            DataSheetTotalValues expectedTotalValue = model[lotKey];
            if (expectedTotalValue != null)
            {
                expectedTotalValue.SalesPriceTotal = spTotal;
            }

            // The sales price has its own old and new keys. Mixing them up with the cost or
            // ceiling keys would leave this total unchanged.
            testItem.AddValue("BIO_LotCode", lotKey);
            testItem.AddValue("OLD_SalesPT", oldItemSPT);
            testItem.AddValue("NEW_SalesPT", newItemSPT);

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateAggregatorSalesPriceTotal(model, executor));

            // Assert
            Assert.AreEqual(0, executor.QueueSize);
            // The total is checked only when the lot exists. An equal old and new value must keep
            // it at 200.
            if (expectedTotalValue != null)
            {
                Assert.AreEqual(expectedSPTotal, expectedTotalValue.SalesPriceTotal);
            }
        }

        /// <summary>
        /// Test method for: <see cref="UpdateSalesPriceTotal"/>
        /// </summary>
        [Test]
        [TestCaseSource("UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
        public void UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued(
            decimal? oldItemSPT,
            decimal? newItemSPT,
            decimal? spTotal,
            decimal? expectedSPTotal)
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();
            BusinessItemOutlineContainer model = CreateContainerMock();
            string lotKey = IDataSheetHelper.AllLotsCode;
            DataSheetTotalValues expectedTotalValue = model[lotKey];
            // Starting at 200: 200 + 100 - 0 = 300, or 200 + 0 - 100 = 100, with null read as
            // zero.
            expectedTotalValue.SalesPriceTotal = spTotal;

            testItem.AddValue("BIO_LotCode", lotKey);
            testItem.AddValue("OLD_SalesPT", oldItemSPT);
            testItem.AddValue("NEW_SalesPT", newItemSPT);

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateAggregatorSalesPriceTotal(model, executor));

            // Assert
            Assert.AreEqual(1, executor.QueueSize);
            // One queued item plus the expected total shows the difference was applied once.
            Assert.AreEqual(expectedSPTotal, expectedTotalValue.SalesPriceTotal);
        }

        /// <summary>
        /// Test method for: <see cref="UpdateLotCode"/>
        /// </summary>
        [Test]
        public void UpdateLotCode_NullModel_ThrowsArgumentNullException()
        {
            // Assemble
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("model", () => testItem.UpdateTotalValues(null, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateLotCode"/>
        /// e.g. throw exception if executor == null
        /// </summary>
        [Test]
        public void UpdateLotCode_NullExecutor_ThrowsArgumentNullException()
        {
            // Assemble
            BusinessItemOutlineContainer model = new BusinessItemOutlineContainer();
            // The move must reject a null engine, reported under the parameter name "engine", even
            // when a model is given.
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // Act & Assert
            ExceptionAssert.AssertNullArgumentException("engine", () => testItem.UpdateTotalValues(model, null));
        }

        /// <summary>
        /// Test method for: <see cref="UpdateLotCode"/>
        /// e.g. same lot key as already existing
        /// </summary>
        [Test]
        public void UpdateLotCode_SameLots_NoItemEnqueued()
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            BusinessItemOutlineContainer model = CreateContainerMock();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();
            // Old and new lot codes are equal, so the move has nothing to shift and must queue no
            // follow-up work. No totals are given because nothing should be read or changed.
            testItem.AddValue("OLD_LotKey", "Lot1");
            testItem.AddValue("NEW_LotKey", "Lot1");

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateTotalValues(model, executor));

            // Assert
            Assert.AreEqual(0, executor.QueueSize);
        }

        /// <summary>
        /// Test method for: <see cref="UpdateLotCode"/>
        /// e.g. different lot key as already existing
        /// </summary>
        [Test]
        public void UpdateLotCode_DifrentLots_ItemEnqueued_Sucess()
        {
            // Assemble
            ProcedureRequestMathEngine executor = CreateExecutor();
            // This test needs the Lot1 and Lot2 entries, which only the prepared container
            // provides.
            BusinessItemOutlineContainer model = CreateContainerMock();
            ProcedureRequestBIOCExecutionItem testItem = new ProcedureRequestBIOCExecutionItem();

            // These are the item's own totals that travel with it. They are deliberately unequal
            // (100, 70, 50) so that a mix-up between cost, ceiling and sales totals shows up in
            // the asserts.
            DataSheetTotalValues itemTotalValues = new DataSheetTotalValues()
            {
                CostPriceTotal = 100,
                CeilingPriceTotal = 70,
                SalesPriceTotal = 50,
            };

            DataSheetTotalValues expectedTotalValueLot1 = model["Lot1"];
            DataSheetTotalValues expectedTotalValueLot2 = model["Lot2"];

            // Lot1 starts at or above the item's totals, so subtracting them gives 20 and two
            // exact zeros instead of negative numbers.
            expectedTotalValueLot1.CostPriceTotal = 120M;
            expectedTotalValueLot1.CeilingPriceTotal = 70M;
            expectedTotalValueLot1.SalesPriceTotal = 50M;

            // Lot2 gets starting values unlike Lot1's, so each sum in the asserts can only come
            // from adding to this lot.
            expectedTotalValueLot2.CostPriceTotal = 70M;
            expectedTotalValueLot2.CeilingPriceTotal = 300M;
            expectedTotalValueLot2.SalesPriceTotal = 400M;

            // The move reads these three keys, under names other than the ones the price total
            // updates use. Renaming a key in the tested class without changing it here would leave
            // the value unset.
            testItem.AddValue("OLD_LotKey", "Lot1");
            testItem.AddValue("NEW_LotKey", "Lot2");
            testItem.AddValue("BIO_TotalValues", itemTotalValues);

            // Act
            Assert.DoesNotThrow(() => testItem.UpdateTotalValues(model, executor));

            // Assert
            Assert.AreEqual(1, executor.QueueSize);
            // The item's totals (100, 70, 50) are subtracted from the old lot: 120 - 100 = 20, 70
            // - 70 = 0 and 50 - 50 = 0. A zero result must stay a value, because .Value is read
            // here and would throw on null.
            Assert.AreEqual(20M, expectedTotalValueLot1.CostPriceTotal.Value);
            Assert.AreEqual(0M, expectedTotalValueLot1.CeilingPriceTotal.Value);
            Assert.AreEqual(0M, expectedTotalValueLot1.SalesPriceTotal.Value);

            // The same item totals are added to the new lot: 70 + 100 = 170, 300 + 70 = 370 and
            // 400 + 50 = 450. Together with the Lot1 checks this shows the move subtracts from one
            // lot and adds to the other, rather than overwriting either.
            Assert.AreEqual(170M, expectedTotalValueLot2.CostPriceTotal.Value);
            Assert.AreEqual(370M, expectedTotalValueLot2.CeilingPriceTotal.Value);
            Assert.AreEqual(450M, expectedTotalValueLot2.SalesPriceTotal.Value);
        }

        #endregion Test Methods
    }
}
