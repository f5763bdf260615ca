/*
 * Handles the two answers of a confirmation popup for reference data editing, and chooses what to
 * do from the list type stored in the shared Model. The cancel answer only closes this popup. The
 * OK answer replaces the item being edited for that type with the value held in its matching
 * ItemDB property. It then closes this popup and calls the Close action on the opener edit
 * controller named for that type. Both answers return an empty result when no list type is set,
 * and throw for a type that has no case.
 */
using AlneDex.Mvc.Community.Helpers;
using System;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers
{
    public class ConfirmCancelSupportController : Generated.ConfirmCancelSupportControllerGenerated
    {
        /// <summary>
        /// Cancel answer: for the four supported list types it only closes this popup through
        /// Close(), and the item being edited is left as it is. Any other list type falls through
        /// the switch to the exception.
        /// </summary>
        protected override ActionResult ConfirmCancelInternal(FormCollection frmData)
        {
            if (Model.CurrentReferenceDataListType.HasValue)
            {
                switch (Model.CurrentReferenceDataListType.Value)
                {
                    case ReferenceDataTypeDataContract.TimeZoneRefDataListType:
                    case ReferenceDataTypeDataContract.CurrencyRefDataListType:
                    case ReferenceDataTypeDataContract.CommercialTermRefDataListType:
                    case ReferenceDataTypeDataContract.CultureRefDataListType:
                        return Close();
                }
                // Reached only when a list type is set but is none of the four cases above.
                throw new Exception("Not implemented!");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// OK answer: each case follows the same three steps for its own type, namely reset the
        /// edited item, copy in the ItemDB value, and call Close on the matching
        /// Edit…RefDataSupport opener.
        /// </summary>
        protected override ActionResult ConfirmOKInternal(FormCollection frmData)
        {
            if (Model.CurrentReferenceDataListType.HasValue)
            {
                switch (Model.CurrentReferenceDataListType.Value)
                {
                    case ReferenceDataTypeDataContract.CurrencyRefDataListType:
                        Model.CurrencyRefDataItemBeingEdited.Value = new CurrencyRefDataModel();
                        // The ItemDB value overwrites the fresh model set on the line before, so
                        // after this step the item being edited is whatever CurrencyRefDataItemDB
                        // holds, and any edits made in the popup are dropped.
                        Model.CurrencyRefDataItemBeingEdited.Value = Model.CurrencyRefDataItemDB.Value;

                        // The result of CloseAndCallOpenerAction is not returned. After the break,
                        // control reaches the EmptyResult at the end of the method.
                        CloseAndCallOpenerAction("EditCurrencyRefDataSupport", nameof(Generated.ReferenceDataEditControllerGenerated.Close));
                        break;

                    case ReferenceDataTypeDataContract.TimeZoneRefDataListType:
                        Model.TimeZoneRefDataItemBeingEdited.Value = new TimeZoneRefDataModel();
                        Model.TimeZoneRefDataItemBeingEdited.Value = Model.TimeZoneRefDataItemDB.Value;

                        CloseAndCallOpenerAction("EditTimeZoneRefDataSupport", nameof(Generated.ReferenceDataEditControllerGenerated.Close));
                        break;

                    case ReferenceDataTypeDataContract.CultureRefDataListType:
                        Model.CultureRefDataItemBeingEdited.Value = new CultureRefDataModel();
                        Model.CultureRefDataItemBeingEdited.Value = Model.CultureRefDataItemDB.Value;

                        CloseAndCallOpenerAction("EditCultureRefDataSupport", nameof(Generated.ReferenceDataEditControllerGenerated.Close));
                        break;

                    case ReferenceDataTypeDataContract.CommercialTermRefDataListType:
                        Model.CommercialTermRefDataItemBeingEdited.Value = new CommercialTermRefDataModel();
                        Model.CommercialTermRefDataItemBeingEdited.Value = Model.CommercialTermRefDataItemDB.Value;

                        CloseAndCallOpenerAction("EditCommercialTermRefDataSupport", nameof(Generated.ReferenceDataEditControllerGenerated.Close));
                        break;

                    default:
                        // A list type without a case throws here, before any model value is
                        // changed.
                        throw new Exception("Not implemented!");
                }
            }
            // Also returned when CurrentReferenceDataListType has no value, in which case nothing
            // in the model is touched.
            return new EmptyResult();
        }
    }
}
