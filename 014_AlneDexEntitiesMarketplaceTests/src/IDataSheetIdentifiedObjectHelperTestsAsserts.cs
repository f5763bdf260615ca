/*
 * Helper assertion for a test that checks an entity was given a new identifier from a
 * string-to-string mapping, by testing where that identifier appears in the mapping.
 */
using System.Collections.Generic;
using NUnit.Framework;
using AlneDex.Entities.Marketplace.DataSheet;

namespace AlneDex.Entities.Marketplace.Tests
{
    public static class IDataSheetIdentifiedObjectHelperTestsAsserts
    {
        public static void Assert_AssignNewIdentifier(IDataSheetIdentifiedObject entity, Dictionary<string, string> mappings)
        {
            Assert.IsNotNull(entity);
            Assert.IsNotNull(mappings);
            // The identifier must be one of the mapping's values but not one of its keys, so an
            // entity that kept an identifier found on the key side fails.
            Assert.IsTrue(mappings.ContainsValue(entity.Identifier));
            Assert.IsFalse(mappings.ContainsKey(entity.Identifier));
        }
    }
}
