// Stand-in for the product's marketplace entities: gives data sheet objects new identifiers and maps the old ones.
using System;
using System.Collections.Generic;

namespace AlneDex.Entities.Marketplace.DataSheet
{
    public static class IDataSheetIdentifiedObjectHelper
    {
        /// <summary>
        /// Gives the object the identifier its old one is mapped to; an old identifier not mapped
        /// yet gets a new identifier, and the mapping is recorded.
        /// </summary>
        public static void AssignNewIdentifier(IDataSheetIdentifiedObject dataSheetObject, Dictionary<string, string> identifierMappings)
        {
            string oldIdentifier = dataSheetObject.Identifier;
            string newIdentifier;
            if (!identifierMappings.TryGetValue(oldIdentifier, out newIdentifier))
            {
                newIdentifier = Guid.NewGuid().ToString();
                identifierMappings.Add(oldIdentifier, newIdentifier);
            }

            dataSheetObject.Identifier = newIdentifier;
        }

        /// <summary>
        /// The new identifier of a link; an empty link stays as it is.
        /// </summary>
        public static string RefreshIdentifier(string identifier, Dictionary<string, string> identifierMappings)
        {
            if (string.IsNullOrEmpty(identifier))
            {
                return identifier;
            }

            string newIdentifier;
            if (!identifierMappings.TryGetValue(identifier, out newIdentifier))
            {
                throw new Exception(string.Format("No new identifier was found for the identifier '{0}'.", identifier));
            }

            return newIdentifier;
        }
    }
}
