/*
 * NUnit tests for BusinessItemLineValue that set its Type and raw string Value and then check the
 * typed getters, the two enum conversion helpers and the constructor that takes a property
 * definition. A one-time setup builds a shared BusinessItemConfiguration with five line
 * properties. It then installs the result of a cache manager helper as the static
 * BusinessItemLibraryPropertiesCacheManager.Instance, which the one-time teardown clears. Each
 * test gets a new BusinessItemLineValue from SetUp, and the per-test teardown drops the instance
 * properties, so no test sees objects left by another. The getter tests show a mismatched Type
 * throws BusinessItemLineValueInvalidPropertyCast, a null or empty Value yields no value (the
 * string getter returns the text unchanged), and well-formed text is parsed.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using Aspose.Cells;

using CodeMadeSimple.Common;

using Moq;
using Range = AlneDex.BusinessItemLibraryProperties.Range;

using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Community;
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Entities.Marketplace.TenderingSupport.Exceptions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

using NUnit.Framework;

using Fenlalio.CommonLibrary.Common.NormalizedEntities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ORMBase;
using Fenlalio.CommonLibrary.NormalizedEntities;

namespace AlneDex.Entities.Marketplace.Tests.TenderingSupport
{
    [TestFixture]
    public partial class BusinessItemLineValueTests
    {
        #region Test variables/properties

        /// <summary>
        /// Per-test state; TearDown sets it back to null after every test so an object assigned in
        /// one test cannot carry into the next.
        /// </summary>
        public BusinessItemLine Line { get; set; }

        /// <summary>
        /// The value under test. SetUp replaces it with a freshly constructed instance before each
        /// test, and the constructor test overwrites it with one built from a property definition.
        /// </summary>
        public BusinessItemLineValue LineValue { get; set; }

        /// <summary>
        /// Built once in TestFixtureSetUp and kept for the whole fixture. GetConfigurationMock
        /// returns this same object whatever key it is given, and the per-test TearDown leaves it
        /// in place.
        /// </summary>
        public BusinessItemConfiguration Configuration { get; set; }

        /// <summary>
        /// Per-test requirement, cleared in TearDown together with Line and LineValue.
        /// </summary>
        public PriceListRequirement Requirement { get; set; }

        #endregion

        #region Fixture Setup/TearDown

        /// <summary>
        /// Runs once before any test in the fixture. It builds the shared configuration first and
        /// only then swaps in the cache manager instance, so both are in place before the first
        /// test runs.
        /// </summary>
        [OneTimeSetUp]
        public void TestFixtureSetUp()
        {
            // Five line properties, two TextType and three PriceType entries, each with a
            // different PropertyTypeEnum value. Some are mandatory InputOnly by default. Others
            // are optional InputByDefault by default but are set to mandatory InputOnly for lines
            // from requests and from replies.
            Configuration = new BusinessItemConfiguration
                            {
                                ConfigurationProperties = new ConfigurationPropertiesType { UniqueName = "DUMMYCONFIG" },
                                Properties = new ConfigurationItemsPropertiesType
                                             {
                                                 LineProperties = new PropertiesType
                                                                  {
                                                                      Items = new List<PropertyTypeBase>
                                                                              {
                                                                                  new TextType
                                                                                  {
                                                                                      // TextProperty1 is Abstract and relies on
                                                                                      // DefaultBehaviour alone. TextProperty2 and
                                                                                      // ReplyPrice1 pair an optional InputByDefault
                                                                                      // default with mandatory InputOnly settings under
                                                                                      // Request.LineFromRequest and Reply.LineFromReply.
                                                                                      // RequestPrice1 adds a NumericRules Range from 0 to
                                                                                      // 100 with both bounds flagged as specified.
                                                                                      // NonMandatoryProperty is InputOnly but not
                                                                                      // mandatory.
                                                                                      Name = "TextProperty1",
                                                                                      Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "Text Property 1" } },
                                                                                      Persistable = true,
                                                                                      PropertyType = PropertyTypeEnum.Abstract,
                                                                                      DocumentConfigurations = new DocumentConfigurationType
                                                                                                               {
                                                                                                                   DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.InputOnly, Mandatory = true }
                                                                                                               }
                                                                                  },
                                                                                  new TextType
                                                                                  {
                                                                                      Name = "TextProperty2",
                                                                                      Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "Text Property 2" } },
                                                                                      Persistable = true,
                                                                                      PropertyType = PropertyTypeEnum.AuctionValue,
                                                                                      DocumentConfigurations = new DocumentConfigurationType
                                                                                                               {
                                                                                                                   DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.InputByDefault, Mandatory = false },
                                                                                                                   Request = new DocumentDisplayType
                                                                                                                             {
                                                                                                                                 LineFromRequest = new ItemLineBaseType { Mode = PropertyDisplayModesType.InputOnly, Mandatory = true }
                                                                                                                             },
                                                                                                                   Reply = new DocumentDisplayType
                                                                                                                           {
                                                                                                                               LineFromReply = new ItemLineBaseType { Mode = PropertyDisplayModesType.InputOnly, Mandatory = true }
                                                                                                                           }
                                                                                                               }
                                                                                  },
                                                                                  new PriceType
                                                                                  {
                                                                                      Name = "RequestPrice1",
                                                                                      Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "RequestPrice 1" } },
                                                                                      Persistable = true,
                                                                                      PropertyType = PropertyTypeEnum.RequestPrice,
                                                                                      DocumentConfigurations = new DocumentConfigurationType
                                                                                                               {
                                                                                                                   DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.InputOnly, Mandatory = true }
                                                                                                               },
                                                                                      Rules = new NumericRules
                                                                                              {
                                                                                                  Item = new Range { Min = 0, Max = 100, MinSpecified = true, MaxSpecified = true }
                                                                                              }
                                                                                  },
                                                                                  new PriceType
                                                                                  {
                                                                                      Name = "ReplyPrice1",
                                                                                      Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "ReplyPrice 1" } },
                                                                                      Persistable = true,
                                                                                      PropertyType = PropertyTypeEnum.ReplyPrice,
                                                                                      DocumentConfigurations = new DocumentConfigurationType
                                                                                                               {
                                                                                                                   DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.InputByDefault, Mandatory = false },
                                                                                                                   Request = new DocumentDisplayType
                                                                                                                             {
                                                                                                                                 LineFromRequest = new ItemLineBaseType { Mode = PropertyDisplayModesType.InputOnly, Mandatory = true }
                                                                                                                             },
                                                                                                                   Reply = new DocumentDisplayType
                                                                                                                           {
                                                                                                                               LineFromReply = new ItemLineBaseType { Mode = PropertyDisplayModesType.InputOnly, Mandatory = true }
                                                                                                                           }
                                                                                                               }
                                                                                  },
                                                                                  new PriceType
                                                                                  {
                                                                                      Name = "NonMandatoryProperty",
                                                                                      Labels = new PropertyLabels { Default = new PropertyLabelItem { Text = "Non-Mandatory Property" } },
                                                                                      Persistable = true,
                                                                                      PropertyType = PropertyTypeEnum.UnknownType,
                                                                                      DocumentConfigurations = new DocumentConfigurationType
                                                                                                               {
                                                                                                                   DefaultBehaviour = new DocumentsDefaultConfiguration { Mode = PropertyDisplayModesType.InputOnly, Mandatory = false }
                                                                                                               }
                                                                                  }
                                                                              }
                                                                  }
                                             }
                            };

            // BusinessItemLibraryPropertiesCacheManager.Instance is static, so this assignment is
            // visible to all code that reads it while the fixture runs. It is made after
            // Configuration is built and is undone in TestFixtureTearDown.
            BusinessItemLibraryPropertiesCacheManager.Instance = this.CreateBusinessItemLibraryPropertiesCacheManagerMock();
        }

        /// <summary>
        /// Runs once after the last test of the fixture has finished.
        /// </summary>
        [OneTimeTearDown]
        public void TestFixtureTearDown()
        {
            // Clearing the static instance keeps the mock from leaking into fixtures that run
            // later in the same test process.
            BusinessItemLibraryPropertiesCacheManager.Instance = null;
        }

        #endregion

        #region Test setup/teardown

        /// <summary>
        /// Runs before every test in the fixture.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            // A new instance per test is needed because the tests write Type and Value on it
            // directly. Reusing one object would let a Value set by one test reach another.
            this.LineValue = new BusinessItemLineValue();
        }

        [TearDown]
        public void TearDown()
        {
            // Dropping the references after each test means a test that does not assign one of
            // these sees null rather than an earlier test's object.
            Requirement = null;
            LineValue = null;
            Line = null;
        }

        /// <summary>
        /// Builds a separate configuration, not the shared one. It holds a single PriceType whose
        /// only display setting is SalesContract.LineFromSalesContract with Mandatory set. It has
        /// no DefaultBehaviour, labels or PropertyType.
        /// </summary>
        private BusinessItemConfiguration CreateBusinessItemConfigurationMock()
        {
            //Mocks the BusinessItemConfiguration to include required SalesContract property.

            return new BusinessItemConfiguration
                      {
                          Properties = new ConfigurationItemsPropertiesType
                                       {
                                           LineProperties = new PropertiesType
                                                            {
                                                                Items = new List<PropertyTypeBase>
                                                                        {
                                                                            new PriceType
                                                                            {
                                                                                // Mode is not set on LineFromSalesContract, so it
                                                                                // keeps the default value of that property of
                                                                                // ItemLineBaseType.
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
                                       }
                      };
        }

        #endregion

        #region Test methods

        #region Methods GetValue
        /// <summary>
        /// The check is on Type alone. Value is left null, yet the cast exception is expected
        /// rather than an empty result, because BooleanValue does not match the decimal getter.
        /// </summary>
        [Test]
        public void GetDecimalValue_InvalidValueType_ThrowsException()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.BooleanValue;
            
            //Assert
            Assert.Throws<BusinessItemLineValueInvalidPropertyCast>(() => this.LineValue.GetDecimalValue());
        }

        /// <summary>
        /// Value is never assigned, so this covers the default null Value with a matching Type. The
        /// getter returns an empty decimal? instead of throwing.
        /// </summary>
        [Test]
        public void GetDecimalValue_NullValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.DecimalValue;

            //Assert
            Assert.IsFalse(this.LineValue.GetDecimalValue().HasValue);
        }

        [Test]
        public void GetDecimalValue_EmptyValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.DecimalValue;
            // An empty string is treated the same as null: no decimal is returned and no parse
            // exception is raised.
            this.LineValue.Value = string.Empty;

            //Assert
            Assert.IsFalse(this.LineValue.GetDecimalValue().HasValue);
        }

        [Test]
        public void GetDecimalValue_ValidValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.DecimalValue;
            // The expected result is 12.345, so parsing must read the point as the decimal
            // separator. If it were read as a group separator, the result would be 12345.
            this.LineValue.Value = "12.345";

            //Act
            decimal? value = this.LineValue.GetDecimalValue();

            //Assert
            Assert.IsTrue(value.HasValue);
            // The literal is a double cast to decimal, which becomes 12.345, and NUnit compares it
            // numerically with the nullable result.
            Assert.AreEqual((decimal)12.345, value);
        }

        /// <summary>
        /// The string getter does not accept every Type. BooleanValue makes it throw the same cast
        /// exception as the typed getters.
        /// </summary>
        [Test]
        public void GetStringValue_InvalidValueType_ThrowsException()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.BooleanValue;

            //Assert
            Assert.Throws<BusinessItemLineValueInvalidPropertyCast>(() => this.LineValue.GetStringValue());
        }

        /// <summary>
        /// Unlike the nullable getters, this one returns a plain string, and a null Value comes
        /// back as null.
        /// </summary>
        [Test]
        public void GetStringValue_NullValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.StringValue;

            //Act
            string value = this.LineValue.GetStringValue();

            //Assert
            Assert.IsNull(value);
        }

        [Test]
        public void GetStringValue_EmptyValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.StringValue;
            // Empty text is returned as it is, not converted to null. This is where the string
            // getter differs from the decimal, boolean and date getters, which report no value for
            // it.
            this.LineValue.Value = string.Empty;

            //Act
            string value = this.LineValue.GetStringValue();

            //Assert
            Assert.IsEmpty(value);
        }

        [Test]
        public void GetStringValue_ValidValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.StringValue;
            // Free text with no particular format, stored directly as the raw Value.
            this.LineValue.Value = "Dummy Value";

            //Act
            string value = this.LineValue.GetStringValue();

            //Assert
            Assert.That(this.LineValue.Value, Is.Not.Null.And.Not.Empty);
            Assert.AreEqual("Dummy Value", this.LineValue.Value);
        }

        /// <summary>
        /// DateValue is not a boolean type, so the boolean getter throws the cast exception.
        /// </summary>
        [Test]
        public void GetBooleanValue_InvalidValueType_ThrowsException()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.DateValue;

            //Assert
            Assert.Throws<BusinessItemLineValueInvalidPropertyCast>(() => this.LineValue.GetBooleanValue());
        }

        /// <summary>
        /// A null Value with Type BooleanValue gives an empty bool? rather than false, so callers
        /// can tell an unset value from false.
        /// </summary>
        [Test]
        public void GetBooleanValue_NullValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.BooleanValue;

            //Assert
            Assert.IsFalse(this.LineValue.GetBooleanValue().HasValue);
        }

        [Test]
        public void GetBooleanValue_EmptyValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.BooleanValue;
            // Empty text is also an unset boolean, not false.
            this.LineValue.Value = string.Empty;

            //Assert
            Assert.IsFalse(this.LineValue.GetBooleanValue().HasValue);
        }

        [Test]
        public void GetBooleanValue_ValidValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.BooleanValue;
            // Lowercase text. The expected true shows the parse accepts this casing.
            this.LineValue.Value = "true";

            //Act
            bool? value = this.LineValue.GetBooleanValue();

            //Assert
            Assert.IsTrue(value.HasValue);
            // Value is read after the HasValue assertion, so a null result fails on that assertion
            // instead of throwing when Value is accessed.
            Assert.IsTrue(value.Value);
        }

        [Test]
        public void GetDateTimeValue_InvalidValueType_ThrowsException()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.PriceValue;

            // PriceValue makes the date getter throw. The next two tests show that both DateValue
            // and DateTimeValue are accepted without an exception.
            Assert.Throws<BusinessItemLineValueInvalidPropertyCast>(() => this.LineValue.GetDateTimeValue());
        }

        /// <summary>
        /// Type here is DateValue, not DateTimeValue. This also shows GetDateTimeValue accepts a
        /// DateValue line and returns no value when Value is null.
        /// </summary>
        [Test]
        public void GetDateTimeValue_NullValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.DateValue;

            //Assert
            Assert.IsFalse(this.LineValue.GetDateTimeValue().HasValue);
        }

        [Test]
        public void GetDateTimeValue_EmptyValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.DateTimeValue;
            // The empty-value case uses DateTimeValue, and the result is an empty DateTime? with
            // no parse exception.
            this.LineValue.Value = string.Empty;

            //Assert
            Assert.IsFalse(this.LineValue.GetDateTimeValue().HasValue);
        }

        [Test]
        public void GetDateTimeValue_ValidValue_Sucess()
        {
            //Arrange
            this.LineValue.Type = BusinessItemLineValueTypeEnum.DateTimeValue;
            // The raw text holds a date and a 24-hour time with seconds, separated by a single
            // space.
            this.LineValue.Value = "01/11/2012 11:47:49";

            //Act
            DateTime? value = this.LineValue.GetDateTimeValue();

            //Assert
            Assert.IsTrue(value.HasValue);
            // Formatting the parsed value with CommonCultureHelper.Invariant must reproduce the
            // exact input text. The getter's parse and that format must therefore agree on the
            // order of day and month and on the time layout; any mismatch changes the formatted
            // string and fails the test.
            Assert.AreEqual("01/11/2012 11:47:49", value.Value.ToString(CommonCultureHelper.Invariant));
        }
        #endregion

        #region Methods ConvertPropertyType/ConvertValueType

        /// <summary>
        /// Only one member is checked: CompanyName in PropertyTypeEnum maps to the member of the
        /// same name in BusinessItemLineValuePropertyTypeEnum, and the nullable result must hold a
        /// value.
        /// </summary>
        [Test]
        public void ConvertPropertyType_Sucess()
        {
            //Arrange
            PropertyTypeEnum value = PropertyTypeEnum.CompanyName;

            //Act
            BusinessItemLineValuePropertyTypeEnum? relation = this.LineValue.ConvertPropertyType(value);

            //Assert
            Assert.IsTrue(relation.HasValue);
            Assert.AreEqual(BusinessItemLineValuePropertyTypeEnum.CompanyName, relation.Value);
        }

        /// <summary>
        /// ConvertValueType maps a library PropertyTypes member to a line value Type. The six tests
        /// from here cover BooleanType, DateType, DateTimeType, NumberType, PriceType and TextType,
        /// one each.
        /// </summary>
        [Test]
        public void ConvertValueType_BooleanType_Sucess()
        {
            //Arrange
            PropertyTypes value = PropertyTypes.BooleanType;

            //Act
            BusinessItemLineValueTypeEnum? relation = this.LineValue.ConvertValueType(value);

            //Assert
            Assert.IsTrue(relation.HasValue);
            // BooleanType maps to BooleanValue, the Type the boolean getter accepts.
            Assert.AreEqual(BusinessItemLineValueTypeEnum.BooleanValue, relation.Value);
        }

        [Test]
        public void ConvertValueType_DateType_Sucess()
        {
            //Arrange
            PropertyTypes value = PropertyTypes.DateType;

            //Act
            BusinessItemLineValueTypeEnum? relation = this.LineValue.ConvertValueType(value);

            //Assert
            Assert.IsTrue(relation.HasValue);
            // DateType and DateTimeType map to separate members, DateValue and DateTimeValue,
            // rather than to one shared member.
            Assert.AreEqual(BusinessItemLineValueTypeEnum.DateValue, relation.Value);
        }

        [Test]
        public void ConvertValueType_DateTimeType_Sucess()
        {
            //Arrange
            PropertyTypes value = PropertyTypes.DateTimeType;

            //Act
            BusinessItemLineValueTypeEnum? relation = this.LineValue.ConvertValueType(value);

            //Assert
            Assert.IsTrue(relation.HasValue);
            Assert.AreEqual(BusinessItemLineValueTypeEnum.DateTimeValue, relation.Value);
        }

        [Test]
        public void ConvertValueType_NumberType_Sucess()
        {
            //Arrange
            PropertyTypes value = PropertyTypes.NumberType;

            //Act
            BusinessItemLineValueTypeEnum? relation = this.LineValue.ConvertValueType(value);

            //Assert
            Assert.IsTrue(relation.HasValue);
            // NumberType becomes DecimalValue, which is the Type GetDecimalValue accepts in the
            // getter tests.
            Assert.AreEqual(BusinessItemLineValueTypeEnum.DecimalValue, relation.Value);
        }

        [Test]
        public void ConvertValueType_PriceType_Sucess()
        {
            //Arrange
            PropertyTypes value = PropertyTypes.PriceType;

            //Act
            BusinessItemLineValueTypeEnum? relation = this.LineValue.ConvertValueType(value);

            //Assert
            Assert.IsTrue(relation.HasValue);
            // PriceType keeps its own PriceValue member instead of sharing DecimalValue. The date
            // getter test shows PriceValue is rejected there.
            Assert.AreEqual(BusinessItemLineValueTypeEnum.PriceValue, relation.Value);
        }

        [Test]
        public void ConvertValueType_TextType_Sucess()
        {
            //Arrange
            PropertyTypes value = PropertyTypes.TextType;

            //Act
            BusinessItemLineValueTypeEnum? relation = this.LineValue.ConvertValueType(value);

            //Assert
            Assert.IsTrue(relation.HasValue);
            // TextType becomes StringValue, the same Type the constructor test expects for a
            // TextType property.
            Assert.AreEqual(BusinessItemLineValueTypeEnum.StringValue, relation.Value);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor fills the line value from the property definition. Key comes from Name,
        /// Type matches what ConvertValueType gives for TextType, and PropertyType matches what
        /// ConvertPropertyType gives for CompanyName.
        /// </summary>
        [Test]
        public void BusinessItemLineValue_WithPropertyTypeBase_Sucess()
        {
            //Arrange
            PropertyTypeBase property = new TextType { Name = "DummyProperty", PropertyType = PropertyTypeEnum.CompanyName };

            //Act
            LineValue = new BusinessItemLineValue(property);

            //Assert
            Assert.That(LineValue.Key, Is.Not.Null.And.Not.Empty);
            // Key is the property Name exactly as given, with no prefix or change of case.
            Assert.AreEqual("DummyProperty", LineValue.Key);
            // Type is nullable, so IsNotNull checks the boxed value, and the HasValue assertion
            // repeats the check directly on the nullable.
            Assert.IsNotNull(LineValue.Type);
            Assert.IsTrue(LineValue.Type.HasValue);
            Assert.AreEqual(BusinessItemLineValueTypeEnum.StringValue, LineValue.Type.Value);
            Assert.IsNotNull(LineValue.PropertyType);
            {              
                // The inner block only limits the scope of this local copy of PropertyType.
                BusinessItemLineValuePropertyTypeEnum? propertyType = LineValue.PropertyType;
                Assert.IsTrue(propertyType.HasValue);
                // CompanyName on the property definition ends up as CompanyName on the line value.
                Assert.AreEqual(BusinessItemLineValuePropertyTypeEnum.CompanyName, LineValue.PropertyType.Value);
            }
        }
        #endregion
        
        #endregion

        #region Test Mocks
        /// <summary>
        /// The key is ignored: every lookup gets the single fixture configuration built in
        /// TestFixtureSetUp, whichever key is asked for.
        /// </summary>
        private BusinessItemConfiguration GetConfigurationMock(string key)
        {
            return Configuration;
        }

        #endregion
    }
}
