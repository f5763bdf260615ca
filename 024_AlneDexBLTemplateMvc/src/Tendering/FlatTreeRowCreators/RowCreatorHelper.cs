/*
 * Classifies answerable items by their acceptance or rejection type, a wrapper around a nullable
 * enum value. Each helper checks the wrapper's HasValue and then the inner value, so an unset type
 * gives false or null.
 */
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators
{
    public static class RowCreatorHelper
    {
        #region Static Properties and Variables 

        public const string EMPTY_LINE = "EMPTY_LINE";

        #endregion

        #region Static Methods 

        /// <summary>
        /// True only for the three out-of-scope kinds; accepted items, other values, and an unset
        /// or null type return false.
        /// </summary>
        public static bool IsRejected(IAnswerableItemModel itm)
        {
            return (itm.AcceptanceOrRejectionType.HasValue &&
                    itm.AcceptanceOrRejectionType.Value != null &&
                    (itm.AcceptanceOrRejectionType.Value.Value == ItemAcceptanceOrRejectionTypeDataContract.OutOfScopeNotInGroup
                        || itm.AcceptanceOrRejectionType.Value.Value == ItemAcceptanceOrRejectionTypeDataContract.OutOfScopeInGroup
                        || itm.AcceptanceOrRejectionType.Value.Value == ItemAcceptanceOrRejectionTypeDataContract.OutOfScopeNotReceivedFromBidder));
        }

        public static bool IsTreated(IAnswerableItemModel itm)
        {
            // Any set value counts as treated, whether it accepts or rejects the item.
            return (itm.AcceptanceOrRejectionType.HasValue && itm.AcceptanceOrRejectionType.Value.HasValue);
        }

        /// <summary>
        /// Returns the enum value itself, or null when either the wrapper or its inner value is
        /// unset.
        /// </summary>
        public static ItemAcceptanceOrRejectionTypeDataContract? GetTreatType(IAnswerableItemModel itm)
        {
            if (itm.AcceptanceOrRejectionType.HasValue && itm.AcceptanceOrRejectionType.Value != null)
            {
                return itm.AcceptanceOrRejectionType.Value.Value;
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
