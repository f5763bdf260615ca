#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Runtime;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.Validations;
    using AlneDex.Services.Community.Contracts.Advertising;


    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        /// <summary>
        /// Returns the span for one row's activation-state cell. If the same screen code is already
        /// in IncludedScreenCodes, AddIfNew leaves it there, so calling this once per row is
        /// expected.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            this.IncludedScreenCodes.AddIfNew("Community.Advertising.ActivationStateLov");
            // The span's key is the screen code plus a dot plus the ToString of the state node's
            // value. Each distinct activation state therefore maps to its own key under that
            // prefix. Unlike the later NodeId step, this line does not check item.HasValue or test
            // ActivationState for null before dereferencing it.
            MVCViewSpan activationStateColMatchingResultActivationStateElement = new MVCViewSpan("Community.Advertising.ActivationStateLov." + ((ValueNodeBase<ActivationStateLovDataContract?, INode>)((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState).Value.ToString())
            {
                // For row 2 the Id becomes "..._spnMatchingResultActivationState_2", so each row's
                // span stays distinct within the grid.
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                ValueNode = () => { return ((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState; },
                ParentElement = activationStateColColumn,
                Text = (IValueWrapper<string>)(((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).HasValue && ((ValueNodeBase<ActivationStateLovDataContract?, INode>)((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState).HasValue ? ((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState : null),
            };
            // A format wrapper holds several part values, so each part is written out for client
            // use. Every part becomes an object with an empty id and its literal text, and a part
            // with no value gets an empty literal rather than being skipped.
            if (activationStateColMatchingResultActivationStateElement.Text is StringFormatValueWrapper)
            {
                List<object> activationStateColMatchingResultActivationStateElement_elementValues = new List<object>();
                StringFormatValueWrapper activationStateColMatchingResultActivationStateElement_dataContainer = activationStateColMatchingResultActivationStateElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> activationStateColMatchingResultActivationStateElement_value in activationStateColMatchingResultActivationStateElement_dataContainer.Values)
                {
                    activationStateColMatchingResultActivationStateElement_elementValues.Add(new { id = String.Empty, literal = activationStateColMatchingResultActivationStateElement_value.HasValue ? activationStateColMatchingResultActivationStateElement_value.Value : String.Empty });
                }
                // The list is serialized to JSON through JsonHelper.SerializeToHtmlAttribute and
                // stored in the data-sentencevalues attribute of the rendered element.
                activationStateColMatchingResultActivationStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(activationStateColMatchingResultActivationStateElement_elementValues);
            }
            // The NodeId is attached only when three conditions hold: the row has a value, the
            // state node exists, and that node is enabled. A disabled or missing state node keeps
            // whatever NodeId it already had.
            if (((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).HasValue && !object.ReferenceEquals(((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState, null) && ((NodeBase<INode>)((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState).IsEnabled)
            {
                // The identifier's Name is set to the exact Id string given to the span. This ties
                // the model node to the element rendered for the same row.
                MVCViewElementNodeIdentifier tmpNode0 = new MVCViewElementNodeIdentifier(((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState);
                tmpNode0.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList);
                ((NodeBase<INode>)((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.ActivationState).NodeId = tmpNode0;
            }
            return activationStateColMatchingResultActivationStateElement;
        }

        /// <summary>
        /// Builds the Edit link for one row. Its URL targets AdCampaignEdit.Update and carries the
        /// row's campaign Id.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The same "Edit" wrapper instance is used for HelpText, Title and Text, so all three
            // show the same label.
            StringValueWrapper tmpLabel0 = new StringValueWrapper("Edit");
            // The element key is the screen name, the full cell path and a trailing "@". The
            // per-row index appears only in Id, not in this key.
            MVCViewLink editColEditColLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = tmpLabel0,
                Title = tmpLabel0,
                Text = tmpLabel0,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
            };
            // This uses the same sentence-values step as the state span, applied here to the
            // link's Text.
            if (editColEditColLink.Text is StringFormatValueWrapper)
            {
                List<object> editColEditColLink_elementValues = new List<object>();
                StringFormatValueWrapper editColEditColLink_dataContainer = editColEditColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> editColEditColLink_value in editColEditColLink_dataContainer.Values)
                {
                    editColEditColLink_elementValues.Add(new { id = String.Empty, literal = editColEditColLink_value.HasValue ? editColEditColLink_value.Value : String.Empty });
                }
                editColEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(editColEditColLink_elementValues);
            }
            // The arguments are, in order: id from the row's campaign Id, prevCtxLbl from the
            // model's CurrentPageName, and prevCtxUrl from the model's CurrentUrl.
            MVCViewArgumentCollection tmpParams0 = new MVCViewArgumentCollection 
            { 
                new MVCViewArgument 
                { 
                    Name = "id", 
                    Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.Id
                },
   
                new MVCViewArgument 
                { 
                    Name = "prevCtxLbl", 
                    Value = base.Model.CurrentPageName
                },
   
                new MVCViewArgument 
                { 
                    Name = "prevCtxUrl", 
                    Value = base.Model.CurrentUrl
                },
   
            };
            // The URL is built for the AdCampaignEdit controller's Update action in this
            // controller's AREA_NAME, with useCache set to false. The result is wrapped as a fixed
            // string.
            editColEditColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, controller: "AdCampaignEdit", action: "Update", area: AREA_NAME, arguments: tmpParams0, useCache: false));
            // The key "AdCampaignEdit.Update" matches the controller and action used for Href and
            // is passed together with the link. A change to the target must be made in both
            // places.
            this.GetServiceActionConfiguration(new String[] { "AdCampaignEdit.Update" }, editColEditColLink);
            return editColEditColLink;
        }

        /// <summary>
        /// Builds the Detail link for one row. It follows the Edit link's steps but points to
        /// AdCampaignDisplay.Index.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(MVCViewElement detailsColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The label text here is "Detail", while the column and element key say DetailsCol.
            StringValueWrapper tmpLabel0 = new StringValueWrapper("Detail");
            MVCViewLink detailsColDetailsColLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink_{0}", rowIdxResultList),
                ParentElement = detailsColColumn,
                HelpText = tmpLabel0,
                Title = tmpLabel0,
                Text = tmpLabel0,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
            };
            // This is the same sentence-values step as in the other builders.
            if (detailsColDetailsColLink.Text is StringFormatValueWrapper)
            {
                List<object> detailsColDetailsColLink_elementValues = new List<object>();
                StringFormatValueWrapper detailsColDetailsColLink_dataContainer = detailsColDetailsColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> detailsColDetailsColLink_value in detailsColDetailsColLink_dataContainer.Values)
                {
                    detailsColDetailsColLink_elementValues.Add(new { id = String.Empty, literal = detailsColDetailsColLink_value.HasValue ? detailsColDetailsColLink_value.Value : String.Empty });
                }
                detailsColDetailsColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(detailsColDetailsColLink_elementValues);
            }
            // The argument names and order match the Edit link: id, prevCtxLbl, then prevCtxUrl.
            MVCViewArgumentCollection tmpParams0 = new MVCViewArgumentCollection 
            { 
                new MVCViewArgument 
                { 
                    Name = "id", 
                    Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.Id
                },
   
                new MVCViewArgument 
                { 
                    Name = "prevCtxLbl", 
                    Value = base.Model.CurrentPageName
                },
   
                new MVCViewArgument 
                { 
                    Name = "prevCtxUrl", 
                    Value = base.Model.CurrentUrl
                },
   
            };
            // The target is the Index action of AdCampaignDisplay in the same area, again with
            // useCache set to false.
            detailsColDetailsColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, controller: "AdCampaignDisplay", action: "Index", area: AREA_NAME, arguments: tmpParams0, useCache: false));
            // The action key "AdCampaignDisplay.Index" mirrors the Href target and is handed over
            // together with the link.
            this.GetServiceActionConfiguration(new String[] { "AdCampaignDisplay.Index" }, detailsColDetailsColLink);
            return detailsColDetailsColLink;
        }

        /// <summary>
        /// Builds the Manage link for one row, which leads to AdInstanceManagement.Index for this
        /// campaign.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManageColManageColLinkElement(MVCViewElement manageColColumn, AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The label "Manage" is shared by HelpText, Title and Text through a single wrapper.
            StringValueWrapper tmpLabel0 = new StringValueWrapper("Manage");
            MVCViewLink manageColManageColLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink_{0}", rowIdxResultList),
                ParentElement = manageColColumn,
                HelpText = tmpLabel0,
                Title = tmpLabel0,
                Text = tmpLabel0,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
            };
            // This is the same sentence-values step as in the other builders.
            if (manageColManageColLink.Text is StringFormatValueWrapper)
            {
                List<object> manageColManageColLink_elementValues = new List<object>();
                StringFormatValueWrapper manageColManageColLink_dataContainer = manageColManageColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> manageColManageColLink_value in manageColManageColLink_dataContainer.Values)
                {
                    manageColManageColLink_elementValues.Add(new { id = String.Empty, literal = manageColManageColLink_value.HasValue ? manageColManageColLink_value.Value : String.Empty });
                }
                manageColManageColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(manageColManageColLink_elementValues);
            }
            // Unlike Edit and Detail, this link passes the campaign Id under the name campaignId
            // and lists it last, after prevCtxLbl and prevCtxUrl.
            MVCViewArgumentCollection tmpParams0 = new MVCViewArgumentCollection 
            { 
                new MVCViewArgument 
                { 
                    // The current page name and URL come from the base Model at the time the link
                    // is built.
                    Name = "prevCtxLbl", 
                    Value = base.Model.CurrentPageName
                },
   
                new MVCViewArgument 
                { 
                    Name = "prevCtxUrl", 
                    Value = base.Model.CurrentUrl
                },
   
                new MVCViewArgument 
                { 
                    Name = "campaignId", 
                    Value = ((ValueNodeBase<AdCampaignIndexedSearchQueryResultSetModel, INode>)item).Value.Id
                },
   
            };
            // The target is the Index action of AdInstanceManagement in AREA_NAME, so the
            // receiving action reads the campaign through its campaignId argument.
            manageColManageColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, controller: "AdInstanceManagement", action: "Index", area: AREA_NAME, arguments: tmpParams0, useCache: false));
            // The action key "AdInstanceManagement.Index" must stay in step with the controller
            // and action in Href.
            this.GetServiceActionConfiguration(new String[] { "AdInstanceManagement.Index" }, manageColManageColLink);
            return manageColManageColLink;
        }
    }
}
#pragma warning restore 1591
