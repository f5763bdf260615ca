/*
 * Checks how a section execution item applies an item's old and new price values, or a lot change,
 * to a BusinessItemOutline's per-lot DataSheetTotalValues rows, and whether it adds work to a
 * ProcedureRequestMathEngine. Each test builds a fresh engine from the factory and an outline with
 * total rows keyed by lot code. It then loads the item through AddValue under named keys such as
 * OLD_CostPT or BIO_LotCode and calls one update method. Results are read back through the
 * outline's lot-code indexer and the engine's QueueSize, where 0 means the call queued nothing and
 * 1 means it queued one item. Every update method is expected to reject a null model before a null
 * engine.
 */
#region Using directives
using System;
using AlneDex.Entities.Marketplace.Common;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Math.Engine;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities;
using CodeMadeSimple.Common.Tests;
#endregion
namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
	/// <summary>
	/// Nothing is shared between tests: each one creates its own engine, outline and item, so no
	/// case sees a queue or totals left behind by another.
	/// </summary>
	[TestFixture]
	public class ProcedureRequestBIOSectionExecutionItemTests
	{
		[SetUp]
		public void TestSetUp()
		{
			// Run before every test
		}

		[TearDown]
		public void TestTearDown()
		{
			// Run after every test
		}


		/*
		 * UpdateCostPriceTotal
		 */
		private static object[] UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
		{
			new object[]{ null, null, new decimal(200), new decimal(200)},
			new object[]{ new decimal(0), new decimal(0), new decimal(200), new decimal(200)}
		};

		/// <summary>
		/// Each row holds the old item value, the new item value, the starting section total and
		/// the expected total. The expected total is start minus old plus new, with null read as
		/// zero: null to 100 on 200 gives 300, and 100 to null gives 200 - 100 = 100. The unchanged
		/// source above pairs null with null and 0 with 0, where 200 must stay 200.
		/// </summary>
		private static object[] UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
		{
			new object[]{ null, new decimal(100), new decimal(200), new decimal(300)},
			new object[]{ new decimal(0), new decimal(100), new decimal(200), new decimal(300)},
			new object[]{ new decimal(100), null, new decimal(200), new decimal(100)},
			new object[]{ new decimal(100), new decimal(0), new decimal(200), new decimal(100)}
		};

		/// <summary>
		/// The unchanged-value tests expect QueueSize 0 after the call, so an engine fresh from the
		/// factory must start with an empty queue for the counts to mean what the tests assert.
		/// </summary>
		private ProcedureRequestMathEngine CreateEngine()
		{
			ProcedureRequestMathEngine executor = ProcedureRequestMathEngine.Factory();
			return executor;
		}

		/// <summary>
		/// Gives the outline exactly one total row, keyed by IDataSheetHelper.AllLotsCode, so the
		/// price tests can fetch it through the indexer. The outline's own LotCode is left unset,
		/// and the lot-code tests assign it themselves.
		/// </summary>
		private BusinessItemOutline CreateOutlineMock()
		{
			BusinessItemOutline bio = new BusinessItemOutline();
			bio.BusinessItemOutlineContainerOutlinesId = 13;
			bio.Identifier = "DummySectionOutline";
			bio.Type = OutlineTypeEnum.Section;
			bio.TotalValues = new EntityList<DataSheetTotalValues>();
			bio.TotalValues.Add(new DataSheetTotalValues()
				                    {
					                    LotCode = IDataSheetHelper.AllLotsCode
				                    });
			return bio;
		}

		/// <summary>
		/// Unlike CreateOutlineMock, this sets Id and the outline's own LotCode but leaves
		/// TotalValues unset, so every caller must assign the full row list before exercising the
		/// item.
		/// </summary>
		private BusinessItemOutline CreateSectionMock(string lotKey)
		{
			BusinessItemOutline bio = new BusinessItemOutline();
			bio.Id = 666;
			bio.BusinessItemOutlineContainerOutlinesId = 13;
			bio.Identifier = "DummySectionOutline";
			bio.Type = OutlineTypeEnum.Section;
			bio.LotCode = lotKey;
			return bio;
		}

		/// <summary>
		/// Both arguments are null here and the expected parameter name is model, so the model
		/// check has to run before the engine check.
		/// </summary>
		[Test]
		public void UpdateCostPriceTotal_NullModel_ThrowsArgumentNullException()
		{
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("model",
				() => { item.UpdateAggregatorCostPriceTotal(null, null); });
		}

		/// <summary>
		/// A bare outline passes the model check and isolates the engine check. The call must throw
		/// before it reads TotalValues, which this outline never has set.
		/// </summary>
		[Test]
		public void UpdateCostPriceTotal_NullExecutor_ThrowsArgumentNullException()
		{
			BusinessItemOutline model = new BusinessItemOutline();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("engine",
				() => { item.UpdateAggregatorCostPriceTotal(model, null); });
		}


		/// <summary>
		/// Runs each unchanged row, where old and new are equal (null with null, or 0 with 0). The
		/// AllLots total must stay at 200 and the engine queue must stay empty.
		/// </summary>
		[Test, TestCaseSource("UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
		public void UpdateCostPriceTotal_UnchangedValues_NoItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT,
		                                                                decimal? cpTotal, decimal? expectedCPTotal)
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			BusinessItemOutline model = CreateOutlineMock();
			// The row fetched here is the one asserted on after the call, so the expected totals
			// only hold if the method writes to this same row object.
			DataSheetTotalValues totalValueToBeChanged = model[IDataSheetHelper.AllLotsCode];
			totalValueToBeChanged.CostPriceTotal = cpTotal;
			item.AddValue("OLD_CostPT", oldItemCPT);
			item.AddValue("NEW_CostPT", newItemCPT);
			Assert.DoesNotThrow(() => { item.UpdateAggregatorCostPriceTotal(model, executor); });
			// Zero means the call added nothing to the engine's queue when old and new values
			// match.
			Assert.AreEqual(0, executor.QueueSize);
			Assert.AreEqual(expectedCPTotal, totalValueToBeChanged.CostPriceTotal);
		}

		/// <summary>
		/// Every row here differs between old and new, so the call must both shift the total by new
		/// minus old and queue exactly one item.
		/// </summary>
		[Test, TestCaseSource("UpdateCostPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
		public void UpdateCostPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, decimal? cpTotal,
		                                                               decimal? expectedCPTotal)
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			BusinessItemOutline model = CreateOutlineMock();
			DataSheetTotalValues totalValueToBeChanged = model[IDataSheetHelper.AllLotsCode];
			totalValueToBeChanged.CostPriceTotal = cpTotal;
			item.AddValue("OLD_CostPT", oldItemCPT);
			item.AddValue("NEW_CostPT", newItemCPT);
			Assert.DoesNotThrow(() => { item.UpdateAggregatorCostPriceTotal(model, executor); });
			// One queued item is expected even when the new value is null or 0, because the old
			// value 100 still differs from it.
			Assert.AreEqual(1, executor.QueueSize);
			// Worked case: start 200, OLD_CostPT 0, NEW_CostPT 100 gives 200 - 0 + 100 = 300.
			Assert.AreEqual(expectedCPTotal, totalValueToBeChanged.CostPriceTotal);
		}

		/*
		 * UpdateCeilingPriceTotal
		 */
		private static object[] UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
		{
			new object[]{ null, null, new decimal(200), new decimal(200)},
			new object[]{ new decimal(0), new decimal(0), new decimal(200), new decimal(200)}
		};

		/// <summary>
		/// Same rows as the cost price source, so the ceiling total follows the same rule. A total
		/// of 200 with null replaced by 100 becomes 300, and 200 with 100 replaced by null becomes
		/// 100.
		/// </summary>
		private static object[] UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
		{
			new object[]{ null, new decimal(100), new decimal(200), new decimal(300)},
			new object[]{ new decimal(0), new decimal(100), new decimal(200), new decimal(300)},
			new object[]{ new decimal(100), null, new decimal(200), new decimal(100)},
			new object[]{ new decimal(100), new decimal(0), new decimal(200), new decimal(100)}
		};

		/// <summary>
		/// Mirrors the cost price null-model case for the ceiling method: model is checked before
		/// engine.
		/// </summary>
		[Test]
		public void UpdateCeilingPriceTotal_NullModel_ThrowsArgumentNullException()
		{
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("model",
				() => { item.UpdateAggregatorCeilingPriceTotal(null, null); });
		}

		/// <summary>
		/// The engine check must fire on a bare outline with no total rows.
		/// </summary>
		[Test]
		public void UpdateCeilingPriceTotal_NullExecutor_ThrowsArgumentNullException()
		{
			BusinessItemOutline model = new BusinessItemOutline();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("engine",
				() => { item.UpdateAggregatorCeilingPriceTotal(model, null); });
		}

		/// <summary>
		/// The old and new values are equal here, so the ceiling total must stay at 200 and no item
		/// may be queued.
		/// </summary>
		[Test, TestCaseSource("UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
		public void UpdateCeilingPriceTotal_UnchangedValues_NoItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT,
		                                                                decimal? cpTotal, decimal? expectedCPTotal)
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			BusinessItemOutline model = CreateOutlineMock();
			DataSheetTotalValues totalValueToBeChanged = model[IDataSheetHelper.AllLotsCode];
			totalValueToBeChanged.CeilingPriceTotal = cpTotal;
			// The inputs go in under OLD_CeilingPT and NEW_CeilingPT, and the assertion reads
			// CeilingPriceTotal, so only that field of the row is under test.
			item.AddValue("OLD_CeilingPT", oldItemCPT);
			item.AddValue("NEW_CeilingPT", newItemCPT);
			Assert.DoesNotThrow(() => { item.UpdateAggregatorCeilingPriceTotal(model, executor); });
			Assert.AreEqual(0, executor.QueueSize);
			Assert.AreEqual(expectedCPTotal, totalValueToBeChanged.CeilingPriceTotal);
		}

		/// <summary>
		/// A change in the ceiling value must adjust CeilingPriceTotal by new minus old and queue
		/// exactly one item.
		/// </summary>
		[Test, TestCaseSource("UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
		public void UpdateCeilingPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemCPT, decimal? newItemCPT, decimal? cpTotal,
		                                                               decimal? expectedCPTotal)
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			BusinessItemOutline model = CreateOutlineMock();
			DataSheetTotalValues totalValueToBeChanged = model[IDataSheetHelper.AllLotsCode];
			totalValueToBeChanged.CeilingPriceTotal = cpTotal;
			item.AddValue("OLD_CeilingPT", oldItemCPT);
			item.AddValue("NEW_CeilingPT", newItemCPT);
			Assert.DoesNotThrow(() => { item.UpdateAggregatorCeilingPriceTotal(model, executor); });
			// Worked case: start 200, OLD_CeilingPT 100, NEW_CeilingPT 0 gives 200 - 100 + 0 =
			// 100, with one queued item.
			Assert.AreEqual(1, executor.QueueSize);
			Assert.AreEqual(expectedCPTotal, totalValueToBeChanged.CeilingPriceTotal);
		}

		/*
		 * UpdateSalesPriceTotal
		 */
		private static object[] UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource = new object[]
		{
			new object[]{ null, null, new decimal(200), new decimal(200)},
			new object[]{ new decimal(0), new decimal(0), new decimal(200), new decimal(200)}
		};

		/// <summary>
		/// Same rows again, applied to SalesPriceTotal: for example 0 to 100 on 200 gives 300.
		/// </summary>
		private static object[] UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource = new object[]
		{
			new object[]{ null, new decimal(100), new decimal(200), new decimal(300)},
			new object[]{ new decimal(0), new decimal(100), new decimal(200), new decimal(300)},
			new object[]{ new decimal(100), null, new decimal(200), new decimal(100)},
			new object[]{ new decimal(100), new decimal(0), new decimal(200), new decimal(100)}
		};

		/// <summary>
		/// The sales method shares the same argument order rule: a null model is reported before a
		/// null engine.
		/// </summary>
		[Test]
		public void UpdateSalesPriceTotal_NullModel_ThrowsArgumentNullException()
		{
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("model",
				() => { item.UpdateAggregatorSalesPriceTotal(null, null); });
		}

		/// <summary>
		/// The engine check must fire on a bare outline with no total rows.
		/// </summary>
		[Test]
		public void UpdateSalesPriceTotal_NullExecutor_ThrowsArgumentNullException()
		{
			BusinessItemOutline model = new BusinessItemOutline();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("engine",
				() => { item.UpdateAggregatorSalesPriceTotal(model, null); });
		}

		/// <summary>
		/// Equal sales values, null with null or 0 with 0, must leave the total at 200 and the
		/// queue empty.
		/// </summary>
		[Test, TestCaseSource("UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued_DataSource")]
		public void UpdateSalesPriceTotal_UnchangedValues_NoItemEnqueued(decimal? oldItemSPT, decimal? newItemSPT,
		                                                                decimal? spTotal, decimal? expectedSPTotal)
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			BusinessItemOutline model = CreateOutlineMock();
			DataSheetTotalValues totalValueToBeChanged = model[IDataSheetHelper.AllLotsCode];
			totalValueToBeChanged.SalesPriceTotal = spTotal;
			// Inputs use the OLD_SalesPT and NEW_SalesPT keys, and the assertion reads only
			// SalesPriceTotal.
			item.AddValue("OLD_SalesPT", oldItemSPT);
			item.AddValue("NEW_SalesPT", newItemSPT);
			Assert.DoesNotThrow(() => { item.UpdateAggregatorSalesPriceTotal(model, executor); });
			Assert.AreEqual(0, executor.QueueSize);
			Assert.AreEqual(expectedSPTotal, totalValueToBeChanged.SalesPriceTotal);
		}

		/// <summary>
		/// A change in the sales value must move SalesPriceTotal by new minus old and queue one
		/// item.
		/// </summary>
		[Test, TestCaseSource("UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued_DataSource")]
		public void UpdateSalesPriceTotal_ChangedValue_NextItemEnqueued(decimal? oldItemSPT, decimal? newItemSPT, decimal? spTotal,
		                                                               decimal? expectedSPTotal)
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			BusinessItemOutline model = CreateOutlineMock();
			DataSheetTotalValues totalValueToBeChanged = model[IDataSheetHelper.AllLotsCode];
			totalValueToBeChanged.SalesPriceTotal = spTotal;
			item.AddValue("OLD_SalesPT", oldItemSPT);
			item.AddValue("NEW_SalesPT", newItemSPT);
			Assert.DoesNotThrow(() => { item.UpdateAggregatorSalesPriceTotal(model, executor); });
			// Worked case: start 200, OLD_SalesPT 100, NEW_SalesPT null gives 200 - 100 = 100.
			Assert.AreEqual(1, executor.QueueSize);
			Assert.AreEqual(expectedSPTotal, totalValueToBeChanged.SalesPriceTotal);
		}

		/*
		 * UpdateLotCode
		 */

		private static object[] UpdateLotCode_UnchangedValues_ItemEnqueued_Sucess_DataSource = new object[]
		{
			new object[]{ "Lot1", "Lot2"},
			new object[]{ "Lot1", IDataSheetHelper.AllLotsCode},
			new object[]{ IDataSheetHelper.AllLotsCode, "Lot2"}
		};

		/// <summary>
		/// The lot-code group calls UpdateTotalValues, and a null model is expected to be reported
		/// before the null engine.
		/// </summary>
		[Test]
		public void UpdateLotCode_NullModel_ThrowsArgumentNullException()
		{
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("model",
				() => { item.UpdateTotalValues(null, null); });
		}

		/// <summary>
		/// The engine check must fire on a bare outline.
		/// </summary>
		[Test]
		public void UpdateLotCode_NullExecutor_ThrowsArgumentNullException()
		{
			BusinessItemOutline model = new BusinessItemOutline();
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			ExceptionAssert.AssertNullArgumentException("engine",
				() => { item.UpdateTotalValues(model, null); });
		}

		/// <summary>
		/// The outline's LotCode and the item's BIO_LotCode are both AllLotsCode, so the call is
		/// expected to see no lot change and queue nothing.
		/// </summary>
		[Test]
		public void UpdateLotCode_UnchangedValues_NoItemEnqueued()
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			BusinessItemOutline model = CreateOutlineMock();
			model.LotCode = IDataSheetHelper.AllLotsCode;
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			// BIO_LotCode is compared against the model.LotCode set above. No totals are asserted
			// in this group, only the queue size.
			item.AddValue("BIO_LotCode", IDataSheetHelper.AllLotsCode);
			Assert.DoesNotThrow(() => { item.UpdateTotalValues(model, executor); });
			Assert.AreEqual(0, executor.QueueSize);
		}

		/// <summary>
		/// Covers a move from lot to lot, from lot to AllLots and from AllLots to lot. Any mismatch
		/// between BIO_LotCode and model.LotCode must queue exactly one item, whether or not either
		/// side is AllLotsCode.
		/// </summary>
		[Test, TestCaseSource("UpdateLotCode_UnchangedValues_ItemEnqueued_Sucess_DataSource")]
		public void UpdateLotCode_UnchangedValues_ItemEnqueued_Sucess(string oldLotKey, string newLotKey)
		{
			ProcedureRequestMathEngine executor = CreateEngine();
			BusinessItemOutline model = CreateOutlineMock();
			// The source's second value goes onto the outline and its first value into
			// BIO_LotCode. For example, the row Lot1, Lot2 leaves the outline on Lot2 with Lot1
			// recorded on the item.
			model.LotCode = newLotKey;
			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			item.AddValue("BIO_LotCode", oldLotKey);
			Assert.DoesNotThrow(() => { item.UpdateTotalValues(model, executor); });
			Assert.AreEqual(1, executor.QueueSize);
		}

		/// <summary>
		/// Here the section's own LotCode is AllLotsCode and BIO_LotCode is Lot1. LotCodeChanged is
		/// expected to copy the AllLots figures into the Lot1 row and clear the Lot2 and Lot3 rows.
		/// </summary>
		[Test]
		public void LotCodeChanged_FromAllLotsToSpecificLot_Sucess()
		{
			//Setup
			var engine = CreateEngine();

			// Four rows: AllLots at 30/40/20 (cost, ceiling, sales) and three lot rows whose
			// starting figures are all expected to be rewritten.
			BusinessItemOutline section = CreateSectionMock(IDataSheetHelper.AllLotsCode);
			section.TotalValues = new EntityList<DataSheetTotalValues>()
				                      {
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = IDataSheetHelper.AllLotsCode,
							                      CostPriceTotal = new decimal(30),
							                      CeilingPriceTotal = new decimal(40),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot1",
							                      CostPriceTotal = new decimal(10),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot2",
							                      CostPriceTotal = new decimal(10),
							                      CeilingPriceTotal = new decimal(10),
							                      SalesPriceTotal = new decimal(10)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot3",
							                      CostPriceTotal = new decimal(10),
							                      CeilingPriceTotal = new decimal(20),
							                      SalesPriceTotal = new decimal(10)
						                      }
				                      };


			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			// Lot1 starts at 10/0/0 and must end at 30/40/20. A cost of 30 rather than 10 + 30 =
			// 40 shows the row is overwritten with the AllLots figures, not added to.
			item.AddValue("BIO_LotCode", "Lot1");
			//Test
			Assert.DoesNotThrow(() => { item.LotCodeChanged(section, engine); });

			// All rows are read by lot code after the call, through the same indexer the price
			// tests use.
			var lot1TotalValues = section["Lot1"];
			var lot2TotalValues = section["Lot2"];
			var lot3TotalValues = section["Lot3"];
			var allLotTotalValues = section[IDataSheetHelper.AllLotsCode];

			// The AllLots row keeps 30/40/20; none of the LotCodeChanged or UpdateTotalValue tests
			// expect it to change.
			Assert.AreEqual(new decimal(30), allLotTotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(40), allLotTotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), allLotTotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot1 now carries exactly the AllLots figures.
			Assert.AreEqual(new decimal(30), lot1TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(40), lot1TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), lot1TotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot2 and Lot3 held 10/10/10 and 10/20/10 before the call, and both are expected to
			// be zeroed.
			Assert.AreEqual(new decimal(0), lot2TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot2TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot2TotalValues.SalesPriceTotal.GetValueOrDefault());

			Assert.AreEqual(new decimal(0), lot3TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot3TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot3TotalValues.SalesPriceTotal.GetValueOrDefault());

			// Three lot rows change, yet exactly one item is expected in the queue.
			Assert.AreEqual(1, engine.QueueSize);
		}

		/// <summary>
		/// Here the section's LotCode is Lot1 and BIO_LotCode is Lot2. Lot1's figures are expected
		/// to be added onto what Lot2 already held, and Lot1 to drop to zero.
		/// </summary>
		[Test]
		public void LotCodeChanged_FromLotToLot_Sucess()
		{
			//Setup
			var engine = CreateEngine();

			BusinessItemOutline section = CreateSectionMock("Lot1");
			section.TotalValues = new EntityList<DataSheetTotalValues>()
				                      {
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = IDataSheetHelper.AllLotsCode,
							                      CostPriceTotal = new decimal(30),
							                      CeilingPriceTotal = new decimal(40),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot1",
							                      CostPriceTotal = new decimal(20),
							                      CeilingPriceTotal = new decimal(20),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot2",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(10),
							                      SalesPriceTotal = new decimal(0)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot3",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      }
				                      };


			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			// Lot2 starts at 0/10/0 and Lot1 at 20/20/20, so the expected Lot2 is 20/30/20. Its
			// ceiling of 10 + 20 = 30 shows an addition here, unlike the AllLots case, where the
			// target row was overwritten.
			item.AddValue("BIO_LotCode", "Lot2");
			//Test
			Assert.DoesNotThrow(() => { item.LotCodeChanged(section, engine); });

			var lot1TotalValues = section["Lot1"];
			var lot2TotalValues = section["Lot2"];
			var allLotTotalValues = section[IDataSheetHelper.AllLotsCode];

			Assert.AreEqual(new decimal(30), allLotTotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(40), allLotTotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), allLotTotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot1 is emptied in all three fields once its figures have moved.
			Assert.AreEqual(new decimal(0), lot1TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.SalesPriceTotal.GetValueOrDefault());

			// These are the sums 0 + 20, 10 + 20 and 0 + 20.
			Assert.AreEqual(new decimal(20), lot2TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(30), lot2TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), lot2TotalValues.SalesPriceTotal.GetValueOrDefault());

			Assert.AreEqual(1, engine.QueueSize);
		}

		/// <summary>
		/// Here the section's LotCode is Lot1 and BIO_LotCode is AllLotsCode. Lot1 is expected to
		/// be cleared while the AllLots row keeps 30/40/20, so Lot1's 20/20/20 is added to no
		/// asserted row.
		/// </summary>
		[Test]
		public void LotCodeChanged_FromLotToAllLots_Sucess()
		{
			//Setup
			var engine = CreateEngine();

			// Lot2 and Lot3 start at zero here, so the Lot2 assertion only confirms that it did
			// not receive Lot1's figures.
			BusinessItemOutline section = CreateSectionMock("Lot1");
			section.TotalValues = new EntityList<DataSheetTotalValues>()
				                      {
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = IDataSheetHelper.AllLotsCode,
							                      CostPriceTotal = new decimal(30),
							                      CeilingPriceTotal = new decimal(40),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot1",
							                      CostPriceTotal = new decimal(20),
							                      CeilingPriceTotal = new decimal(20),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot2",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot3",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      }
				                      };


			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			item.AddValue("BIO_LotCode", IDataSheetHelper.AllLotsCode);
			//Test
			Assert.DoesNotThrow(() => { item.LotCodeChanged(section, engine); });

			var lot1TotalValues = section["Lot1"];
			var lot2TotalValues = section["Lot2"];
			var allLotTotalValues = section[IDataSheetHelper.AllLotsCode];

			Assert.AreEqual(new decimal(30), allLotTotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(40), allLotTotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), allLotTotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot1 drops from 20/20/20 to zero in every field.
			Assert.AreEqual(new decimal(0), lot1TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot2 stays at zero; Lot3 is not asserted in this case.
			Assert.AreEqual(new decimal(0), lot2TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot2TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot2TotalValues.SalesPriceTotal.GetValueOrDefault());

			Assert.AreEqual(1, engine.QueueSize);
		}


		/// <summary>
		/// UpdateTotalValue moves one item's figures, given by BIO_TotalValue, between the
		/// OLD_LotKey and NEW_LotKey rows. Coming from AllLotsCode, the 20/20/20 is expected to be
		/// added to Lot1 while the AllLots row stays at 30/40/20.
		/// </summary>
		[Test]
		public void UpdateTotalValue_FromAllLotsToSpecificLot_Sucess()
		{
			//Setup
			var engine = CreateEngine();

			// The section sits on AllLotsCode in all three UpdateTotalValue tests, yet different
			// rows change in each, so the lot keys on the item decide which rows are touched.
			BusinessItemOutline section = CreateSectionMock(IDataSheetHelper.AllLotsCode);
			section.TotalValues = new EntityList<DataSheetTotalValues>()
				                      {
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = IDataSheetHelper.AllLotsCode,
							                      CostPriceTotal = new decimal(30),
							                      CeilingPriceTotal = new decimal(40),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot1",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot2",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      },
				                      };


			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			// Three inputs drive this method: OLD_LotKey, NEW_LotKey and the BIO_TotalValue row.
			// The row's own LotCode is Lot1 in every test, even when OLD_LotKey is AllLotsCode.
			item.AddValue("OLD_LotKey", IDataSheetHelper.AllLotsCode);
			item.AddValue("NEW_LotKey", "Lot1");
			// These figures are the amounts moved: 20 for each of cost, ceiling and sales.
			item.AddValue("BIO_TotalValue", new DataSheetTotalValues()
				                                   {
					                                   LotCode = "Lot1",
					                                   CostPriceTotal = new decimal(20),
					                                   CeilingPriceTotal = new decimal(20),
					                                   SalesPriceTotal = new decimal(20)
				                                   });
			//Test
			Assert.DoesNotThrow(() => { item.UpdateTotalValue(section, engine); });

			var lot1TotalValues = section["Lot1"];
			var lot2TotalValues = section["Lot2"];
			var allLotTotalValues = section[IDataSheetHelper.AllLotsCode];

			Assert.AreEqual(new decimal(30), allLotTotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(40), allLotTotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), allLotTotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot1 goes from 0/0/0 to 20/20/20, which is the BIO_TotalValue figures added to the
			// new lot.
			Assert.AreEqual(new decimal(20), lot1TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), lot1TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), lot1TotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot2 is neither the old nor the new lot, so it stays at zero.
			Assert.AreEqual(new decimal(0), lot2TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot2TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot2TotalValues.SalesPriceTotal.GetValueOrDefault());

			Assert.AreEqual(1, engine.QueueSize);
		}

		/// <summary>
		/// A move from Lot1 to Lot2 of an item worth 10/20/20, which is subtracted from Lot1 and
		/// added to Lot2.
		/// </summary>
		[Test]
		public void UpdateTotalValue_FromLotToLot_Sucess()
		{
			//Setup
			var engine = CreateEngine();

			BusinessItemOutline section = CreateSectionMock(IDataSheetHelper.AllLotsCode);
			section.TotalValues = new EntityList<DataSheetTotalValues>()
				                      {
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = IDataSheetHelper.AllLotsCode,
							                      CostPriceTotal = new decimal(30),
							                      CeilingPriceTotal = new decimal(40),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot1",
							                      CostPriceTotal = new decimal(20),
							                      CeilingPriceTotal = new decimal(20),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot2",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(10),
							                      SalesPriceTotal = new decimal(0)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot3",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      }
				                      };


			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			item.AddValue("OLD_LotKey", "Lot1");
			item.AddValue("NEW_LotKey", "Lot2");
			// Lot1 starts at 20/20/20 and Lot2 at 0/10/0. The expectations below follow from 20 -
			// 10, 20 - 20, 20 - 20 for Lot1 and from 0 + 10, 10 + 20, 0 + 20 for Lot2.
			item.AddValue("BIO_TotalValue", new DataSheetTotalValues()
				                                   {
					                                   LotCode = "Lot1",
					                                   CostPriceTotal = new decimal(10),
					                                   CeilingPriceTotal = new decimal(20),
					                                   SalesPriceTotal = new decimal(20)
				                                   });
			//Test
			Assert.DoesNotThrow(() => { item.UpdateTotalValue(section, engine); });

			var lot1TotalValues = section["Lot1"];
			var lot2TotalValues = section["Lot2"];
			var allLotTotalValues = section[IDataSheetHelper.AllLotsCode];

			Assert.AreEqual(new decimal(30), allLotTotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(40), allLotTotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), allLotTotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot1 keeps only what the moved item did not account for: 10/0/0.
			Assert.AreEqual(new decimal(10), lot1TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot2 becomes 10/30/20, its ceiling being its starting 10 plus the item's 20.
			Assert.AreEqual(new decimal(10), lot2TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(30), lot2TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), lot2TotalValues.SalesPriceTotal.GetValueOrDefault());

			Assert.AreEqual(1, engine.QueueSize);
		}

		/// <summary>
		/// For a move to AllLotsCode, the item's figures are expected to come off Lot1 but, judging
		/// by the AllLots assertions, not to be added to the AllLots row.
		/// </summary>
		[Test]
		public void UpdateTotalValue_FromLotToAllLots_Sucess()
		{
			//Setup
			var engine = CreateEngine();

			BusinessItemOutline section = CreateSectionMock(IDataSheetHelper.AllLotsCode);
			section.TotalValues = new EntityList<DataSheetTotalValues>()
				                      {
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = IDataSheetHelper.AllLotsCode,
							                      CostPriceTotal = new decimal(30),
							                      CeilingPriceTotal = new decimal(40),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot1",
							                      CostPriceTotal = new decimal(20),
							                      CeilingPriceTotal = new decimal(20),
							                      SalesPriceTotal = new decimal(20)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot2",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(10),
							                      SalesPriceTotal = new decimal(0)
						                      },
					                      new DataSheetTotalValues()
						                      {
							                      LotCode = "Lot3",
							                      CostPriceTotal = new decimal(0),
							                      CeilingPriceTotal = new decimal(0),
							                      SalesPriceTotal = new decimal(0)
						                      }
				                      };


			ProcedureRequestBIOSectionExecutionItem item = new ProcedureRequestBIOSectionExecutionItem();
			// Same starting rows and the same 10/20/20 item as the lot-to-lot test, so Lot1 ends
			// the same way; only the destination key differs.
			item.AddValue("OLD_LotKey", "Lot1");
			item.AddValue("NEW_LotKey", IDataSheetHelper.AllLotsCode);
			item.AddValue("BIO_TotalValue", new DataSheetTotalValues()
				                                   {
					                                   LotCode = "Lot1",
					                                   CostPriceTotal = new decimal(10),
					                                   CeilingPriceTotal = new decimal(20),
					                                   SalesPriceTotal = new decimal(20)
				                                   });
			//Test
			Assert.DoesNotThrow(() => { item.UpdateTotalValue(section, engine); });

			var lot1TotalValues = section["Lot1"];
			var lot2TotalValues = section["Lot2"];
			var allLotTotalValues = section[IDataSheetHelper.AllLotsCode];

			Assert.AreEqual(new decimal(30), allLotTotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(40), allLotTotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(20), allLotTotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot1 ends at 10/0/0, which is 20/20/20 minus 10/20/20.
			Assert.AreEqual(new decimal(10), lot1TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot1TotalValues.SalesPriceTotal.GetValueOrDefault());

			// Lot2 keeps its starting 0/10/0, which confirms the figures were not sent to another
			// lot.
			Assert.AreEqual(new decimal(0), lot2TotalValues.CostPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(10), lot2TotalValues.CeilingPriceTotal.GetValueOrDefault());
			Assert.AreEqual(new decimal(0), lot2TotalValues.SalesPriceTotal.GetValueOrDefault());

			// Exactly one queued item is expected, as in every UpdateTotalValue case.
			Assert.AreEqual(1, engine.QueueSize);
		}
	}
}
