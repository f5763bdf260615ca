/*
 * Holds one lot's award qualification items as a flat-tree view node, keyed by the lot identifier,
 * which also forms the node's unique code.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    [Serializable]
    public class LotQualificationItemCollectionFlatTreeNode: IMVCViewFlatTreeNode
    {
        public string LotUniqueIdentifier { get; private set; }
        public bool HasLots { get; private set; }
        /// <summary>
        /// Unlike the other properties, this one can be replaced after construction.
        /// </summary>
        public IEnumerable<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> LotQualificationItems { get; set; }

        /// <summary>
        /// The items are stored as given, and hasLots is true when omitted.
        /// </summary>
        public LotQualificationItemCollectionFlatTreeNode(string lotUniqueIdentifier, IEnumerable<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> items, bool hasLots = true)
        {
            LotUniqueIdentifier = lotUniqueIdentifier;
            LotQualificationItems = items;
            HasLots = hasLots;
        }

        public string GetFlatTreeUniqueCode()
        {
            // Appends "_items" to the lot identifier, so "L7" gives "L7_items".
            return $"{LotUniqueIdentifier}_items";
        }
    }
}
