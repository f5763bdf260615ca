/*
 * NUnit tests for the static IDataSheetIdentifiedObjectHelper methods. AssignNewIdentifier is run
 * on a BusinessItemOutline, once with an empty map and once with the identifier already mapped,
 * and a shared assert helper checks both results. RefreshIdentifier translates an old identifier
 * through the map: it returns the mapped value, throws Exception for a key the map lacks, and
 * gives null or empty for a null identifier. Each test builds its own dictionary, so no test
 * depends on another.
 */
namespace AlneDex.Entities.Marketplace.Tests
{
    using AlneDex.Entities.Marketplace.DataSheet;
    using AlneDex.Entities.Marketplace.TenderingSupport;
    using AlneDex.ProcurementProcedureProfile.MetaModel;
    using NUnit.Framework;
    using System;
    using System.Collections.Generic;

    [TestFixture]
    public class IDataSheetIdentifiedObjectHelperTests
    {
        protected string TestName
        {
            get
            {
                // nameof gives the class name as a compile-time string, so the value follows the
                // class if it is renamed.
                return nameof (IDataSheetIdentifiedObjectHelperTests);
            }
        }

        protected void BeforeTestMethod ()
        {
        }

        [Test]
        public void AssignNewIdentifier_To_Outline_Not_Yet_Mapped_With_Sucess ()
        {
            Dictionary <string, string> identifierMappings = new Dictionary <string, string>();

            BusinessItemOutline dummyObj = new BusinessItemOutline { Identifier = "Outline.0" };
            IDataSheetIdentifiedObjectHelper.AssignNewIdentifier (dummyObj, identifierMappings);

            // The expected state of the object and of the map after the call is checked in
            // IDataSheetIdentifiedObjectHelperTestsAsserts.
            IDataSheetIdentifiedObjectHelperTestsAsserts.Assert_AssignNewIdentifier (dummyObj, identifierMappings);
        }

        [Test]
        public void AssignNewIdentifier_To_Outline_Already_Mapped_With_Sucess ()
        {
            Dictionary <string, string> identifierMappings = new Dictionary <string, string>();
            // The map already holds an entry for "Outline.0" before the call, which covers the
            // pre-mapped case.
            identifierMappings.Add ("Outline.0", "NewOutline.0");

            BusinessItemOutline dummyObj = new BusinessItemOutline { Identifier = "Outline.0" };
            IDataSheetIdentifiedObjectHelper.AssignNewIdentifier (dummyObj, identifierMappings);

            IDataSheetIdentifiedObjectHelperTestsAsserts.Assert_AssignNewIdentifier (dummyObj, identifierMappings);
        }

        [Test]
        public void RefreshIdentifier_Not_Yet_Mapped_Throws_Exception_No_Matching_Identifier_Found ()
        {
            Dictionary <string, string> mappings = new Dictionary <string, string>();
            mappings.Add ("Outline.0", "NewOutline.0");

            // Assert.Throws requires the exact type Exception, so a derived exception type would
            // fail this test.
            Assert.Throws <Exception> (() =>
            {
                IDataSheetIdentifiedObjectHelper.RefreshIdentifier ("DummyKey", mappings);
            });
        }

        [Test]
        public void RefreshIdentifier_Already_Mapped_Sucess ()
        {
            Dictionary <string, string> mappings = new Dictionary <string, string>();
            mappings.Add ("Outline.0", "NewOutline.0");

            string newLine = IDataSheetIdentifiedObjectHelper.RefreshIdentifier ("Outline.0", mappings);
            Assert.That(newLine, Is.Not.Null.And.Not.Empty);
            Assert.AreEqual ("NewOutline.0", newLine);
        }

        [Test]
        public void RefreshIdentifier_Empty_Identifier_Sucess ()
        {
            Dictionary <string, string> mappings = new Dictionary <string, string>();
            mappings.Add ("Outline.0", "NewOutline.0");

            // A null identifier is not a key in the map, yet it must not throw the way "DummyKey"
            // does. It has to return null or empty.
            string newLine = IDataSheetIdentifiedObjectHelper.RefreshIdentifier (null, mappings);
            Assert.That(newLine, Is.Null.Or.Empty);
        }
    }
}
