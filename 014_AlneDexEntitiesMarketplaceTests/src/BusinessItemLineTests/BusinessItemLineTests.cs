/*
 * Tests for BusinessItemLine covering hierarchy cloning with new identifiers, identifier
 * remapping, the per-type Factory, filling properties and values from a BusinessItemConfiguration,
 * and null-argument checks. SetUp gives each test a fresh Line, so instance state never carries
 * between tests. The clone tests install mocks into the static Repository properties of
 * BusinessItemLineGenerated and CounterGenerated before calling the method, and set them back to
 * null at the end so later tests do not inherit them. The configuration helpers build property
 * lists whose sizes are the Values counts the Factory and fill tests expect.
 */
#region __NAMESPACES__

using System;
using System.Transactions;
using System.Collections.Generic;
using NUnit.Framework;
using System.Linq;
using System.Linq.Expressions;
using Aspose.Cells;
using CodeMadeSimple.Common.Tests;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.EntityProperties;
using Fenlalio.CommonLibrary.Entities.Exceptions.Common;
using Fenlalio.CommonLibrary.Entities.Exceptions.Configuration;
using Fenlalio.CommonLibrary.Entities.PropertyDescriptors;
using Fenlalio.CommonLibrary.FrameworkTranslation;
using Fenlalio.CommonLibrary.Security.Services;
using Fenlalio.CommonLibrary.Security.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions.Validations;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Rules;


using AlneDex.BusinessItemLibraryProperties;

using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Entities.Marketplace.CatalogueSupportEntities;
using AlneDex.Entities.Marketplace.Common;
using AlneDex.MarketPlaceLibrary.Permissions;
using AlneDex.ModuleLibrary.PermissionsManagement.Services;
using AlneDex.Entities.Marketplace.Questionnaires;

using MetaModelProfiles = AlneDex.ProcurementProcedureProfile.MetaModel;
using ProcurementMath = AlneDex.ProcurementProcedureProfile.Math;




#endregion
using CodeMadeSimple.Common.Tests;
using Fenlalio.CommonLibrary.Exceptions.Validations;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.BusinessItemLibraryProperties;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Linq.Expressions;

namespace AlneDex.Entities.Marketplace.Tests.BusinessItemLineTests
{
    [TestFixture]
    public partial class BusinessItemLineTests
    {
        #region Properties

        /// <summary>
        /// Shared line under test, recreated by SetUp before every test; the Factory tests
        /// overwrite it with the line the Factory returns.
        /// </summary>
        public BusinessItemLine Line { get; set; }

        #endregion

        #region Test Setup

        [SetUp]
        public void SetUp()
        {
            // A new instance per test means values set through the generated base type in one test
            // cannot leak into another.
            Line = new BusinessItemLine();
        }

        #endregion

        #region CloneHierarchyAndAssignNewIdentifiers

        [Test]
        public void CloneHierarchyAndAssignNewIdentifiers_LineWithoutDescendants_Saving_OriginalReference_Sucess()
        {
            #region Mocking

            // The mock helper runs before any values are set on Line, and its repository is read
            // back later by the descendants test, so this order must be kept.
            CreateCloneHierarchyAndAssignNewIdentifiersWithoutDescendantsMock();
            //CounterRepository
            Fenlalio.CommonLibrary.Entities.Common.CounterGenerated.Repository = CounterRepositoryMock();

            #endregion
            //crerate the main line and set some values
            (Line as BusinessItemLineGenerated).Identifier = "0";
            (Line as BusinessItemLineGenerated).BusinessItemLinesId = 13;
            // Receives, through the out parameter, the reference to the original line that the
            // clone method reports.
            BusinessItemLine originalLineReference;

            // Both flags are passed as true, and the assert is told true as well, matching the
            // case the test name calls saving the original reference.
            CustomList<BusinessItemLine> clonedLines = Line.CloneHierarchyAndAssignNewIdentifiers(true, true, out originalLineReference);
            // The assert helper checks the source line, the reported original reference and the
            // cloned list together for a line that has no children.
            BusinessItemLineTestsAsserts.Assert_CloneHierarchyAndAssignNewIdentifiers_WithoutDescendants(Line, originalLineReference, clonedLines, true);

            //release the mocks
            BusinessItemLineGenerated.Repository = null;
            // Reset so later tests that do not mock the counter repository do not reach this mock.
            Fenlalio.CommonLibrary.Entities.Common.CounterGenerated.Repository = null;
        }
        [Test]
        public void CloneHierarchyAndAssignNewIdentifiers_LineWithDescendants_Saving_OriginalReference_Sucess()
        {
            #region Mocking

            // Same order as the test above: mocks first, then the line values, then the call under
            // test.
            CreateCloneHierarchyAndAssignNewIdentifiersWithDescendantsMock();
            //CounterRepository
            Fenlalio.CommonLibrary.Entities.Common.CounterGenerated.Repository = CounterRepositoryMock();

            #endregion
            //create a main line with values
            (Line as BusinessItemLineGenerated).Identifier = "0";
            (Line as BusinessItemLineGenerated).FirstChildLine = "1";
            (Line as BusinessItemLineGenerated).BusinessItemLinesId = 13;
            
            // Filled by the clone method through the out parameter, like the test without
            // descendants.
            BusinessItemLine originalLineReference;

            CustomList<BusinessItemLine> clonedLines = Line.CloneHierarchyAndAssignNewIdentifiers(true, true, out originalLineReference);
            // The expected descendants are read from the same static repository with a null
            // argument, so this call must happen before the repository is reset below.
            BusinessItemLineTestsAsserts.Assert_CloneHierarchyAndAssignNewIdentifiers_WithDescendants(Line, BusinessItemLineGenerated.Repository.GetLineDescendants(null), originalLineReference, clonedLines, true);

            //release the mocks
            BusinessItemLineGenerated.Repository = null;
            // Both static repositories are cleared, the line repository first and the counter
            // repository second.
            Fenlalio.CommonLibrary.Entities.Common.CounterGenerated.Repository = null;
        }
        #endregion

        #region Mocks
        /// <summary>
        /// Builds a CounterRepository through Moq, whose Default behaviour is Loose: members
        /// without a setup return default values instead of throwing.
        /// </summary>
        public CounterRepository CounterRepositoryMock()
        {
            // The object array is handed to the CounterRepository constructor, so that constructor
            // must accept a single string argument.
            Moq.Mock<CounterRepository> dataSetRepositoryMock = new Moq.Mock<CounterRepository>(Moq.MockBehavior.Default, new object[] { "FenlalioMarketplace" });
            // Only the mocked instance is returned, so callers cannot add setups to it later.
            return dataSetRepositoryMock.Object;
        }
        #endregion

        #region CloneAndAssignNewIdentifiers

        /// <summary>
        /// Checks a single-line clone; only the counter repository is mocked here, since no
        /// hierarchy is walked.
        /// </summary>
        [Test]
        public void CloneAndAssignNewIdentifiers_Sucess()
        {
            #region Mocks

            //CounterRepository
            Fenlalio.CommonLibrary.Entities.Common.CounterGenerated.Repository = CounterRepositoryMock();

            #endregion

            (Line as BusinessItemLineGenerated).Identifier = "DummyLine";
            
            // The clone comes from a line whose only value set by the test is its Identifier,
            // "DummyLine".
            BusinessItemLine clonedLine = Line.CloneAndAssignNewIdentifiers();

            // The assert helper compares the source with the clone, so the source must stay
            // unchanged by the call.
            BusinessItemLineTestsAsserts.AssertClonedLine(Line, clonedLine);

            // Static reset, as in the clone hierarchy tests.
            Fenlalio.CommonLibrary.Entities.Common.CounterGenerated.Repository = null;
        }
        #endregion

        #region RefreshIdentifiers

        /// <summary>
        /// Worked example of remapping: each reference that matches a key is replaced by its value.
        /// </summary>
        [Test]
        public void RefreshIdentifiers_With_All_Mapped_Identifiers_Sucess()
        {
            // Keys are old identifiers and values are their new forms, for example "Line.1a" maps
            // to "Line.1b".
            Dictionary<string, string> mapping = new Dictionary<string, string>();
            mapping.Add("Line.0a", "Line.0b");
            mapping.Add("Line.1a", "Line.1b");
            mapping.Add("Line.2a", "Line.2b");

            // Identifier already holds "Line.0b", which is not a key in the mapping, and no assert
            // checks it after the call.
            BusinessItemLine line = new BusinessItemLine()
            {
                Identifier = "Line.0b",
                FirstChildLine = "Line.1a",
                SiblingLine = null,
                ParentLine = "Line.2a"
            };

            // FirstChildLine "Line.1a" and ParentLine "Line.2a" are both keys, so both are
            // expected to be rewritten.
            line.RefreshIdentifiers(mapping);

            // "Line.1a" was mapped to "Line.1b".
            Assert.AreEqual("Line.1b", line.FirstChildLine);
            // "Line.2a" was mapped to "Line.2b".
            Assert.AreEqual("Line.2b", line.ParentLine);
            // A null SiblingLine must survive the remapping without an exception, and it may come
            // back as null or empty.
            Assert.That(line.SiblingLine, Is.Null.Or.Empty);
        }
        #endregion

        #region Mocks

        /// <summary>
        /// Configuration with a single price line property whose sales contract line display is
        /// marked mandatory; no chapter or grand total properties are set.
        /// </summary>
        private BusinessItemConfiguration CreateBusinessItemConfigurationMock()
        {
            //item configuration
            BusinessItemConfiguration item = new BusinessItemConfiguration();

            //create line properties
            item.Properties = new ConfigurationItemsPropertiesType()
            {
                //Create line properties
                LineProperties = new PropertiesType()
                {
                    Items = new List<PropertyTypeBase>()
                    {
                        new PriceType
                        {
                            Name = "DummyProperty",
                            DocumentConfigurations = new DocumentConfigurationType
                            {
                                SalesContract = new DocumentDisplayType
                                {
                                    LineFromSalesContract = new ItemLineBaseType
                                    {
                                        Mandatory = true
                                    }
                                }
                            }
                        }
                    }
                }
            };

            return item;
        }

        /// <summary>
        /// Configuration with three line properties, two chapter properties and two grand total
        /// properties, plus a UniqueName; these counts are the expected Values sizes in the Factory
        /// tests.
        /// </summary>
        private BusinessItemConfiguration Create_Factory_BusinessItemConfiguration_Mock()
        {
            //item configuration
            BusinessItemConfiguration item = new BusinessItemConfiguration();
            // UniqueName is set so that Factory can fill the configuration name on the new line.
            item.ConfigurationProperties = new ConfigurationPropertiesType()
            {
                UniqueName = "DummyItem"
            };
            // Each list's length decides how many values the Factory creates for the matching line
            // type.
            item.Properties = new ConfigurationItemsPropertiesType()
            {
                //Create line properties
                LineProperties = new PropertiesType()
                {
                    Items = new List<PropertyTypeBase>()
                    {
                        new PriceType
                        {
                            Name = "DummyProperty",
                            PropertyType = PropertyTypeEnum.PriceType
                        },
                        new NumberType
                        {
                            Name = "DummyProperty2",
                            PropertyType = PropertyTypeEnum.NumberType
                        },
                        new NumberType
                        {
                            Name = "DummyProperty3",
                            PropertyType = PropertyTypeEnum.StringType
                        }
                    }
                },
                ChapterProperties = new PropertiesType()
                {
                    Items = new List<PropertyTypeBase>()
                    {
                        new TextType
                        {
                            Name = "DummyChapterProperty",
                                PropertyType = PropertyTypeEnum.StringType
                        },
                        new PriceType
                        {
                            Name = "DummyChapterProperty2",
                            PropertyType = PropertyTypeEnum.TextType
                        }
                    }
                },
                GrandTotals = new PropertiesType()
                {
                    Items = new List<PropertyTypeBase>()
                    {
                        new TextType
                        {
                            Name = "DummyTotalProperty",
                            PropertyType = PropertyTypeEnum.StringType
                        },
                        new PriceType
                        {
                            Name = "DummyTotalProperty2",
                            PropertyType = PropertyTypeEnum.TextType
                        }
                    }
                }
            };




            return item;
        }

        /// <summary>
        /// The same three line properties as the Factory configuration, wrapped as a bare
        /// PropertiesType, for the values-fill test that expects three values.
        /// </summary>
        private PropertiesType Create_PropertiesTypeMock()
        {
            //item configuration
            PropertiesType pt = new PropertiesType();
            pt.Items = new List<PropertyTypeBase>()
                    {
                        new PriceType
                        {
                            Name = "DummyProperty",
                            PropertyType = PropertyTypeEnum.PriceType
                        },
                        new NumberType
                        {
                            Name = "DummyProperty2",
                            PropertyType = PropertyTypeEnum.NumberType
                        },
                        new NumberType
                        {
                            Name = "DummyProperty3",
                            PropertyType = PropertyTypeEnum.StringType
                        }
                    };
            // Returned with a non-null Items list, unlike the empty PropertiesType used in the
            // exception test.
            return pt;
        }

        #endregion

        #region Factory

        /// <summary>
        /// A null configuration must be rejected with an ArgumentNullException naming the parameter
        /// "item".
        /// </summary>
        [Test]
        public void Factory_NullItem_ThrowArgumentNullException()
        {
            //validate against the expected exception calling the action
            ExceptionAssert.AssertNullArgumentException("item", () => BusinessItemLine.Factory(ItemLineTypeEnum.ItemLine, null));

        }


        /// <summary>
        /// A GrandTotalLine takes its values from the two GrandTotals entries.
        /// </summary>
        [Test]
        public void Factory_GrandTotalLine_Sucess()
        {
            //create item mock
            BusinessItemConfiguration item = Create_Factory_BusinessItemConfiguration_Mock();

            //test
            Line = BusinessItemLine.Factory(ItemLineTypeEnum.GrandTotalLine, item);

            //asserts
            Assert.IsNotNull(Line);
            Assert.IsNotNull(Line.Values);
            Assert.IsNotEmpty(Line.Values);
            Assert.IsNotNull(Line.ItemType);
            Assert.AreEqual(ItemLineTypeEnum.GrandTotalLine, Line.ItemType);
            // 2 equals the number of GrandTotals items in the configuration mock.
            Assert.AreEqual(2, Line.Values.Count);

        }

        /// <summary>
        /// An ItemLine takes its values from the three LineProperties entries.
        /// </summary>
        [Test]
        public void Factory_ItemLine_Sucess()
        {
            //create item mock
            BusinessItemConfiguration item = Create_Factory_BusinessItemConfiguration_Mock();

            //test
            Line = BusinessItemLine.Factory(ItemLineTypeEnum.ItemLine, item);

            //asserts
            Assert.IsNotNull(Line);
            Assert.IsNotNull(Line.Values);
            Assert.IsNotEmpty(Line.Values);
            Assert.IsNotNull(Line.ItemType);
            Assert.AreEqual(ItemLineTypeEnum.ItemLine, Line.ItemType);
            // 3 equals the number of LineProperties items.
            Assert.AreEqual(3, Line.Values.Count);

        }

        /// <summary>
        /// A ChapterBlockLine takes its values from the two ChapterProperties entries.
        /// </summary>
        [Test]
        public void Factory_ChapterLine_Sucess()
        {
            //create item mock
            BusinessItemConfiguration item = Create_Factory_BusinessItemConfiguration_Mock();

            //test
            Line = BusinessItemLine.Factory(ItemLineTypeEnum.ChapterBlockLine, item);

            //asserts
            Assert.IsNotNull(Line);
            Assert.IsNotNull(Line.Values);
            Assert.IsNotEmpty(Line.Values);
            Assert.IsNotNull(Line.ItemType);
            Assert.AreEqual(ItemLineTypeEnum.ChapterBlockLine, Line.ItemType);
            // 2 equals the number of ChapterProperties items.
            Assert.AreEqual(2, Line.Values.Count);

        }

        /// <summary>
        /// An ExtraLine is expected to get one value per LineProperties entry, like an ItemLine.
        /// </summary>
        [Test]
        public void Factory_ExtraLine_Sucess()
        {
            //create item mock
            BusinessItemConfiguration item = Create_Factory_BusinessItemConfiguration_Mock();

            //test
            Line = BusinessItemLine.Factory(ItemLineTypeEnum.ExtraLine, item);

            //asserts
            Assert.IsNotNull(Line);
            Assert.IsNotNull(Line.Values);
            Assert.IsNotEmpty(Line.Values);
            Assert.IsNotNull(Line.ItemType);
            Assert.AreEqual(ItemLineTypeEnum.ExtraLine, Line.ItemType);
            // 3 matches the LineProperties count, not the chapter or grand total counts.
            Assert.AreEqual(3, Line.Values.Count);

        }

        #endregion

        #region FillLinePropertiesWithItem

        /// <summary>
        /// The ArgumentNullException must name the parameter "item".
        /// </summary>
        [Test]
        public void FillLinePropertiesWithItem_NullItem_ThrowsArgumentNullException()
        {
            //null validation
            ExceptionAssert.AssertNullArgumentException("item", () => Line.FillLinePropertiesWithItem(null)); ;
        }

        /// <summary>
        /// A configuration without ConfigurationProperties must fail with a NullReferenceException,
        /// and the helper is given "item.ConfigurationProperties" as the expected member.
        /// </summary>
        [Test]
        public void FillLinePropertiesWithItem_NullItemConfigurationProperties_ThrowsNullReferenceException()
        {
            BusinessItemConfiguration item = new BusinessItemConfiguration();
            ExceptionAssert.AssertNullReferenceException("item.ConfigurationProperties", () => Line.FillLinePropertiesWithItem(item));

        }

        [Test]
        public void FillLinePropertiesWithItem_Sucess()
        {
            // Only ConfigurationProperties.UniqueName is set, which is all
            // FillLinePropertiesWithItem needs to succeed in this test.
            BusinessItemConfiguration item = new BusinessItemConfiguration()
            {
                 ConfigurationProperties = new ConfigurationPropertiesType
                 {
                      UniqueName = "DummyItem"
                 
                 }
            };
            
            // Copies UniqueName from the configuration into ItemConfigurationUniqueName on the
            // line.
            Line.FillLinePropertiesWithItem(item);

            Assert.That(Line.ItemConfigurationUniqueName, Is.Not.Null.And.Not.Empty);
            // The copied name must equal the source name exactly.
            Assert.AreEqual("DummyItem", Line.ItemConfigurationUniqueName);
            

        }
        #endregion

        #region FillLineValuesWithItemProperties

        /// <summary>
        /// The ArgumentNullException must name the parameter "properties".
        /// </summary>
        [Test]
        public void FillLineValuesWithItemProperties_NullProperties_ThrowsArgumentNullException()
        {
            //null validation
            ExceptionAssert.AssertNullArgumentException("properties", () => Line.FillLineValuesWithItemProperties(null));
        }
        /// <summary>
        /// NUnit Assert.Throws matches the exact type, so the method must throw System.Exception
        /// itself, not a subclass, when Items is null.
        /// </summary>
        [Test]
        public void FillLineValuesWithItemProperties_NullEmptyPropertyItems_ThrowsException()
        {
            PropertiesType properties = new PropertiesType();
            // A new PropertiesType has no Items set.
            Assert.Throws<Exception>(() => Line.FillLineValuesWithItemProperties(properties));
        }
        [Test]
        public void FillLineValuesWithItemProperties_Sucess()
        {
            // Three properties go in, so three values are expected on the line.
            PropertiesType properties = Create_PropertiesTypeMock();
            Line.FillLineValuesWithItemProperties(properties);

            Assert.IsNotNull(Line.Values);
            Assert.IsNotEmpty(Line.Values);
            Assert.AreEqual(3, Line.Values.Count);

        }
        #endregion

        #region UpdateLineValuesWithPriceListRequirements

        [Test]
        public void UpdateLineValuesWithPriceListRequirements_NullRequirementsList_ThrowArgumentNullException()
        {
            // A null requirements list must be rejected with an ArgumentNullException naming
            // "requirements".
            ExceptionAssert.AssertNullArgumentException("requirements", () => Line.UpdateLineValuesWithPriceListRequirements(null));
        }

        #endregion
    }
}
