/*
 * Shared assertion helper for list results, reached through one lazily created instance; each
 * method first requires the list to be non-null and then checks its size or emptiness.
 */
using System.Collections;
using NUnit.Framework;

namespace AlneDex.Entities.Marketplace.Tests
{
    public class MarketplaceAssertLibrary
    {
        private static MarketplaceAssertLibrary _instance;
        public static MarketplaceAssertLibrary Instance
        {
            // The instance is built on the first read of Instance and the same one is returned
            // afterwards.
            get { return _instance ?? (_instance = new MarketplaceAssertLibrary()); }
        }

        /// <summary>
        /// Protected, so outside code goes through Instance while subclasses can still construct
        /// it.
        /// </summary>
        protected MarketplaceAssertLibrary()
        {
        }

        public void AssertListNotEmptyWithSize(IList list, int expectedSize)
        {
            Assert.IsNotNull(list);
            // Checked before the count, so an empty list fails here even when expectedSize is 0.
            Assert.IsNotEmpty(list);
            Assert.AreEqual(expectedSize, list.Count);
        }

        public void AssertEmptyList(IList list)
        {
            Assert.IsNotNull(list);
            Assert.IsEmpty(list);
        }
    }
}
