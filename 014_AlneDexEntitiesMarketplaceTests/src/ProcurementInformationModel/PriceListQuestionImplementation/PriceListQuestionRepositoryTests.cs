/*
 * Unit tests fix how the price list question repository builds update procedure names and
 * parameter collections, and how its three update calls check their input. Each group pairs null
 * and empty input cases with a success case, so the order in which arguments are checked is set by
 * which failure each test expects. The name builders join a fixed prefix, an operation word and
 * the question's ConfigurationName, while the parameter builders are checked only by element
 * count. Success tests of the update calls put a mock into the static
 * BusinessItemLibraryPropertiesCacheManager.Instance for the call and set it back to null
 * afterwards, so those tests share global state.
 */
using System;
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.TenderingSupport;
using CodeMadeSimple.Common.Tests;
using NUnit.Framework;
using AlneDex.BusinessItemLibraryProperties;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    [TestFixture]
    public partial class PriceListQuestionRepositoryTests
    {
        /// <summary>
        /// Repository under test; every test calls through this property, so it must hold an
        /// instance before any test runs.
        /// </summary>
        public Entities.Marketplace.TenderingSupport.PriceListQuestionRepository Repository { get; set; }

        #region GetUpdatePriceListQuestionLineSPName

        [Test]
        public void GetUpdatePriceListQuestionLineSPName_NullQuestion_ThrowsArgumentNullException()
        {
            // A null question must fail on the argument itself before any ConfigurationName is
            // read from it.
            ExceptionAssert.AssertNullArgumentException("question", () => {Repository.GetUpdatePriceListQuestionLineSPName(null);});
        }

        [Test]
        public void GetUpdatePriceListQuestionLineSPName_EmptyQuestionConfigurationName_ThrowsEmptyStringException()
        {
            PriceListQuestion question = new PriceListQuestion();
            // A question created without setting ConfigurationName must be rejected, with the
            // failure reported against ConfigurationName instead of a procedure name being
            // returned.
            ExceptionAssert.AssertEmptyStringException("ConfigurationName",() => {Repository.GetUpdatePriceListQuestionLineSPName(question);});
        }

        [Test]
        public void GetUpdatePriceListQuestionLineSPName_Sucess()
        {
            PriceListQuestion question = new PriceListQuestion() { ConfigurationName = "DummyConfiguration" };
            string spName = Repository.GetUpdatePriceListQuestionLineSPName(question);
            Assert.That(spName, Is.Not.Null.And.Not.Empty);
            // The name is the prefix, the operation word and the configuration name joined by
            // underscores: "DummyConfiguration" gives
            // "PriceListQuestion_UpdateLine_DummyConfiguration".
            Assert.AreEqual("PriceListQuestion_UpdateLine_DummyConfiguration", spName);
        }

        #endregion

        #region GetUpdatePriceListQuestionLinesSPName

        [Test]
        public void GetUpdatePriceListQuestionLinesSPName_NullQuestion_ThrowsArgumentNullException()
        {
            ExceptionAssert.AssertNullArgumentException("question", () => {Repository.GetUpdatePriceListQuestionLinesSPName(null);});
        }

        [Test]
        public void GetUpdatePriceListQuestionLinesSPName_EmptyQuestionConfigurationName_ThrowsEmptyStringException()
        {
            PriceListQuestion question = new PriceListQuestion();
            ExceptionAssert.AssertEmptyStringException("ConfigurationName", () => {Repository.GetUpdatePriceListQuestionLinesSPName(question);});
        }

        [Test]
        public void GetUpdatePriceListQuestionLinesSPName_Sucess()
        {
            PriceListQuestion question = new PriceListQuestion() { ConfigurationName = "DummyConfiguration" };
            string spName = Repository.GetUpdatePriceListQuestionLinesSPName(question);
            Assert.That(spName, Is.Not.Null.And.Not.Empty);
            // Same pattern as the single-line name, with UpdateLines as the operation word, so
            // changing either word breaks only its own test.
            Assert.AreEqual("PriceListQuestion_UpdateLines_DummyConfiguration", spName);
        }

        #endregion

        #region GetUpdatePriceListQuestionSPName

        [Test]
        public void GetUpdatePriceListQuestionSPName_NullQuestion_ThrowsArgumentNullException()
        {
            ExceptionAssert.AssertNullArgumentException("question", () => {Repository.GetUpdatePriceListQuestionSPName(null);});
        }

        [Test]
        public void GetUpdatePriceListQuestionSPName_EmptyQuestionConfigurationName_ThrowsEmptyStringException()
        {
            PriceListQuestion question = new PriceListQuestion();
            ExceptionAssert.AssertEmptyStringException("ConfigurationName", () => {Repository.GetUpdatePriceListQuestionSPName(question);});
        }

        [Test]
        public void GetUpdatePriceListQuestionSPName_Sucess()
        {
            PriceListQuestion question = new PriceListQuestion() { ConfigurationName = "DummyConfiguration" };
            string spName = Repository.GetUpdatePriceListQuestionSPName(question);
            Assert.That(spName, Is.Not.Null.And.Not.Empty);
            // The question-level procedure uses UpdateQuestion as its operation word:
            // "DummyConfiguration" gives "PriceListQuestion_UpdateQuestion_DummyConfiguration".
            Assert.AreEqual("PriceListQuestion_UpdateQuestion_DummyConfiguration", spName);
        }

        #endregion

        #region GetUpdatePriceListQuestionLineRepositoryParameterCollection

        
        [Test]
        public void GetUpdatePriceListQuestionLineRepositoryParameterCollection_NullItemKeysToSum_ThrowsArgumentNullException()
        {
            KeyValuePairInsertTable itemKeysToSum = null;
            // The four numeric arguments are all 1, so the null table is the only input that can
            // cause the failure.
            ExceptionAssert.AssertNullArgumentException("itemKeysToSum", () => {Repository.GetUpdatePriceListQuestionLineRepositoryParameterCollection(1, 1, 1, 1, itemKeysToSum);});
        }

        [Test]
        public void GetUpdatePriceListQuestionLineRepositoryParameterCollection_EmptyItemKeysToSum_ThrowsException()
        {
            KeyValuePairInsertTable itemKeysToSum = new KeyValuePairInsertTable();
            // NUnit's Assert.Throws matches the exact type, so an empty table must raise a plain
            // Exception; throwing a subclass such as ArgumentException would fail this test.
            Assert.Throws<Exception>(() => {Repository.GetUpdatePriceListQuestionLineRepositoryParameterCollection(1, 1, 1, 1, itemKeysToSum);});
        }
        
        [Test]
        public void GetUpdatePriceListQuestionLineRepositoryParameterCollection_Sucess()
        {
            KeyValuePairInsertTable itemKeysToSum = new KeyValuePairInsertTable()
            {
                new KeyValuePair() {Key = "TotalDummyKey", Value = "DummyItemKeyToSum"}
            };
            RepositoryParameterCollection parameters = Repository.GetUpdatePriceListQuestionLineRepositoryParameterCollection(1, 1, 1, 1, itemKeysToSum);
            Assert.IsNotNull(parameters);
            Assert.IsNotEmpty(parameters);
            // Four numeric arguments plus the one table give five parameters, one per argument
            // passed; adding or dropping a parameter in the repository means changing this count.
            Assert.AreEqual(5, parameters.Count);
        }

        #endregion

        #region GetUpdatePriceListQuestionLinesRepositoryParameterCollection

        [Test]
        public void GetUpdatePriceListQuestionLinesRepositoryParameterCollection_NullLineIdsToUpdate_ThrowsArgumentNullException()
        {
            var lineIdsToUpdate = (System.Collections.Generic.List<long>)null;
            KeyValuePairInsertTable itemKeysToSum = null;
            // Both the id list and the table are null, and the expected failure names
            // lineIdsToUpdate, so the id list must be checked before itemKeysToSum.
            ExceptionAssert.AssertNullArgumentException("lineIdsToUpdate", () => {Repository.GetUpdatePriceListQuestionLinesRepositoryParameterCollection(1, lineIdsToUpdate, 1, 1, itemKeysToSum);});
        }

        [Test]
        public void GetUpdatePriceListQuestionLinesRepositoryParameterCollection_EmptyLineIdsToUpdate_ThrowsException()
        {
            var lineIdsToUpdate = new System.Collections.Generic.List<long>();
            KeyValuePairInsertTable itemKeysToSum = null;
            // An empty id list with a null table must still throw a plain Exception and not the
            // null-argument failure for itemKeysToSum, so the emptiness check on the ids also runs
            // before the table is checked.
            Assert.Throws<Exception>(() => { Repository.GetUpdatePriceListQuestionLinesRepositoryParameterCollection(1, lineIdsToUpdate, 1, 1, itemKeysToSum); });
        }
        
        [Test]
        public void GetUpdatePriceListQuestionLinesRepositoryParameterCollection_NullItemKeysToSum_ThrowsArgumentNullException()
        {
            var lineIdsToUpdate = new System.Collections.Generic.List<long>() { 1,2,3 };
            KeyValuePairInsertTable itemKeysToSum = null;

            // With three ids present, the null table is now the first invalid argument and must be
            // reported by its name.
            ExceptionAssert.AssertNullArgumentException("itemKeysToSum", () => { Repository.GetUpdatePriceListQuestionLinesRepositoryParameterCollection(1, lineIdsToUpdate, 1, 1, itemKeysToSum); });
        }

        [Test]
        public void GetUpdatePriceListQuestionLinesRepositoryParameterCollection_EmptyItemKeysToSum_ThrowsException()
        {
            var lineIdsToUpdate = new System.Collections.Generic.List<long>() { 1, 2, 3 };
            KeyValuePairInsertTable itemKeysToSum = new KeyValuePairInsertTable();
            Assert.Throws<Exception>(() => { Repository.GetUpdatePriceListQuestionLinesRepositoryParameterCollection(1, lineIdsToUpdate, 1, 1, itemKeysToSum); });
        }
        
        [Test]
        public void GetUpdatePriceListQuestionLinesRepositoryParameterCollection_Sucess()
        {
            var lineIdsToUpdate = new System.Collections.Generic.List<long>() { 1, 2, 3 };
            KeyValuePairInsertTable itemKeysToSum = new KeyValuePairInsertTable(){new KeyValuePair() {Key = "TotalDummyKey", Value = "DummyItemKeyToSum"}};

            RepositoryParameterCollection parameters = Repository.GetUpdatePriceListQuestionLinesRepositoryParameterCollection(1, lineIdsToUpdate, 1, 1, itemKeysToSum);
            Assert.IsNotNull(parameters);
            Assert.IsNotEmpty(parameters);
            // The list of three ids still yields a count of five, matching the five arguments, so
            // the ids are expected to travel as one parameter and not one each.
            Assert.AreEqual(5, parameters.Count);
        }

        #endregion

        #region GetUpdatePriceListQuestionRepositoryParameterCollection

        [Test]
        public void GetUpdatePriceListQuestionRepositoryParameterCollection_NullItemKeysToSum_ThrowsArgumentNullException()
        {
            KeyValuePairInsertTable itemKeysToSum = null;
            ExceptionAssert.AssertNullArgumentException("itemKeysToSum", () => {Repository.GetUpdatePriceListQuestionRepositoryParameterCollection(1, 1, 1, itemKeysToSum);});
        }

        [Test]
        public void GetUpdatePriceListQuestionRepositoryParameterCollection_EmptyItemKeysToSum_ThrowsException()
        {
            KeyValuePairInsertTable itemKeysToSum = new KeyValuePairInsertTable();
            Assert.Throws<Exception>(() => { Repository.GetUpdatePriceListQuestionRepositoryParameterCollection(1, 1, 1, itemKeysToSum); });
        }

        [Test]
        public void GetUpdatePriceListQuestionRepositoryParameterCollection_Sucess()
        {
            KeyValuePairInsertTable itemKeysToSum = new KeyValuePairInsertTable(){new KeyValuePair() {Key = "TotalDummyKey", Value = "DummyItemKeyToSum"}};

            RepositoryParameterCollection parameters = Repository.GetUpdatePriceListQuestionRepositoryParameterCollection(1, 1, 1, itemKeysToSum);
            Assert.IsNotNull(parameters);
            Assert.IsNotEmpty(parameters);
            // Three numeric arguments plus the table give four parameters, one fewer than the line
            // variants.
            Assert.AreEqual(4, parameters.Count);
        }

        #endregion

        #region UpdatePriceListQuestionLine

        /// <summary>
        /// Delegate that ignores its parameter collection and procedure name and always returns 1.
        /// </summary>
        private static Func<RepositoryParameterCollection, string, int> executeProcedureStub = ((parameters, procName) => 1);

        /// <summary>
        /// Ignores the unique name and builds a new configuration on each call, whose GrandTotals
        /// list mixes a text property, price properties whose Calculations use ItemChoiceType.No
        /// and ItemChoiceType.Yes, and a price property with no Calculations.
        /// </summary>
        private static Func<string, BusinessItemConfiguration> getConfigurationStub = (configurationUniqueName => 
        {
            return new BusinessItemConfiguration()
            {
                Properties = new ConfigurationItemsPropertiesType()
                {
                    GrandTotals = new PropertiesType()
                    {
                        Items =
                            new System.Collections.Generic.List<PropertyTypeBase>
                            {
                                new TextType()
                                {
                                    Name = "DummyTotalProperty",
                                },

                                new PriceType()
                                {
                                    Name = "DummyTotalProperty2",
                                    Calculations = new CalculationsType()
                                    {
                                        Item = "DummyProperty",
                                        ItemElementName = AlneDex.BusinessItemLibraryProperties.ItemChoiceType.No
                                    }
                                },

                                new PriceType()
                                {
                                    Name = "DummyTotalProperty3",
                                    Calculations = new CalculationsType()
                                    {
                                        Item = "DummyProperty",
                                        ItemElementName = AlneDex.BusinessItemLibraryProperties.ItemChoiceType.Yes
                                    }
                                },

                                new PriceType()
                                {
                                    Name = "DummyTotalProperty3",
                                }
                            }
                    }

                }
            };
        });

        [Test]
        public void UpdatePriceListQuestionLine_NullQuestion_ThrowsArgumentNullException()
        {
            // Only the question is invalid here; the three numeric arguments are all 1.
            ExceptionAssert.AssertNullArgumentException("question", () => {Repository.UpdatePriceListQuestionLine(null, 1, 1, 1);});
        }


        [Test]
        public void UpdatePriceListQuestionLine_Sucess()
        {
            // Instance is static and process-wide, so while it holds the mock every other code
            // path reading it sees the mock too.
            BusinessItemLibraryPropertiesCacheManager.Instance = Create_BusinessItemLibraryPropertiesCacheManager_Mock();
            var question = new PriceListQuestion()
            {
                Id = 1,
                ConfigurationName = "DummyConfiguration"
            };

            // Only the absence of an exception is checked; no return value or stored effect is
            // asserted.
            Assert.DoesNotThrow(() => Repository.UpdatePriceListQuestionLine(question, 1, 1, 1));
            // Clearing the static instance keeps the mock from reaching tests that run afterwards.
            BusinessItemLibraryPropertiesCacheManager.Instance = null;
        }

        #endregion

        #region UpdatePriceListQuestionLines

        [Test]
        public void UpdatePriceListQuestionLines_NullQuestion_ThrowsArgumentNullException()
        {
            // Both question and line ids are null, and the expected failure names question, so the
            // question is checked first.
            ExceptionAssert.AssertNullArgumentException("question", () => {Repository.UpdatePriceListQuestionLines(null, null,1, 1);});
        }

        [Test]
        public void UpdatePriceListQuestionLines_NullLineIdsToUpdate_ThrowsArgumentNullException()
        {
            PriceListQuestion question = new PriceListQuestion();
            // This question has no ConfigurationName set, yet the expected failure names
            // lineIdsToUpdate, so the id list must be validated before the configuration name is
            // used.
            ExceptionAssert.AssertNullArgumentException("lineIdsToUpdate", () => { Repository.UpdatePriceListQuestionLines(question, null, 1, 1); });
        }

        [Test]
        public void UpdatePriceListQuestionLines_EmptyLineIdsToUpdate_ThrowsException()
        {
            var question = new PriceListQuestion();
            // An empty id list must raise a plain Exception of exactly that type, with the
            // question again lacking a ConfigurationName.
            Assert.Throws<Exception>(() => { Repository.UpdatePriceListQuestionLines(question, new System.Collections.Generic.List<long>(), 1, 1); });
        }


        
        [Test]
        public void UpdatePriceListQuestionLines_Sucess()
        {
            BusinessItemLibraryPropertiesCacheManager.Instance = Create_BusinessItemLibraryPropertiesCacheManager_Mock();
            var question = new PriceListQuestion()
            {
                Id = 1,
                ConfigurationName = "DummyConfiguration"
            };

            // A single id is enough to pass the emptiness check on lineIdsToUpdate.
            Assert.DoesNotThrow(() => Repository.UpdatePriceListQuestionLines(question, new System.Collections.Generic.List<long>() { 1 }, 1, 1));
            BusinessItemLibraryPropertiesCacheManager.Instance = null;
        }
        #endregion

        #region UpdatePriceListQuestion

        [Test]
        public void UpdatePriceListQuestion_NullQuestion_ThrowsArgumentNullException()
        {
            PriceListQuestion question = null;
            // The question is null while the two numeric arguments are 1, so only the question can
            // cause the failure.
            ExceptionAssert.AssertNullArgumentException("question", () => {Repository.UpdatePriceListQuestion(question, 1, 1);});
        }

        [Test]
        public void UpdatePriceListQuestion_Sucess()
        {
            BusinessItemLibraryPropertiesCacheManager.Instance = Create_BusinessItemLibraryPropertiesCacheManager_Mock();
            var question = new PriceListQuestion()
            {
                Id = 1,
                ConfigurationName = "DummyConfiguration"
            };

            // Same pattern as the line updates: the mock is installed first, the call must not
            // throw, and the instance is cleared right after.
            Assert.DoesNotThrow(() => Repository.UpdatePriceListQuestion(question, 1, 1));
            BusinessItemLibraryPropertiesCacheManager.Instance = null;
        }

        #endregion
    }
}
