/*
 * Builds the view elements for single rows of a rides search result grid. Two of them are spans
 * that show the buyers-waiting and buyers-with-ride totals, and one is a "Manage" link that
 * redirects to the ride edit action. Every method takes the parent column element, the row's value
 * node and the row index. It appends the row index to each element id, so each row gets its own
 * id. All three share the same step: when the element's Text is a StringFormatValueWrapper, its
 * token values are serialized into a data-sentencevalues attribute. The span methods also stamp
 * the model node with an identifier named like the element id, and the link method attaches a
 * redirect trigger and then asks GetServiceActionConfiguration to configure the link.
 */
#region using
using AlneDex.Mvc.Community.Rides.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Abstract;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.DataSheetManager.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Newtonsoft.Json;
#endregion

using System.Linq.Expressions;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
using Fenlalio.CommonLibrary.MvcLib.Web.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Web.Security;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for controller: RidesManagementController
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        #region Methods

#region MVC Views Initializations

#region Element Initializations

        /// <summary>
        /// Initializes the StandardSpan called MatchingResultTotalBuyersWaiting in column called BuyersWaitingCol inside GridRowCell1 in FormGridRowCell1 in MainTableRowMiddleCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyersWaitingColMatchingResultTotalBuyersWaitingElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement buyersWaitingColColumn, AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The id is the fixed grid path plus the row index, so row 3 yields an id ending in
            // "_spnMatchingResultTotalBuyersWaiting_3". ValueNode is a lambda, so the cast of
            // item.Value inside it runs only when the element calls it, not during construction.
            var alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWaitingColSpnMatchingResultTotalBuyersWaitingSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() 
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyersWaitingCol_spnMatchingResultTotalBuyersWaiting_{0}", rowIdxResultList),
                ValueNode = () => ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWaiting,
                ParentElement = buyersWaitingColColumn,
            };
            // Text receives the TotalBuyersWaiting node itself, not an unwrapped number, and only
            // when both the row and the node have a value. Otherwise Text is null. Because &&
            // short-circuits, item.Value is not cast when item.HasValue is false.
            alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWaitingColSpnMatchingResultTotalBuyersWaitingSpanElement.Text = (item.HasValue && ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWaiting.HasValue) ? ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWaiting : null;

            // If the text being displayed is a string format value wrapper
            if ((alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWaitingColSpnMatchingResultTotalBuyersWaitingSpanElement.Text is StringFormatValueWrapper))
            {
                // Holds one anonymous { id, value } entry per token, in the wrapper's order. A
                // token without a value becomes an empty string rather than being dropped, so
                // positions stay aligned: two tokens where the second is missing serialize as two
                // entries, the second with value "".
                List<object> sentenceValues = new List<object>();
                // The preceding is-check guarantees the as-cast yields a non-null wrapper here.
                StringFormatValueWrapper sentenceTextWrapper = alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWaitingColSpnMatchingResultTotalBuyersWaitingSpanElement.Text as StringFormatValueWrapper;

                // Itirate through any sentence values that should replace tokens in the sentence format
                foreach (var sentenceValueWrapper in sentenceTextWrapper.Values)
                {
                    // Add a new sentence value to the list
                    sentenceValues.Add(new { id = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                }

                // Serialize and set the sentence values for localization on the client
                alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWaitingColSpnMatchingResultTotalBuyersWaitingSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // If this element is enabled. The element is enabled based on the value node and attribute modifer condition if present.
            if ((item.HasValue && (!object.ReferenceEquals(((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWaiting, null)) && ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWaiting.IsEnabled))
            {
                // Instantiates a new element identifier
                MVCViewElementNodeIdentifier TotalBuyersWaitingId = new MVCViewElementNodeIdentifier(((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWaiting);

                // Sets the name in the need identifier
                TotalBuyersWaitingId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyersWaitingCol_spnMatchingResultTotalBuyersWaiting_{0}", rowIdxResultList);

                // Sets the NodeId
                ((NodeBase<INode>)((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWaiting).NodeId = TotalBuyersWaitingId;
            }

            // The element is linked to its column only through ParentElement set above. If the
            // node was enabled, the node's NodeId now carries the same name as the element id.
            return alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWaitingColSpnMatchingResultTotalBuyersWaitingSpanElement;
        }

        /// <summary>
        /// Initializes the StandardSpan called MatchingResultTotalBuyersWithRide in column called BuyersWithRideCol inside GridRowCell1 in FormGridRowCell1 in MainTableRowMiddleCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyersWithRideColMatchingResultTotalBuyersWithRideElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement buyersWithRideColColumn, AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Mirrors the buyers-waiting method, but reads TotalBuyersWithRide. The id differs
            // only in the column and span segments, and still ends with the row index, so ids in
            // different columns and rows never collide.
            var alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWithRideColSpnMatchingResultTotalBuyersWithRideSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() 
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyersWithRideCol_spnMatchingResultTotalBuyersWithRide_{0}", rowIdxResultList),
                ValueNode = () => ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWithRide,
                ParentElement = buyersWithRideColColumn,
            };
            // As in the other span, a null Text is the result whenever the row or the
            // TotalBuyersWithRide node has no value. The node object itself becomes the display
            // text.
            alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWithRideColSpnMatchingResultTotalBuyersWithRideSpanElement.Text = (item.HasValue && ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWithRide.HasValue) ? ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWithRide : null;

            // If the text being displayed is a string format value wrapper
            if ((alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWithRideColSpnMatchingResultTotalBuyersWithRideSpanElement.Text is StringFormatValueWrapper))
            {
                // Each token value is kept at its position, with missing values replaced by an
                // empty string, before the list is serialized.
                List<object> sentenceValues = new List<object>();
                // Cannot be null, since the enclosing condition already checked the type.
                StringFormatValueWrapper sentenceTextWrapper = alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWithRideColSpnMatchingResultTotalBuyersWithRideSpanElement.Text as StringFormatValueWrapper;

                // Itirate through any sentence values that should replace tokens in the sentence format
                foreach (var sentenceValueWrapper in sentenceTextWrapper.Values)
                {
                    // Add a new sentence value to the list
                    sentenceValues.Add(new { id = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                }

                // Serialize and set the sentence values for localization on the client
                alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWithRideColSpnMatchingResultTotalBuyersWithRideSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // If this element is enabled. The element is enabled based on the value node and attribute modifer condition if present.
            if ((item.HasValue && (!object.ReferenceEquals(((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWithRide, null)) && ((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWithRide.IsEnabled))
            {
                // Instantiates a new element identifier
                MVCViewElementNodeIdentifier TotalBuyersWithRideId = new MVCViewElementNodeIdentifier(((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWithRide);

                // Sets the name in the need identifier
                TotalBuyersWithRideId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyersWithRideCol_spnMatchingResultTotalBuyersWithRide_{0}", rowIdxResultList);

                // Sets the NodeId
                ((NodeBase<INode>)((RidesSearchQueryResultSetModelGenerated)item.Value).TotalBuyersWithRide).NodeId = TotalBuyersWithRideId;
            }

            // If the node was enabled, its NodeId now names this row's element, because the
            // identifier name repeats the element id format.
            return alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdBuyersWithRideColSpnMatchingResultTotalBuyersWithRideSpanElement;
        }

        /// <summary>
        /// Initializes the StandardLink called Manage in column called EditColumn inside GridRowCell1 in FormGridRowCell1 in MainTableRowMiddleCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColumnEditLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColumnColumn, AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance feeds HelpText, Title and Text, so all three show the same
            // "Manage" string, and changing it here changes all three.
            StringValueWrapper manageTextWrapper = new StringValueWrapper("Manage");

            // The constructor string is a dotted key that differs from the element Id. The Id adds
            // the row index so each row's link is distinct, for example "..._lnkEditLink_0" for
            // the first row.
            MVCViewLink alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColumnLnkEditLinkLinkElement = new MVCViewLink("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditColumn_lnkEditLink@") 
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditColumn_lnkEditLink_{0}",rowIdxResultList),
                ParentElement = editColumnColumn,
                HelpText = manageTextWrapper,
                Title = manageTextWrapper,
                Text = manageTextWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
{
// The delegate returns a constant false, so the link does not request a new window for any row.
return false;
                })
,
            };

            // If the text being displayed is a string format value wrapper
            if ((alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColumnLnkEditLinkLinkElement.Text is StringFormatValueWrapper))
            {
                // Same sentence-value step as in the span methods. It runs only if the Text
                // assigned above is a StringFormatValueWrapper at run time.
                List<object> sentenceValues = new List<object>();
                // Safe to use without a null check, because the is-test above already passed.
                StringFormatValueWrapper sentenceTextWrapper = alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColumnLnkEditLinkLinkElement.Text as StringFormatValueWrapper;

                // Itirate through any sentence values that should replace tokens in the sentence format
                foreach (var sentenceValueWrapper in sentenceTextWrapper.Values)
                {
                    // Add a new sentence value to the list
                    sentenceValues.Add(new { id = string.Empty, value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty });
                }

                // Serialize and set the sentence values for localization on the client
                alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColumnLnkEditLinkLinkElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // On click, the link redirects to the Update action of the RideEdit controller in this
            // controller's area, under the "BusinessLine" release name. Unlike the ValueNode
            // lambdas in the spans, the row Id and the current page URL and name are read right
            // now, while this row is being built. This fixes them into the arguments for this
            // row's link.
            alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColumnLnkEditLinkLinkElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "RideEdit",
                ActionName = "Update",
                ReleaseName = "BusinessLine",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument
                    {
                        // The receiving action gets the row's ride Id under the argument name
                        // "id". Renaming it here requires a matching change on the receiving side.
                        Name = "id",
                        Value = ((RidesSearchQueryResultSetModelGenerated)item.Value).Id
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = this.Model.CurrentUrl
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = this.Model.CurrentPageName
                    } })
            });
            // The action key "RideEdit.Update" repeats the controller and action names of the
            // trigger above. If the trigger target changes, this key must change with it, or the
            // link is configured against a different action.
            this.GetServiceActionConfiguration(new[] { "RideEdit.Update" }, alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColumnLnkEditLinkLinkElement);

            // The returned link already has its click trigger and service action configuration
            // applied, so the caller gets a fully set up element for this row.
            return alneDexTenderingRidesManagementTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColumnLnkEditLinkLinkElement;
        }
#endregion

#endregion

        #endregion
    }
}
