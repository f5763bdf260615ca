/*
 * Tests PriceListQuestion with NUnit: how it merges price list requirements into lines, how it
 * reads its total, how it answers value queries and how UpdateState keeps its valid-line count. A
 * one-time setup builds a single "DUMMYCONFIG" configuration shared by every test and installs a
 * mocked properties cache manager as the global instance. A per-test setup gives each test a fresh
 * question, so values set by one test don't carry into the next. Tests that use the static
 * BusinessItemOutline.Repository install a mock first and set it back to null as their last step.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using CodeMadeSimple.Common.Tests;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Moq;
using Range = AlneDex.BusinessItemLibraryProperties.Range;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Entities.Marketplace.TenderingSupport.Exceptions;
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.DataSheet;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    [TestFixture]
    public partial class PriceListQuestionTests
    {

        /// <summary>
        /// Reset to 1 by TestSetup before each test.
        /// </summary>
        public long CounterId { get; set; }

        /// <summary>
        /// Replaced by TestSetup before every test, so each test starts from the question's default
        /// Lines, Requirements and counters.
        /// </summary>
        public PriceListQuestion Question { get; set; }
        /// <summary>
        /// Built once in TestFixtureSetUp and shared by all tests. The UpdateState tests pass it to
        /// BusinessItemLine.Factory to create lot lines.
        /// </summary>
        public BusinessItemConfiguration Configuration { get; set; }

        /// <summary>
        /// Builds one configuration with five line properties, two text and three price, that mix
        /// default, request and reply display rules. The last step swaps the global
        /// BusinessItemLibraryPropertiesCacheManager.Instance for a mock, which stays in place for
        /// every test in the fixture.
        /// </summary>
        [OneTimeSetUp]
        public void TestFixtureSetUp()
        {
            //Mock Configuration
            this.Configuration = new BusinessItemConfiguration
            {
                ConfigurationProperties = new ConfigurationPropertiesType
                {
                    UniqueName = "DUMMYCONFIG"
                },
                Properties = new ConfigurationItemsPropertiesType
                {
                    LineProperties = new PropertiesType
                    {
                        Items = new List<PropertyTypeBase>
                        {
                            new TextType
                            {
                                // Each later property sets different flags. TextProperty2 and
                                // ReplyPrice1 are optional by default but mandatory on request and
                                // reply lines. RequestPrice1 limits values to the range 0 to 100,
                                // and both bounds apply only because MinSpecified and MaxSpecified
                                // are true. NonMandatoryProperty sets Mode to Mandatory while
                                // Mandatory is false.
                                Name = "TextProperty1",
                                Labels = new PropertyLabels
                                {
                                    Default = new PropertyLabelItem
                                    {
                                        Text = "Text Property 1"
                                    }
                                },
                                Persistable = true,
                                PropertyType = PropertyTypeEnum.Description,
                                DocumentConfigurations = new DocumentConfigurationType
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration
                                    {
                                        Mode = PropertyDisplayModesType.Mandatory,
                                        Mandatory = true
                                    }
                                }
                            },
                            new TextType
                            {
                                Name = "TextProperty2",
                                Labels = new PropertyLabels
                                {
                                    Default = new PropertyLabelItem
                                    {
                                        Text = "Text Property 2"
                                    }
                                },
                                Persistable = true,
                                PropertyType = PropertyTypeEnum.Text,
                                DocumentConfigurations = new DocumentConfigurationType
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration
                                    {
                                        Mode = PropertyDisplayModesType.Optional,
                                        Mandatory = false
                                    },
                                    Request = new DocumentDisplayType{
                                       LineFromRequest = new ItemLineBaseType { Mandatory = true , Mode = PropertyDisplayModesType.Mandatory}
                                    },
                                    Reply = new DocumentDisplayType{
                                       LineFromReply = new ItemLineBaseType { Mandatory = true , Mode = PropertyDisplayModesType.Mandatory}
                                    }
                                }
                            },
                            new PriceType
                            {
                                Name = "RequestPrice1",
                                Labels = new PropertyLabels
                                {
                                    Default = new PropertyLabelItem
                                    {
                                        Text = "RequestPrice 1"
                                    }
                                },
                                Persistable = true,
                                PropertyType = PropertyTypeEnum.RequestPrice,
                                DocumentConfigurations = new DocumentConfigurationType
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration
                                    {
                                        Mode = PropertyDisplayModesType.Mandatory,
                                        Mandatory = true
                                    }
                                },
                                Rules = new NumericRules
                                {
                                    Item = new Range
                                    {
                                        Min = 0,
                                        Max = 100,
                                        MinSpecified = true,
                                        MaxSpecified = true
                                    }
                                }
                            },
                            new PriceType
                            {
                                Name = "ReplyPrice1",
                                Labels = new PropertyLabels
                                {
                                    Default = new PropertyLabelItem
                                    {
                                        Text = "ReplyPrice 1"
                                    }
                                },
                                Persistable = true,
                                PropertyType = PropertyTypeEnum.ReplyPrice,
                                DocumentConfigurations = new DocumentConfigurationType
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration
                                    {
                                        Mode = PropertyDisplayModesType.Optional,
                                        Mandatory = false
                                    },
                                    Request = new DocumentDisplayType{
                                       LineFromRequest = new ItemLineBaseType { Mandatory = true , Mode = PropertyDisplayModesType.Mandatory}
                                    },
                                    Reply = new DocumentDisplayType{
                                       LineFromReply = new ItemLineBaseType { Mandatory = true , Mode = PropertyDisplayModesType.Mandatory}
                                    }
                                }
                            },
                            new PriceType
                            {
                                Name = "NonMandatoryProperty",
                                Labels = new PropertyLabels
                                {
                                    Default = new PropertyLabelItem
                                    {
                                        Text = "Non-Mandatory Property"
                                    }
                                },
                                Persistable = true,
                                PropertyType = PropertyTypeEnum.None,
                                DocumentConfigurations = new DocumentConfigurationType
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration
                                    {
                                        Mode = PropertyDisplayModesType.Mandatory,
                                        Mandatory = false
                                    }
                                }
                            }
                        }
                    }
                }
            };
            // Assigned after Configuration is built, and shared by every test because it is a
            // static singleton.
            CacheManager.BusinessItemLibraryPropertiesCacheManager.Instance = CreateBusinessItemLibraryPropertiesCacheManagerMock();
        }
        [SetUp]
        public void TestSetup()
        {
            // ConfigurationName and ScreenConfigurationName both match the UniqueName
            // "DUMMYCONFIG" of the mock configuration. ListType is set to DoNotValidateLotCode,
            // and no Lines or Requirements are given, so the tests start from the defaults.
            Question = new PriceListQuestion() { Identifier = "PRICELIST007",  ListType = PriceListQuestionTypeEnum.DoNotValidateLotCode, ScreenConfigurationName = "DUMMYCONFIG", ConfigurationName = "DUMMYCONFIG" };
            CounterId = 1;
        }

        /// <summary>
        /// Strict behaviour makes any call to a member with no setup throw. No setups are added,
        /// and CommonSettings.CommonDataBaseName is passed as the constructor argument.
        /// </summary>
        public CounterRepository CreateCounterRepositoryMock()
        {
            Mock<CounterRepository> myCustomArgMock = new Mock<CounterRepository>(MockBehavior.Strict, CommonSettings.CommonDataBaseName);
            return myCustomArgMock.Object;
        }

        [Test]
        public void ConvertPriceListRequirements_EmptyRequirementList_EmptyLinesList_Sucess()
        {
            // Lines is left at its default. The empty-list assertion below shows that a new
            // question's Lines is empty rather than null, and that the update adds no lines.
            Question.AddRequirements = true;
            Assert.DoesNotThrow(() => { Question.UpdateLinesWithPriceListRequirements(); });
            Assert.IsEmpty(Question.Lines);
        }
        [Test]
        public void ConvertPriceListRequirements_EmptyRequirementList_Sucess()
        {
            //Mock Line 1: Empty Requirement List
            var lineEmptyRequirementList = new BusinessItemLine
            {
                Identifier = "Line1"
            };
            // Requirements is left at its default, so the update has nothing to add to the line.
            Question.AddRequirements = true;
            Question.Lines = new EntityList<BusinessItemLine>(){lineEmptyRequirementList};
            Assert.DoesNotThrow(() => { Question.UpdateLinesWithPriceListRequirements(); });
            // Passing IsEmpty shows that Values is non-null after the call, even though the line
            // was created without it.
            Assert.IsEmpty(lineEmptyRequirementList.Values);
        }
        [Test]
        public void ConvertPriceListRequirements_LineHasNoPriceListRequirement()
        {
            //Mock 2 Requirements
            Question.Requirements = new EntityList<PriceListRequirement>()
            {
                new PriceListRequirement()
                {
                    // Each requirement's Identifier is the key that the update looks for among a
                    // line's values.
                    Identifier = "Req1"
                },
                new PriceListRequirement()
                {
                    Identifier = "Req2"
                }
            };
            //Mock Line 1: No Requirements
            var line1 = new BusinessItemLine
            {
                Identifier = "Line1"
            };
            // The line has no values yet, so one value is expected for each of the two
            // requirements.
            Question.AddRequirements = true;
            Question.Lines = new EntityList<BusinessItemLine>(){line1};
            Assert.DoesNotThrow(() => { Question.UpdateLinesWithPriceListRequirements(); });
            Assert.IsNotNull(line1.Values);
            Assert.IsNotEmpty(line1.Values);
            // 0 existing values plus 2 requirements gives 2 values.
            Assert.AreEqual(2, line1.Values.Count);
        }
        [Test]
        public void ConvertPriceListRequirements_LineHasOnePriceListRequirement()
        {
            //Mock 2 Requirements
            Question.Requirements = new EntityList<PriceListRequirement>()
            {
                new PriceListRequirement()
                {
                    Identifier = "Req1"
                },
                new PriceListRequirement()
                {
                    Identifier = "Req2"
                }
            };
            //Mock Line 1: 1 Requirement Already has, 1 Missing
            var line1 = new BusinessItemLine
            {
                Identifier = "Line1",
                Values = new EntityList<BusinessItemLineValue>
                {
                    new BusinessItemLineValue
                    {
                        // This key matches requirement "Req1", so that requirement already has a
                        // value on the line even though it is empty.
                        Key = "Req1",
                        Value = ""
                    }
                }
            };
            // Only "Req2" is missing, so the update should add one value.
            Question.AddRequirements = true;
            Question.Lines = new EntityList<BusinessItemLine>(){line1};
            Assert.DoesNotThrow(() => { Question.UpdateLinesWithPriceListRequirements(); });
            Assert.IsNotNull(line1.Values);
            Assert.IsNotEmpty(line1.Values);
            // A count of 2 rather than 3 shows that the existing "Req1" value is kept and not
            // duplicated: 1 existing plus 1 added.
            Assert.AreEqual(2, line1.Values.Count);
        }

        [Test]
        public void GetQuestionTotalValue_DifferentLotIdentifier_Sucess()
        {
            // Installs the lot-lookup mock on the static repository used by GetQuestionTotalValue.
            BusinessItemOutline.Repository = CreateOutlineGetLotByQuestionIdMock();
            // The test name ties Id 2 to a lot whose identifier differs from the question's. No
            // TotalLine is set, and the expected total is 0.
            Question.Id = 2;
            decimal returnedValue = Question.GetQuestionTotalValue();
            Assert.IsNotNull(returnedValue);
            Assert.AreEqual(0, returnedValue);
            // Puts the static repository back to null so later tests don't reuse this mock.
            BusinessItemOutline.Repository = null;
        }
        [Test]
        public void GetQuestionTotalValue_EqualLotIdentifier_TotalSalePriceNotFound_ThrowsBusinessItemLineValueNotFoundException()
        {
            BusinessItemOutline.Repository = CreateOutlineGetLotByQuestionIdMock();
            // The test name ties Id 1 to a lot with an equal identifier, so the total is read from
            // TotalLine.
            Question.Id = 1;
            Question.TotalLine = new BusinessItemLine{
                Values = new EntityList<BusinessItemLineValue>
                {
                    new BusinessItemLineValue{
                        // The only value has a ReplyPrice property type, not ReplyPriceTotal. The
                        // expected BusinessItemLineValueNotFoundException shows that the lookup
                        // wants the total value specifically.
                        Key = "ReplyPrice",
                        Value = "12",
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.ReplyPrice
                    }
                }
            };
            // Expects the exception rather than a default of 0.
            Assert.Throws<BusinessItemLineValueNotFoundException>(() => { Question.GetQuestionTotalValue(); });
            BusinessItemOutline.Repository = null;
        }
        [Test]
        public void GetQuestionTotalValue_EqualLotIdentifier_Sucess()
        {
            BusinessItemOutline.Repository = CreateOutlineGetLotByQuestionIdMock();
            Question.Id = 1;
            Question.TotalLine = new BusinessItemLine{
                Values = new EntityList<BusinessItemLineValue>
                {
                    new BusinessItemLineValue{
                        // Key, Type (Total) and PropertyType (ReplyPriceTotal) all mark this as
                        // the total value. The string "12" comes back as the decimal 12.
                        Key = "ReplyPriceTotal",
                        Value = "12",
                        Type = BusinessItemLineValueTypeEnum.Total,
                        PropertyType = BusinessItemLineValuePropertyTypeEnum.ReplyPriceTotal
                    }
                }
            };
            decimal returnedValue = Question.GetQuestionTotalValue();
            Assert.IsNotNull(returnedValue);
            Assert.AreEqual(12, returnedValue);
            BusinessItemOutline.Repository = null;
        }
        [Test]
        public void GetAnswerValue_Sucess()
        {
            // A new question holds no direct answer, so the expected value is null.
            Object answerValue = Question.GetAnswerValue();
            Assert.IsNull(answerValue);
        }
        [Test]
        public void GetItemAnswerValue_NullIdentifier_ThrowsArgumentNullException()
        {
            // Checks both the exception type and that the reported parameter name is "identifier".
            ExceptionAssert.AssertNullArgumentException("identifier", () => { Question.GetItemAnswerValue(null); });
        }
        [Test]
        public void GetItemAnswerValue_EmptyIdentifier_ThrowsEmptyStringArgumentException()
        {
            // Empty strings get their own exception, separate from the null check.
            ExceptionAssert.AssertEmptyStringArgumentException("identifier", () => { Question.GetItemAnswerValue(""); });
        }
        [Test]
        public void GetItemAnswerValue_Sucess()
        {
            // Any non-empty identifier passes the argument checks, and null is expected back.
            Object value = Question.GetItemAnswerValue("dummyItem");
            Assert.IsNull(value);
        }
        public void SetAnswerFromString_Sucess()
        {
            Assert.DoesNotThrow(() => { Question.SetAnswerFromString(""); });
        }

        [Test]
        public void UpdateLinesWithPriceListRequirements_Sucess()
        {
        }
        [Test]
        public void UpdateState_NoChangesInChildItem()
        {
            // The counters are set directly, so each test controls the numbers before UpdateState
            // runs.
            Question.NumberOfLines = 20;
            Question.NumberOfValidLines = 15;
            Question.ValidationState = QuestionStateEnum.Valid;

            // The line's ValidationState is treated as its state before the change, and the third
            // UpdateState argument as its new state.
            var line = BusinessItemLine.Factory(ItemLineTypeEnum.Lot, Configuration);
            line.ValidationState = QuestionStateEnum.Valid;
            // Valid to Valid is no change, so both counters stay as they are: 15 valid lines of
            // 20.
            Question.UpdateState(line, DataSheetDocumentTypeEnum.Request, QuestionStateEnum.Valid);

            Assert.AreEqual(15, Question.NumberOfValidLines);
            Assert.AreEqual(20, Question.NumberOfLines);
            Assert.AreEqual(QuestionStateEnum.Valid, Question.ValidationState);
        }
        [Test]
        public void UpdateState_ChildItemChangedToInvalid()
        {
            Question.NumberOfLines = 20;
            Question.NumberOfValidLines = 20;
            Question.ValidationState = QuestionStateEnum.PartiallyValid;

            var line = BusinessItemLine.Factory(ItemLineTypeEnum.Lot, Configuration);
            line.ValidationState = QuestionStateEnum.Valid;
            // The line goes from Valid to PartiallyValid, so the valid count drops by one, from 20
            // to 19. NumberOfLines stays at 20.
            Question.UpdateState(line, DataSheetDocumentTypeEnum.Request, QuestionStateEnum.PartiallyValid);

            // 20 valid minus the one line that left the valid state gives 19.
            Assert.AreEqual(19, Question.NumberOfValidLines);
            Assert.AreEqual(20, Question.NumberOfLines);
            Assert.AreEqual(QuestionStateEnum.Valid, Question.ValidationState);
        }
        [Test]
        public void UpdateState_ChildItemChangedToValid()
        {
            Question.NumberOfLines = 20;
            Question.NumberOfValidLines = 19;
            Question.ValidationState = QuestionStateEnum.Valid;

            var line = BusinessItemLine.Factory(ItemLineTypeEnum.Lot, Configuration);
            line.ValidationState = QuestionStateEnum.PartiallyValid;
            // The line goes from PartiallyValid to Valid, so the valid count rises from 19 to 20.
            // NumberOfLines stays at 20.
            Question.UpdateState(line, DataSheetDocumentTypeEnum.Request, QuestionStateEnum.Valid);

            // 19 plus the one line that became valid gives 20, which equals NumberOfLines.
            Assert.AreEqual(20, Question.NumberOfValidLines);
            Assert.AreEqual(20, Question.NumberOfLines);
            Assert.AreEqual(QuestionStateEnum.PartiallyValid, Question.ValidationState);
        }
    }
}
