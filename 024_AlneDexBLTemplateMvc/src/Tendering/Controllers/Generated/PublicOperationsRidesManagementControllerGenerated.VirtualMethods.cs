/*
 * Builds the clickable link elements for two columns of a ride search result grid, one pair of
 * links per row. For each row, the detail link and the request-access link get a row-indexed Id
 * and a visibility condition computed from that row's ride values. Each link also gets a click
 * trigger that sends an AJAX GET to an action on this controller, carrying the row's ride
 * identifier. Finally the link is handed to GetServiceActionConfiguration under its action key.
 * Both methods are virtual, so a derived controller can replace how either link is built.
 */
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Elements;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Enums;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Resources;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Marketplace.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Resources;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureProfile.Mvc;
    using AlneDex.Services.Community.Contracts.Generated;
    using AlneDex.Services.Community.Contracts.Rides;
    using AlneDex.Services.Marketplace.Contracts.Generated;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Models.Generated;
    // GENERATED: Start, AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.PublicOperationsRidesManagementControllerGenerated
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Rides.Models;
    // GENERATED: End, AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.PublicOperationsRidesManagementControllerGenerated

    /// <summary>
    /// Automatically generated class for controller of @{Entity} SelfService type of BusinessLine.
    /// </summary>
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.PublicOperationsRidesManagementModel>
    {
        #region constants and statics


        #endregion

        #region override methods



        #endregion

        #region virtual methods

        /// <summary>
        /// Creates the "Detail" link for one result row, placed inside the given detail column
        /// element, and returns it to the caller that builds the grid.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColumnRideViewElement(MVCViewElement detailColumnColumn, PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Detail" string.
            var ridesViewElementHelpText = new StringValueWrapper("Detail");

            // Create element
            var ridesViewElement = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailColumn_lnkRideView@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailColumn_lnkRideView_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ActivationState.HasValue && item.Value.ActivationState.Value == RideRequestStatusDataContract.Approved),
                ParentElement = detailColumnColumn,
                HelpText = ridesViewElementHelpText,
                Title = ridesViewElementHelpText,
                Text = ridesViewElementHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // Parse SentenceValues
            if (ridesViewElement.Text is StringFormatValueWrapper)
            {
                // Each value inside a formatted text becomes a key/value pair with an empty key;
                // this block only runs when Text is a StringFormatValueWrapper.
                var sentenceValues = new List<object>();
                // The type test just above means this as-cast yields the same object, not null.
                var sentenceText = ridesViewElement.Text as StringFormatValueWrapper;
                // A value with no content is written as an empty string, so the list keeps one
                // entry per value, in the same order.
                foreach (var sentenceValue in sentenceText.Values)
                    sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });

                // The pairs are stored as a serialized HTML attribute named data-sentencevalues on
                // the link.
                ridesViewElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }

            // The trigger calls RideDetail by AJAX GET and blocks the form while it runs; the link
            // stays in the current window because OpenInNewWindow always returns false.
            ridesViewElement.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = PublicOperationsRidesManagementControllerGenerated.AREA_NAME,
                ControllerName = "PublicOperationsRidesManagement",
                ActionName = "RideDetail",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                            {
                                new MVCViewArgument
                                {
                                    // The argument name must match the RideDetail action's
                                    // parameter name, or the identifier will not bind on the
                                    // server.
                                    Name = "rideUniqueIdentifier",
                                    Value = item.Value.UniqueIdentifier
                                }
                            }
            });


            // This runs after the trigger is attached, so the link passed in already carries its
            // click action under the key "PublicOperationsRidesManagement.RideDetail".
            this.GetServiceActionConfiguration(new List<string>
            {
                "PublicOperationsRidesManagement.RideDetail",
            }, ridesViewElement);

            // Visibility is not fixed at this point; the lambda captures item, so the Approved
            // check reads item.Value each time the wrapper invokes it.
            return ridesViewElement;
        }

        /// <summary>
        /// Creates the "Request Access" link for one result row. Because &amp;&amp; binds tighter
        /// than ||, it is visible when authorization is required and the state is Default, or when
        /// it is not required and the state is Closed. If RequiresAuthorization or ActivationState
        /// is null, it is hidden.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestColumnRideRequestElement(MVCViewElement requestColumnColumn, PublicOperationRidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // For a row with rowIdxResultList 3, the Id built below ends in "_lnkRideRequest_3",
            // so each row's link gets its own Id.
            var rideRequestViewElementHelpText = new StringValueWrapper("Request Access");

            // Create element
            var rideRequestViewElement = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestColumn_lnkRideRequest@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestColumn_lnkRideRequest_{0}", rowIdxResultList),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.RequiresAuthorization.HasValue && item.Value.RequiresAuthorization.Value == true && item.Value.ActivationState.HasValue && item.Value.ActivationState.Value == RideRequestStatusDataContract.Default || item.Value.RequiresAuthorization.HasValue && item.Value.RequiresAuthorization.Value == false && item.Value.ActivationState.HasValue && item.Value.ActivationState.Value == RideRequestStatusDataContract.Closed),
                ParentElement = requestColumnColumn,
                HelpText = rideRequestViewElementHelpText,
                Title = rideRequestViewElementHelpText,
                Text = rideRequestViewElementHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            // Parse SentenceValues
            if (rideRequestViewElement.Text is StringFormatValueWrapper)
            {
                // This follows the same sentence-value handling as the detail link: one
                // empty-keyed pair per format value.
                var sentenceValues = new List<object>();
                // The type test just above means this cast yields the same object, not null.
                var sentenceText = rideRequestViewElement.Text as StringFormatValueWrapper;
                // Values without content become empty strings, so positions still line up with the
                // format values.
                foreach (var sentenceValue in sentenceText.Values)
                    sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });

                // This overwrites any data-sentencevalues attribute already present on the link's
                // attribute collection.
                rideRequestViewElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }

            // The trigger targets the RequestRide action with the same AJAX GET and form-blocking
            // settings as the detail link.
            rideRequestViewElement.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = PublicOperationsRidesManagementControllerGenerated.AREA_NAME,
                ControllerName = "PublicOperationsRidesManagement",
                ActionName = "RequestRide",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                            {
                                new MVCViewArgument
                                {
                                    // The same parameter name is used as for RideDetail, so both
                                    // actions receive the ride's UniqueIdentifier under
                                    // "rideUniqueIdentifier".
                                    Name = "rideUniqueIdentifier",
                                    Value = item.Value.UniqueIdentifier
                                }
                            }
            });


            // The key names the RequestRide action; it must stay in step with ActionName above if
            // that action is renamed.
            this.GetServiceActionConfiguration(new List<string>
            {
                "PublicOperationsRidesManagement.RequestRide",
            }, rideRequestViewElement);

            // The caller receives the configured link and decides where it is rendered; visibility
            // is still decided by the delegate.
            return rideRequestViewElement;
        }

        #endregion
    }
}
