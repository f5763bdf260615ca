/*
 * Tests the procedure request math engine by building a data sheet container, its request data and
 * its procedure request, each starting with a zeroed all-lots total. The test then installs Moq
 * repository mocks into static Repository properties and runs ProcessBILViewModel on a list of
 * answers. Afterwards it checks which lookups happened and what totals resulted. Because those
 * repositories are static, the mocks must be assigned before the engine runs, and teardown resets
 * several of them so one test's mocks do not reach the next.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using Moq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering.DocumentsMathEngine.ProcedureRequestEngine;
using AlneDex.Entities.Marketplace.TenderingSupport;


namespace AlneDex.Entities.Marketplace.Tests.Tendering.DocumentsMathEngine.ProcedureRequestEngine
{
  [TestFixture]
  public partial class ProcedureRequestMathEngineTests
  {


    #region SetUp and TearDown

    [SetUp]
    public void TestSetUp()
    {
    }

    /// <summary>
    /// Runs after every test and nulls the static repositories, because they are process-wide state
    /// that would otherwise keep pointing at the previous test's mocks.
    /// </summary>
    [TearDown]
    public void TestTearDown()
    {
      AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineGenerated.Repository = null;
      AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineValueGenerated.Repository = null;
      AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemOutlineGenerated.Repository = null;
      AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemOutlineContainerGenerated.Repository = null;
      AlneDex.Entities.Marketplace.DataSheet.DataSheetTotalValuesGenerated.Repository = null;

    }

    [OneTimeSetUp]
    public void FixtureSetUp()
    {
    }

    [OneTimeTearDown]
    public  void FixtureTearDown()
    {
    }

    #endregion



    /// <summary>
    /// Builds the engine through its static factory rather than a constructor.
    /// </summary>
    private ProcedureRequestMathEngine CreateEngine()
    {
      return ProcedureRequestMathEngine.Factory();
    }


    /// <summary>
    /// Builds one line's nine values: two Answer-type entries with no number (tendering quantity
    /// and price) and seven Property-type entries carrying the given quantity, unit prices and
    /// totals.
    /// </summary>
    private EntityList<BusinessItemLineValue> CreateBILValues(long baseId, decimal? qtd, decimal? costP, 
      decimal? ceilingP, decimal? salesP, decimal? costPT, decimal? ceilingPT, decimal? salesPT)
    {
      return new EntityList<BusinessItemLineValue> 
            { 
              new BusinessItemLineValue() 
              {
                // baseId is a by-value parameter, so the ids run from baseId to baseId + 8 in list
                // order without changing the caller's variable; for example, baseId 100 yields ids
                // 100 through 108.
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.TenderingQuantity,
                Type = BusinessItemLineValueTypeEnum.Answer
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.TenderingPrice,
                Type = BusinessItemLineValueTypeEnum.Answer
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.Quantity,
                Type = BusinessItemLineValueTypeEnum.Property,
                NumericValue = qtd
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.CostPrice,
                Type = BusinessItemLineValueTypeEnum.Property,
                NumericValue = costP
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.CostPriceTotal,
                Type = BusinessItemLineValueTypeEnum.Property,
                NumericValue = costPT
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.Ceiling,
                Type = BusinessItemLineValueTypeEnum.Property,
                NumericValue = ceilingP
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.CeilingPriceTotal,
                Type = BusinessItemLineValueTypeEnum.Property,
                NumericValue = ceilingPT
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.SalesPrice,
                Type = BusinessItemLineValueTypeEnum.Property,
                NumericValue = salesP
              },
              new BusinessItemLineValue() 
              {
                Id = baseId++,
                PropertyType = BusinessItemLineValuePropertyTypeEnum.SalesPriceTotal,
                Type = BusinessItemLineValueTypeEnum.Property,
                NumericValue = salesPT
              },
            };
    }


    /// <summary>
    /// Happy-path test; every starting total is zero, so any non-zero total afterwards comes from
    /// the engine's processing of the answers.
    /// </summary>
    [Test]
    public void ProcessBILViewModel_Sucess()
    {
      // The container's RequestDataDataSheetDivisionsId of 1 matches requestData.Id, linking the
      // three test objects into one chain.
      var container = new BusinessItemOutlineContainer
      {
        Id = 7,
        VersionNumber = 2,
        FirstChildLine = "Q1",
        LastChildLine = "Q2",
        ChildLineCount = 2,
        RequestDataDataSheetDivisionsId = 1,
        TotalValues = new EntityList<DataSheetTotalValues> 
        { 
          new DataSheetTotalValues 
          {
            // Only the all-lots entry exists, consistent with the request having DefineLots set to
            // false.
            LotCode = IDataSheetHelper.AllLotsCode,
            CostPriceTotal = 0,
            CeilingPriceTotal = 0,
            SalesPriceTotal = 0
          }
        }
      };

      // ProcedureRequestDataId 2 matches request.Id below, the next link in the chain.
      var requestData = new RequestData
      {
        Id = 1,
        ProcedureRequestDataId = 2,
        TotalValues = new EntityList<DataSheetTotalValues> 
        { 
          new DataSheetTotalValues 
          {
            LotCode = IDataSheetHelper.AllLotsCode,
            CostPriceTotal = 0,
            CeilingPriceTotal = 0,
            SalesPriceTotal = 0
          }
        },
      };

      var request = new ProcedureRequest
      {
        Id = 2,
        BasePrice = 0,
        DefineBasePrice = true,
        DefineLots = false,
        PriceBoundariesPerLot = false,
        UsePriceListValues = false
      };


      var engine = CreateEngine();

      // Each helper returns a Moq mock seeded with the object above, so lookups the engine makes
      // through the repositories resolve to these instances.
      var procRequestRepoMock = CreateProcRequestRepoMock(request);
      var requestDataRepoMock = CreateRequestDataRepoMock(requestData);
      var containerRepoMock = CreateContainerRepoMock(container);
      var bilRepoMock = CreateBILRepoMock();
      var outlineRepoMock = CreateOutlineRepoMock();


      // Answers are grouped by QuestionBusinessItemId; items 1 and 2 carry numeric strings, while
      // items 4 and 7 are mostly text with one number on item 7.
      var answers = new CustomList<DataSheetAnswerViewModel>
      {
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 1,
          AnswerItemId = 10,
          AnswerValue = "REF"
        },
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 1,
          AnswerItemId = 11,
          AnswerValue = "DESC"
        },
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 1,
          AnswerItemId = 12,
          AnswerValue = "10"
        },
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 1,
          AnswerItemId = 13,
          AnswerValue = "60.00"
        },

        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 2,
          AnswerItemId = 22,
          AnswerValue = "20"
        },
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 2,
          AnswerItemId = 23,
          AnswerValue = "200"
        },

        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 4,
          AnswerItemId = 40,
          AnswerValue = "REF4"
        },
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 4,
          AnswerItemId = 41,
          AnswerValue = "CHAP 4"
        },

        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 7,
          AnswerItemId = 70,
          AnswerValue = "REF7"
        },
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 7,
          AnswerItemId = 71,
          AnswerValue = "CHAP 7"
        },
        new DataSheetAnswerViewModel
        {
          QuestionBusinessItemId = 7,
          AnswerItemId = 73,
          AnswerValue = "200.00"
        },

      };


      // These assignments must precede the engine call, since the entities reach their data
      // through these static properties.
      BusinessItemLineGenerated.Repository = bilRepoMock.Object;
      BusinessItemOutlineGenerated.Repository = outlineRepoMock.Object;
      BusinessItemOutlineContainerGenerated.Repository = containerRepoMock.Object;

      RequestDataGenerated.Repository = requestDataRepoMock.Object;
      ProcedureRequestGenerated.Repository = procRequestRepoMock.Object;

      // Runs the calculation; the assertions that follow inspect the container and request objects
      // created above.
      engine.ProcessBILViewModel(answers);

        #region Called Methods 2
      // Each id is verified as fetched exactly once: 1 is requestData.Id, and 2 is its
      // ProcedureRequestDataId, which is also request.Id.
      requestDataRepoMock.Verify(r => r.GetById(1), Times.Once());
      procRequestRepoMock.Verify(r => r.GetById(2), Times.Once());
      #endregion


      #region Local Assertions

      DataSheetTotalValues selectedLotTotalValues1 = null;
      // The container's indexer takes a lot code and returns the matching totals entry.
      var allLotsTotalValues1 = container[IDataSheetHelper.AllLotsCode];

      // The base price is expected to stay at 0 even though DefineBasePrice is true.
      Assert.AreEqual(0, request.BasePrice.GetValueOrDefault());

      // The expected cost total 4600 equals 10 × 60.00 + 20 × 200, the two numeric answer pairs of
      // items 1 and 2.
      AssertTotalValues(allLotsTotalValues1, 4600, 10, 10);
      AssertTotalValues(selectedLotTotalValues1, 4600, 10, 10);
      #endregion

    }


    /// <summary>
    /// GetValueOrDefault makes a null total compare as 0, so an unset total and a zero total pass
    /// the same way.
    /// </summary>
    private void AssertTotalValues(DataSheetTotalValues values, decimal costPT, decimal ceilingPT, decimal salesPT)
    {
      Assert.AreEqual(costPT, values.CostPriceTotal.GetValueOrDefault());
      Assert.AreEqual(ceilingPT, values.CeilingPriceTotal.GetValueOrDefault());
      Assert.AreEqual(salesPT, values.SalesPriceTotal.GetValueOrDefault());
    }

  }
}
