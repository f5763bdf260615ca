/*
 * Unit tests for ProcedureRequestExecutionItem, which holds named values added with AddValue and
 * applies them to a ProcedureRequest through three methods: UpdateLotBasePrice, UpdateTotalValues
 * and UpdateBasePrice. Each test builds a fresh math engine from the factory and a request with
 * three lots. It then sets the request's DefineLots, DefineBasePrice and UsePriceListValues flags,
 * loads the item with OLD_ and NEW_ values, calls one method, and checks the resulting prices and
 * the engine's QueueSize. Prices change and work is queued only in the cases where the needed
 * flags are on; the other cases check that the request and its lots stay as they were. Each method
 * is also checked to reject a null model and then a null engine.
 */
using System;
using System.Linq;
using NUnit.Framework;

using Fenlalio.CommonLibrary.Entities;

using ET = AlneDex.Entities.Marketplace.Tendering;
using DS = AlneDex.Entities.Marketplace.DataSheet;
using ME = AlneDex.ProcurementProcedureProfile.Math.Engine;

namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
    /// <summary>
    /// The tests share no state: each builds its own engine, request and item, so every QueueSize
    /// and price it asserts comes only from the one call under test.
    /// </summary>
    [TestFixture]
    public class ProcedureRequestExecutionItemTests
    {
        /// <summary>
        /// Empty setup hook; each test creates everything it needs in its own body.
        /// </summary>
        [SetUp]
        public void TestSetUp()
        {
        }

        /// <summary>
        /// Empty teardown hook; nothing the tests build needs releasing.
        /// </summary>
        [TearDown]
        public void TestTearDown()
        { 
        }

        #region CreateExecutor

        /// <summary>
        /// Returns a new engine on every call, so queued entries never carry over between tests;
        /// the no-change tests show that a fresh engine's QueueSize is 0.
        /// </summary>
        private ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine CreateExecutor()
        {
            // The engine comes from the static Factory rather than a constructor, so tests get the
            // same setup the engine's own factory provides.
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine.Factory();
            return executor;
        }

        #endregion

        #region CreateProcedureRequestMock

        /// <summary>
        /// Builds a request with exactly three lots: the AllLotsCode entry, then Lot1 and Lot2. No
        /// flags or prices are set here; each test sets the ones it relies on.
        /// </summary>
        private ET.ProcedureRequest CreateProcedureRequestMock()
        {
            ET.Lot item;
            ET.ProcedureRequest request = new ET.ProcedureRequest();

            request.Lots = new EntityList<ET.Lot>();

            item = new ET.Lot();
            // The AllLotsCode entry sits beside the two named lots; the first UpdateLotBasePrice
            // test sends this code through BIO_LotCode.
            item.Identifier = DS.IDataSheetHelper.AllLotsCode;
            request.Lots.Add(item);

            // Tests look up lots with Single on Identifier, so identifiers must stay unique here
            // or those lookups throw.
            item = new ET.Lot();
            item.Identifier = "Lot1";
            request.Lots.Add(item);

            item = new ET.Lot();
            item.Identifier = "Lot2";
            request.Lots.Add(item);

            return request;
        }

        #endregion

        #region UpdateCeilingPriceTotal

        #region Success

        #region UpdateCeilingPriceTotal_NullModel_ThrowsArgumentNullException

        /// <summary>
        /// Calls UpdateLotBasePrice with both arguments null and expects the failure to name model,
        /// so model must be checked before engine.
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_NullModel_ThrowsArgumentNullException()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            LanlaTec.Common.Tests.ExceptionAssert.AssertNullArgumentException(
                "model",
                () =>
                {
                    item.UpdateLotBasePrice(null, null);
                }
            );
        }

        #endregion

        #region UpdateCeilingPriceTotal_NullEngine_ThrowsArgumentNullException

        /// <summary>
        /// The request here is bare, without the mock's lots or flags, so the null engine is the
        /// only thing under test.
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_NullEngine_ThrowsArgumentNullException()
        {
            ET.ProcedureRequest model = new ET.ProcedureRequest();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            LanlaTec.Common.Tests.ExceptionAssert.AssertNullArgumentException(
                "engine",
                () =>
                {
                    item.UpdateLotBasePrice(
                        model,
                        null
                    );
                }
            );
        }

        #endregion

        #region UpdateCeilingPriceTotal_NoLotsDefined_Sucess

        /// <summary>
        /// With DefineLots false, UpdateLotBasePrice leaves the request alone: nothing is queued
        /// and BasePrice stays at 10000, even though the item carries a change from 100 to 200.
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_NoLotsDefined_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine engine = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            // Only DefineLots is set; the other flags keep their defaults, so this case shows that
            // DefineLots false alone stops the update.
            model.DefineLots = false;

            model.BasePrice = 10000.0m;

            // BIO_LotCode, OLD_CeilingPT and NEW_CeilingPT are the inputs UpdateLotBasePrice
            // reads; every success test in this group uses these same keys.
            item.AddValue("BIO_LotCode", DS.IDataSheetHelper.AllLotsCode);
            item.AddValue("OLD_CeilingPT", 100.0m);
            item.AddValue("NEW_CeilingPT", 200.0m);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateLotBasePrice(model, engine);
                }
            );

            // A QueueSize of zero shows that the engine was given nothing to process.
            Assert.AreEqual(0, engine.QueueSize);
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
        }

        #endregion

        #region UpdateCeilingPriceTotal_LotsDefined_DontDefineLotsBasePrice_Sucess

        /// <summary>
        /// Lots are on, but DefineBasePrice and UsePriceListValues are both false: Lot1 keeps 0
        /// despite a NEW_CeilingPT of 200, and the request total stays the same.
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_LotsDefined_DontDefineLotsBasePrice_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine engine = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();
            // Keeps a reference to the mock's Lot1, so the assertions read the same object the
            // method updates.
            ET.Lot lot = model.Lots.Single(o => o.Identifier == "Lot1");

            model.DefineLots = true;
            model.DefineBasePrice = false;
            model.UsePriceListValues = false;
            model.BasePrice = 10000.0m;
            lot.BasePrice = 0.0m;

            // Targets the named lot Lot1 instead of the all-lots code.
            item.AddValue("BIO_LotCode", "Lot1");
            item.AddValue("OLD_CeilingPT", 0.0m);
            item.AddValue("NEW_CeilingPT", 200.0m);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateLotBasePrice(model, engine);
                }
            );

            // No queue entries and no price changes, on both the request and the lot.
            Assert.AreEqual(0, engine.QueueSize);
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
            Assert.AreEqual(0.0m, lot.BasePrice.Value);
        }

        #endregion

        #region UpdateCeilingPriceTotal_LotsDefined_DefineLotsBasePrice_DontUsePriceListValues_Sucess

        /// <summary>
        /// Turning DefineBasePrice on is not enough while UsePriceListValues is false: Lot1 still
        /// keeps 0 and nothing is queued.
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_LotsDefined_DefineLotsBasePrice_DontUsePriceListValues_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine engine = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();
            ET.Lot lot = model.Lots.Single(o => o.Identifier == "Lot1");

            model.DefineLots = true;
            model.DefineBasePrice = true;
            model.UsePriceListValues = false;
            model.BasePrice = 10000.0m;
            lot.BasePrice = 0.0m;

            item.AddValue("BIO_LotCode", "Lot1");
            item.AddValue("OLD_CeilingPT", 0.0m);
            item.AddValue("NEW_CeilingPT", 200.0m);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateLotBasePrice(model, engine);
                }
            );

            // Same result as with DefineBasePrice off, so in this data UsePriceListValues decides
            // whether the lot is updated.
            Assert.AreEqual(0, engine.QueueSize);
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
            Assert.AreEqual(0.0m, lot.BasePrice.Value);
        }

        #endregion

        #region UpdateCeilingPriceTotal_LotsDefined_DefineLotsBasePrice_UsePriceListValues_Sucess

        /// <summary>
        /// The ceiling value reaches the lot only with all three flags on: Lot1 goes from 0 to 200
        /// and one entry is queued, while the request's own BasePrice stays at 10000.
        /// </summary>
        [Test]
        public void UpdateCeilingPriceTotal_LotsDefined_DefineLotsBasePrice_UsePriceListValues_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();
            ET.Lot lot = model.Lots.Single(o => o.Identifier == "Lot1");

            model.DefineLots = true;
            model.DefineBasePrice = true;
            // This flag is the only difference from the previous test, and it switches the update
            // on.
            model.UsePriceListValues = true;
            model.BasePrice = 10000.0m;
            lot.BasePrice = 0.0m;

            item.AddValue("BIO_LotCode", "Lot1");
            item.AddValue("OLD_CeilingPT", 0.0m);
            item.AddValue("NEW_CeilingPT", 200.0m);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateLotBasePrice(model, executor);
                }
            );

            // One queued entry, matching the single lot that changed.
            Assert.AreEqual(1, executor.QueueSize);
            // With OLD at 0 and NEW at 200, the lot ends at 200 whether it takes the new value or
            // adds the 200 difference; this data cannot tell the two apart.
            Assert.AreEqual(200.0m, lot.BasePrice.Value);
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
        }

        #endregion

        #endregion

        #endregion

        #region UpdateLotCode

        #region Success

        #region UpdateLotCode_NullModel_ThrowsArgumentNullException

        /// <summary>
        /// UpdateTotalValues with both arguments null must name model in the failure, so model is
        /// checked first.
        /// </summary>
        [Test]
        public void UpdateLotCode_NullModel_ThrowsArgumentNullException()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            LanlaTec.Common.Tests.ExceptionAssert.AssertNullArgumentException(
                "model",
                () =>
                {
                    item.UpdateTotalValues(null, null);
                }
            );
        }

        #endregion

        #region UpdateLotCode_NullExecutor_ThrowsArgumentNullException

        /// <summary>
        /// Uses the same bare request as the earlier null-engine test, this time for
        /// UpdateTotalValues.
        /// </summary>
        [Test]
        public void UpdateLotCode_NullExecutor_ThrowsArgumentNullException()
        {
            ET.ProcedureRequest model = new ET.ProcedureRequest();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            LanlaTec.Common.Tests.ExceptionAssert.AssertNullArgumentException(
                "engine",
                () =>
                {
                    item.UpdateTotalValues(
                        model,
                        null
                    );
                }
            );
        }

        #endregion

        #region UpdateLotCode_NoLotsDefined_Sucess

        /// <summary>
        /// UpdateTotalValues reads OLD_LotKey, NEW_LotKey and BIO_TotalValues. With DefineLots
        /// false, moving a 2000 total from Lot1 to Lot2 changes nothing and queues nothing.
        /// </summary>
        [Test]
        public void UpdateLotCode_NoLotsDefined_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();
            // DataSheetTotalValues carries the amount being moved; these tests set only its
            // CeilingPriceTotal.
            AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues totalValues = new AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues();

            model.DefineLots = false;

            model.BasePrice = 10000.0m;

            totalValues.CeilingPriceTotal = 2000.0m;

            // OLD_LotKey names the lot that loses the total, and NEW_LotKey names the lot that
            // gains it.
            item.AddValue("OLD_LotKey", "Lot1");
            item.AddValue("NEW_LotKey", "Lot2");
            item.AddValue("BIO_TotalValues", totalValues);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateTotalValues(model, executor);
                }
            );

            // The request total is still 10000, so the 2000 was not applied to the request either.
            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
        }

        #endregion

        #region UpdateLotCode_LotsDefined_DontDefineLotsBasePrice_Sucess

        /// <summary>
        /// DefineBasePrice is false and UsePriceListValues keeps its default: both lots stay at 0,
        /// and the 50 total is not moved.
        /// </summary>
        [Test]
        public void UpdateLotCode_LotsDefined_DontDefineLotsBasePrice_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();
            ET.Lot lot1;
            ET.Lot lot2;
            AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues totalValues = new AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues();

            model.DefineLots = true;
            model.DefineBasePrice = false;
            model.BasePrice = 10000.0m;

            // Both lots start at 0, so any subtraction or addition would show up in the asserts
            // below.
            lot1 = model.Lots.Single(o => o.Identifier == "Lot1");
            lot1.BasePrice = 0.0m;

            lot2 = model.Lots.Single(o => o.Identifier == "Lot2");
            lot2.BasePrice = 0.0m;

            totalValues.CeilingPriceTotal = 50.0m;

            item.AddValue("OLD_LotKey", "Lot1");
            item.AddValue("NEW_LotKey", "Lot2");
            item.AddValue("BIO_TotalValues", totalValues);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateTotalValues(model, executor);
                }
            );

            // No queue entries, and neither lot nor the request changes.
            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
            Assert.AreEqual(0.0m, lot1.BasePrice.Value);
            Assert.AreEqual(0.0m, lot2.BasePrice.Value);
        }

        #endregion

        #region UpdateLotCode_LotsDefined_DefineLotsBasePrice_DontUsePriceListValues_Sucess

        /// <summary>
        /// DefineBasePrice is on but UsePriceListValues is off: still no change to either lot and
        /// an empty queue.
        /// </summary>
        [Test]
        public void UpdateLotCode_LotsDefined_DefineLotsBasePrice_DontUsePriceListValues_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();
            ET.Lot lot1;
            ET.Lot lot2;
            AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues totalValues = new AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues();

            model.DefineLots = true;
            model.DefineBasePrice = true;
            // Setting UsePriceListValues to false explicitly separates this case from the next
            // one, where it is the only flag that changes.
            model.UsePriceListValues = false;
            model.BasePrice = 10000.0m;
            totalValues.CeilingPriceTotal = 50.0m;

            lot1 = model.Lots.Single(o => o.Identifier == "Lot1");
            lot1.BasePrice = 0.0m;

            lot2 = model.Lots.Single(o => o.Identifier == "Lot2");
            lot2.BasePrice = 0.0m;

            item.AddValue("OLD_LotKey", "Lot1");
            item.AddValue("NEW_LotKey", "Lot2");
            item.AddValue("BIO_TotalValues", totalValues);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateTotalValues(model, executor);
                }
            );

            // Matches the DefineBasePrice-off case, so UsePriceListValues decides whether totals
            // move between lots.
            Assert.AreEqual(0, executor.QueueSize);
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
            Assert.AreEqual(0.0m, lot1.BasePrice.Value);
            Assert.AreEqual(0.0m, lot2.BasePrice.Value);
        }

        #endregion

        #region UpdateLotCode_LotsDefined_DefineLotsBasePrice_UsePriceListValues_Sucess

        /// <summary>
        /// With all flags on, the total is subtracted from the old lot and added to the new one,
        /// and two entries are queued.
        /// </summary>
        [Test]
        public void UpdateLotCode_LotsDefined_DefineLotsBasePrice_UsePriceListValues_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();
            ET.Lot lot1;
            ET.Lot lot2;
            AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues totalValues = new AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValues();

            model.DefineLots = true;
            model.DefineBasePrice = true;
            model.UsePriceListValues = true;
            model.BasePrice = 10000.0m;
            totalValues.CeilingPriceTotal = 50.0m;

            lot1 = model.Lots.Single(o => o.Identifier == "Lot1");
            // Lot1 starts at 100 so the subtraction shows: 100 - 50 = 50.
            lot1.BasePrice = 100.0m;

            lot2 = model.Lots.Single(o => o.Identifier == "Lot2");
            // Lot2 starts at 400 so the addition shows: 400 + 50 = 450.
            lot2.BasePrice = 400.0m;

            item.AddValue("OLD_LotKey", "Lot1");
            item.AddValue("NEW_LotKey", "Lot2");
            item.AddValue("BIO_TotalValues", totalValues);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateTotalValues(model, executor);
                }
            );

            // Two queued entries, matching the two lots changed.
            Assert.AreEqual(2, executor.QueueSize);
            // The request's BasePrice stays at 10000; moving a total between lots does not change
            // the request's own price.
            Assert.AreEqual(10000.0m, model.BasePrice.Value);
            Assert.AreEqual(50.0m, lot1.BasePrice.Value);
            // Lot2's rise of 50 equals Lot1's drop of 50, so the lot prices sum to 500 before and
            // after the call.
            Assert.AreEqual(450.0m, lot2.BasePrice.Value);
        }

        #endregion

        #endregion

        #endregion

        #region UpdateLotBasePrice

        #region Success

        #region UpdateLotBasePrice_NullModel_ThrowsArgumentNullException

        /// <summary>
        /// UpdateBasePrice with both arguments null must name model in the failure, so model is
        /// checked first.
        /// </summary>
        [Test]
        public void UpdateLotBasePrice_NullModel_ThrowsArgumentNullException()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            LanlaTec.Common.Tests.ExceptionAssert.AssertNullArgumentException(
                "model",
                () =>
                {
                    item.UpdateBasePrice(null, null);
                }
            );
        }

        #endregion

        #region UpdateLotBasePrice_NullExecutor_ThrowsArgumentNullException

        /// <summary>
        /// Uses a bare request again, so only the null engine is under test for UpdateBasePrice.
        /// </summary>
        [Test]
        public void UpdateLotBasePrice_NullExecutor_ThrowsArgumentNullException()
        {
            ET.ProcedureRequest model = new ET.ProcedureRequest();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            LanlaTec.Common.Tests.ExceptionAssert.AssertNullArgumentException(
                "engine",
                () =>
                {
                    item.UpdateBasePrice(
                        model,
                        null
                    );
                }
            );
        }

        #endregion

        #region UpdateLotBasePrice_NoLotsDefined_Sucess

        /// <summary>
        /// UpdateBasePrice reads OLD_LotBasePrice and NEW_LotBasePrice. With DefineLots false, a
        /// lot price change from 200 to 400 leaves the request at 10000.
        /// </summary>
        [Test]
        public void UpdateLotBasePrice_NoLotsDefined_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            model.DefineLots = false;
            model.BasePrice = 10000.0m;

            // None of the mock's lots has a price set, and this group asserts only the request
            // total, not QueueSize.
            item.AddValue("OLD_LotBasePrice", 200.0m);
            item.AddValue("NEW_LotBasePrice", 400.0m);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateBasePrice(model, executor);
                }
            );

            Assert.AreEqual(10000.0m, model.BasePrice.Value);
        }

        #endregion

        #region UpdateLotBasePrice_LotsDefined_DontDefineBasePrice_Sucess

        /// <summary>
        /// Lots are on but DefineBasePrice is false: the request total stays at 10000.
        /// </summary>
        [Test]
        public void UpdateLotBasePrice_LotsDefined_DontDefineBasePrice_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            model.DefineLots = true;
            model.DefineBasePrice = false;
            model.BasePrice = 10000.0m;

            item.AddValue("OLD_LotBasePrice", 200.0m);
            item.AddValue("NEW_LotBasePrice", 400.0m);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateBasePrice(model, executor);
                }
            );

            Assert.AreEqual(10000.0m, model.BasePrice.Value);
        }

        #endregion

        #region UpdateLotBasePrice_LotsDefined_DefineBasePrice_Sucess

        /// <summary>
        /// With lots and DefineBasePrice on, the request's BasePrice moves by the lot's change:
        /// 10000 + (400 - 200) = 10200. UsePriceListValues keeps its default here, so this result
        /// holds with that flag unset.
        /// </summary>
        [Test]
        public void UpdateLotBasePrice_LotsDefined_DefineBasePrice_Sucess()
        {
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestMathEngine executor = CreateExecutor();
            ET.ProcedureRequest model = CreateProcedureRequestMock();
            ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem item =
                new ET.DocumentsMathEngine.ProcedureRequestEngine.ProcedureRequestExecutionItem();

            model.DefineLots = true;
            model.DefineBasePrice = true;
            model.BasePrice = 10000.0m;

            // These are the same OLD and NEW values as in the two no-change tests, so only the
            // flags differ between the three cases.
            item.AddValue("OLD_LotBasePrice", 200.0m);
            item.AddValue("NEW_LotBasePrice", 400.0m);

            Assert.DoesNotThrow(
                () =>
                {
                    item.UpdateBasePrice(model, executor);
                }
            );

            // Adding the new value would give 10400 and replacing the total would give 400; 10200
            // shows that the difference is what gets applied.
            Assert.AreEqual(10200.0m, model.BasePrice.Value);
        }

        #endregion

        #endregion

        #endregion
    }
}
