/*
 * Checks how ProcedureRequestMathEngine carries a changed price on a price list line up to the
 * totals above it. Each test puts mocks into the static Repository fields of the generated entity
 * classes and queues a change through ProcedureRequestBilItemExecutionItem. It then executes the
 * engine and checks the values written and that the queue is empty. TearDown clears the
 * repositories after each test.
 */
namespace AlneDex.Tests.EntitiesMarketplace
{
    using AlneDex.Entities.Marketplace.DataSheet;
    using AlneDex.Entities.Marketplace.Tendering;
    using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
    using AlneDex.Entities.Marketplace.TenderingSupport;
    using Fenlalio.CommonLibrary.Entities;
    using Moq;
    using NUnit.Framework;

    [TestFixture]
    public class ProcedureRequestMathEngineChainTests
    {
        [TearDown]
        public void TearDown()
        {
            // The repositories are static, so a mock left here would answer for the next test.
            BusinessItemLineGenerated.Repository = null;
            BusinessItemOutlineGenerated.Repository = null;
            BusinessItemOutlineContainerGenerated.Repository = null;
            RequestDataGenerated.Repository = null;
            ProcedureRequestGenerated.Repository = null;
        }

        /// <summary>
        /// A new ceiling price on a price list line runs up the whole chain when the engine executes:
        /// line total, list total, question outline, container and request data totals of its lot,
        /// then that lot's base price and the procedure's base price.
        /// </summary>
        [Test]
        public void CeilingPriceOfALineReachesTheLotAndProcedureBasePrices()
        {
            // Each parent Id set here is the one the next mock is set up for: 5 for GetTotalLine
            // and GetByBusinessItemId, then 3, 2 and 1 for the GetById calls of the container, the
            // request data and the request.
            var line = new BusinessItemLine { BusinessItemLinesId = 5, ItemType = ItemLineTypeEnum.Normal };
            line.Values.Add(new BusinessItemLineValue { PropertyType = BusinessItemLineValuePropertyTypeEnum.Quantity, NumericValue = 10 });
            // Quantity 10 times ceiling price 15.5 gives the 155 the test expects as the line's
            // branch total, which starts at 0.
            line.Values.Add(new BusinessItemLineValue { PropertyType = BusinessItemLineValuePropertyTypeEnum.CeilingPrice, NumericValue = 15.5m });
            line.Values.Add(new BusinessItemLineValue { PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice, NumericValue = 0 });
            var totalLine = new BusinessItemLine { BusinessItemTotalLineId = 5, ItemType = ItemLineTypeEnum.TotalLine };
            // The list total starts at 45 and is expected to end at 200, which is 45 plus the
            // line's 155, since the line's old branch total was 0.
            totalLine.Values.Add(new BusinessItemLineValue { PropertyType = BusinessItemLineValuePropertyTypeEnum.CeilingPriceTotal, NumericValue = 45 });
            var question = new BusinessItemOutline { BusinessItemOutlineContainerOutlinesId = 3, LotCode = "Lot1", TotalValues = Totals() };
            var container = new BusinessItemOutlineContainer { RequestDataDataSheetDivisionsId = 2, TotalValues = Totals() };
            var requestData = new RequestData { ProcedureRequestDataId = 1, TotalValues = Totals() };
            // The lot and the request both start at the old 45, so their expected 200 has to come
            // from the chain.
            var lot1 = new Lot { Identifier = "Lot1", BasePrice = 45 };
            var request = new ProcedureRequest { DefineLots = true, DefineBasePrice = true, UsePriceListValues = true, BasePrice = 45, Lots = new EntityList<Lot> { lot1 } };

            var lines = new Mock<BusinessItemLineRepository>();
            lines.Setup(r => r.GetTotalLine(5)).Returns(totalLine);
            var outlines = new Mock<BusinessItemOutlineRepository>();
            outlines.Setup(r => r.GetByBusinessItemId(5)).Returns(question);
            var containers = new Mock<BusinessItemOutlineContainerRepository>();
            containers.Setup(r => r.GetById(3)).Returns(container);
            var requestDatas = new Mock<RequestDataRepository>();
            requestDatas.Setup(r => r.GetById(2)).Returns(requestData);
            var requests = new Mock<ProcedureRequestRepository>();
            requests.Setup(r => r.GetById(1)).Returns(request);
            BusinessItemLineGenerated.Repository = lines.Object;
            BusinessItemOutlineGenerated.Repository = outlines.Object;
            BusinessItemOutlineContainerGenerated.Repository = containers.Object;
            RequestDataGenerated.Repository = requestDatas.Object;
            ProcedureRequestGenerated.Repository = requests.Object;

            var engine = ProcedureRequestMathEngine.Factory();
            new ProcedureRequestBilItemExecutionItem().CeilingPriceChanged(line, engine);
            engine.Execute();

            Assert.AreEqual(155m, line[BusinessItemLineValuePropertyTypeEnum.BranchTotalCeilingPrice].NumericValue);
            Assert.AreEqual(200m, totalLine[BusinessItemLineValuePropertyTypeEnum.CeilingPriceTotal].NumericValue);
            // Only the Lot1 entries are checked; the all-lots entries from Totals are not
            // asserted.
            Assert.AreEqual(200m, question["Lot1"].CeilingPriceTotal);
            Assert.AreEqual(200m, container["Lot1"].CeilingPriceTotal);
            Assert.AreEqual(200m, requestData.TotalValues.Find(t => t.LotCode == "Lot1").CeilingPriceTotal);
            Assert.AreEqual(200m, lot1.BasePrice);
            Assert.AreEqual(200m, request.BasePrice);
            // Execute must leave no step waiting in the queue.
            Assert.AreEqual(0, engine.QueueSize);
        }

        /// <summary>
        /// A step whose model is not found (here the line's total line) ends there, and the engine
        /// goes on with nothing left.
        /// </summary>
        [Test]
        public void AStepWhoseModelIsMissingEndsTheChain()
        {
            // No total line is set up: the mock below is loose with no setups, so its GetTotalLine
            // answers null and the chain stops after the line itself.
            var line = new BusinessItemLine { BusinessItemLinesId = 5 };
            line.Values.Add(new BusinessItemLineValue { PropertyType = BusinessItemLineValuePropertyTypeEnum.Quantity, NumericValue = 2 });
            line.Values.Add(new BusinessItemLineValue { PropertyType = BusinessItemLineValuePropertyTypeEnum.CostPrice, NumericValue = 3 });
            // Left unset, so the expected 6 after Execute comes from 2 times 3.
            line.Values.Add(new BusinessItemLineValue { PropertyType = BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice });
            BusinessItemLineGenerated.Repository = new Mock<BusinessItemLineRepository>().Object;

            var engine = ProcedureRequestMathEngine.Factory();
            new ProcedureRequestBilItemExecutionItem().CostPriceChanged(line, engine);
            engine.Execute();

            Assert.AreEqual(6m, line[BusinessItemLineValuePropertyTypeEnum.BranchTotalCostPrice].NumericValue);
            // Nothing is left queued, even though the chain ended early.
            Assert.AreEqual(0, engine.QueueSize);
        }

        /// <summary>
        /// Gives each level an all-lots entry and a Lot1 entry, both at 45, so these totals agree
        /// with the starting list total.
        /// </summary>
        private static EntityList<DataSheetTotalValues> Totals()
        {
            return new EntityList<DataSheetTotalValues>
            {
                new DataSheetTotalValues { LotCode = IDataSheetHelper.AllLotsCode, CeilingPriceTotal = 45 },
                new DataSheetTotalValues { LotCode = "Lot1", CeilingPriceTotal = 45 }
            };
        }
    }
}
