/*
 * Builds the per-row view elements for a grid of rides returned by a query by public operation
 * code: two text spans, a read-only status dropdown and a link that opens a ride view. Each
 * initializer takes the parent column element, the row's value node and the row index, and appends
 * the index to every element id so that ids stay distinct across rows. Elements read their field
 * lazily through a ValueNode lambda over item.Value. Where the row has a value and the field is
 * enabled, the method writes an MVCViewElementNodeIdentifier back into the model field, named
 * exactly like the element id, tying the model node to its rendered element.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>  
    {  
        #region Children Initializers
        /// <summary>
        /// Creates the span that shows the row's POName inside the given column and links the
        /// POName model node back to it.
        /// </summary>
        public virtual MVCViewSpan InitializePONameP2RidesRidePONameElement(MVCViewElement pONameColumn,GetRidesByPublicOperationCodeQueryResultSetModelValueNode item,int rowIdxAvailableRidesMatchingResults)
        {
            // The id carries the row index, so row 3 gets "tdPONameP2Rides_spnRidePOName_3"; a
            // repeated index would give two spans the same id.
            MVCViewSpan pONameP2RidesRidePONameElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tdPONameP2Rides_spnRidePOName_{0}", rowIdxAvailableRidesMatchingResults),
                ValueNode = () => { return ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POName; },
                ParentElement = pONameColumn
            };
            // Text is set only when the row has a value and POName has a value; otherwise it is
            // null and the span shows no text.
            pONameP2RidesRidePONameElement.Text = (item.HasValue && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POName.HasValue ?((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POName : null);
            // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute; any
            // other wrapper, or null, skips this block.
            var stringFormatValueWrapperSentenceValues = pONameP2RidesRidePONameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            if (stringFormatValueWrapperSentenceValues != null)
            {
                List<object> sentenceValues = new List<object>();
                var stringFormatValueWrapper = pONameP2RidesRidePONameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sValue in stringFormatValueWrapper.Values)
                {
                    // Each format argument is stored with an empty translation key, and an
                    // argument without a value is stored as an empty string rather than dropped,
                    // so positions in the list still match the format arguments.
                    sentenceValues.Add(new { translationKey = string.Empty, originalString = sValue.HasValue ? sValue.Value : string.Empty });
                }
                // The list is serialized into an attribute-safe string so it can sit inside the
                // HTML attribute.
                pONameP2RidesRidePONameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node id is assigned only for an enabled POName; a disabled or null field keeps
            // whatever NodeId it had.
            if (item.HasValue && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POName != null && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POName.IsEnabled)
            {
                MVCViewElementNodeIdentifier pONameP2RidesRidePONameElementNodeId = new MVCViewElementNodeIdentifier(((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POName);
                // The node name is built with the same format as the element Id, so both resolve
                // to the same string for a given row.
                pONameP2RidesRidePONameElementNodeId.Name = String.Format("tdPONameP2Rides_spnRidePOName_{0}", rowIdxAvailableRidesMatchingResults); ;
                ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POName.NodeId = pONameP2RidesRidePONameElementNodeId;
            }
            return pONameP2RidesRidePONameElement;
        }
        /// <summary>
        /// Creates the span for the row's POOwner, using the same steps as the POName span: lazy
        /// value binding, optional sentence-values attribute, and a node id written back only when
        /// POOwner is enabled.
        /// </summary>
        public virtual MVCViewSpan InitializePOOwnersRideSupplierElement(MVCViewElement pOOwnerColumn,GetRidesByPublicOperationCodeQueryResultSetModelValueNode item,int rowIdxAvailableRidesMatchingResults)
        {
            MVCViewSpan pOOwnersRideSupplierElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tdPOOwners_spnRideSupplier_{0}", rowIdxAvailableRidesMatchingResults),
                ValueNode = () => { return ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POOwner; },
                ParentElement = pOOwnerColumn
            };
            // As with POName, the text stays null when the row or POOwner has no value.
            pOOwnersRideSupplierElement.Text = (item.HasValue && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POOwner.HasValue ?((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POOwner : null);
            var stringFormatValueWrapperSentenceValues = pOOwnersRideSupplierElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            if (stringFormatValueWrapperSentenceValues != null)
            {
                List<object> sentenceValues = new List<object>();
                var stringFormatValueWrapper = pOOwnersRideSupplierElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sValue in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { translationKey = string.Empty, originalString = sValue.HasValue ? sValue.Value : string.Empty });
                }
                pOOwnersRideSupplierElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POOwner != null && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POOwner.IsEnabled)
            {
                MVCViewElementNodeIdentifier pOOwnersRideSupplierElementNodeId = new MVCViewElementNodeIdentifier(((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POOwner);
                pOOwnersRideSupplierElementNodeId.Name = String.Format("tdPOOwners_spnRideSupplier_{0}", rowIdxAvailableRidesMatchingResults); ;
                ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).POOwner.NodeId = pOOwnersRideSupplierElementNodeId;
            }
            return pOOwnersRideSupplierElement;
        }
        /// <summary>
        /// Creates the ride request status dropdown for one row; it is built with IsEnabled false,
        /// so the row's status is shown but the element itself is not enabled.
        /// </summary>
        public virtual MVCViewSelect InitializeddlAccessStatusRidesElement(MVCViewElement rideAuthorizationColumn,GetRidesByPublicOperationCodeQueryResultSetModelValueNode item,int rowIdxAvailableRidesMatchingResults)
        {
            // An empty help text is shared by HelpText and Title.
            var helpText = new StringValueWrapper("");
            // Id and Name are both suffixed with the row index, so row 0 posts as
            // "selddlAccessStatusRides_0".
            var ddlAccessStatusRidesElement = new MVCViewSelect("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.selddlAccessStatusRides@")
            {
                Controller = this,
                Id = String.Format("selddlAccessStatusRides_{0}", rowIdxAvailableRidesMatchingResults),
                Name = String.Format("selddlAccessStatusRides_{0}", rowIdxAvailableRidesMatchingResults),
                ValueNode = () => { return ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideRequestStatus; },
                IsEnabled = false,
                ParentElement = rideAuthorizationColumn,
                HelpText = helpText,
                Title = helpText,
                LoadMSDropdownScript = false,
                DropDownOrientation = default(MVCViewEnumDropDownOrientation),
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<RideRequestStatusValueNode, RideRequestStatusDataContract?>(Model.RideRequestStatus,
        new MVCViewOptionCreator<RideRequestStatusValueNode>(
                    itemddlAccessStatus => new MVCViewOption(string.Format("{0}.{1}", "Community.Rides.RideRequestStatus", itemddlAccessStatus.Value.ToString()))
                        {
                            // The option text is the enum member's name, while the option value
                            // below is its underlying integer; a member whose integer is 2 yields
                            // value "2". The option key prefixes the member name with
                            // "Community.Rides.RideRequestStatus".
                            Text = new StringValueWrapper(itemddlAccessStatus.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemddlAccessStatus.Value.Value).ToString()),
                            Selected = ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideRequestStatus.HasValue && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideRequestStatus.Value.Equals(itemddlAccessStatus.Value)
                        }
                    )
            )
            };
            // Registers the screen code that prefixes the option keys; AddIfNew keeps one entry
            // however many rows are initialized.
            IncludedScreenCodes.AddIfNew("Community.Rides.RideRequestStatus");
            // As with the spans, the node id is attached only when the row's RideRequestStatus
            // exists and is enabled.
            if (item.HasValue && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideRequestStatus != null && ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideRequestStatus.IsEnabled)
            {
                MVCViewElementNodeIdentifier ddlAccessStatusRidesElementNodeId = new MVCViewElementNodeIdentifier(((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideRequestStatus);
                ddlAccessStatusRidesElementNodeId.Name = String.Format("selddlAccessStatusRides_{0}", rowIdxAvailableRidesMatchingResults); ;
                ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideRequestStatus.NodeId = ddlAccessStatusRidesElementNodeId;
            }
            // Options come from Model.RideRequestStatus, the page model's list, not from the row;
            // the row decides only which option is selected, namely the one equal to its own
            // status.
            return ddlAccessStatusRidesElement;
        }
        /// <summary>
        /// Creates the per-row link that requests the RideView action for the row's ride.
        /// </summary>
        public virtual MVCViewLink InitializeRideView1P3RidesElement(MVCViewElement rideViewColumnColumn,GetRidesByPublicOperationCodeQueryResultSetModelValueNode item,int rowIdxAvailableRidesMatchingResults)
        {
            // The same "View PDF" wrapper is used as help text, title and link text.
            var helpText = new StringValueWrapper("View PDF");
            var rideView1P3RidesElement = new MVCViewLink("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lnkRideView1P3Rides@")
            {
                Controller = this,
                Id = String.Format("lnkRideView1P3Rides_{0}", rowIdxAvailableRidesMatchingResults),
                ParentElement = rideViewColumnColumn,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
            // Text is set again to the same wrapper, so the sentence-values check below sees that
            // wrapper.
            rideView1P3RidesElement.Text = helpText;
            var stringFormatValueWrapperSentenceValues = rideView1P3RidesElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            if (stringFormatValueWrapperSentenceValues != null)
            {
                List<object> sentenceValues = new List<object>();
                var stringFormatValueWrapper = rideView1P3RidesElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sValue in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { translationKey = string.Empty, originalString = sValue.HasValue ? sValue.Value : string.Empty });
                }
                rideView1P3RidesElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // Clicking sends an Ajax GET to OpportunityBudgetEdit/RideView with the form
                // blocked while it runs.
                MVCViewElementCallActionTrigger rideView1P3RidesViewRideAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityBudgetEdit",
                    ActionName = "RideView",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument {
                Name = "rideUniqueIdentifier", 
                Value = ((GetRidesByPublicOperationCodeQueryResultSetModelGenerated)item.Value).RideUniqueIdentifier
            })
                };
                // The trigger is added to the link's OnClick collection alongside any triggers
                // already there.
                rideView1P3RidesElement.OnClick.Add(rideView1P3RidesViewRideAction);
                // Passes the service action key "OpportunityBudgetEdit.RideView" together with the
                // link element, so that action's configuration is applied to this link before it
                // is returned.
                GetServiceActionConfiguration(new List<string>
        {
            "OpportunityBudgetEdit.RideView"
        }, rideView1P3RidesElement);
                return rideView1P3RidesElement;
            }
        }
        
        #endregion  
    }  
} 
