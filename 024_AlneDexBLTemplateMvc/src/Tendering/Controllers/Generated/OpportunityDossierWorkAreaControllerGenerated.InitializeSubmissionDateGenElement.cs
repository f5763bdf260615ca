/*
 * Builds the view elements for one row of the reply list on the opportunity dossier work area,
 * plus the delivery panel button, and turns off compiler warning 109 for the file. Each row method
 * takes the parent element, the row's model node and the row index. It puts that index into
 * element ids and names, so repeated rows stay distinct. The date box and the negotiation content
 * zone also stamp a node identifier on the model node they show, so the element and its data can
 * be matched by name. The copy link posts back to the CopyReply action over Ajax, while the
 * delivery panel button is built once, kept in a field and registered under the key DeliveryPanel.
 */
#pragma warning disable 109

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Facades;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Mapping;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Rules;
    using Fenlalio.CommonLibrary.Metadata;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Popup;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Validations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Types;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.ReferenceData.Entities;
    using Fenlalio.Translator.Entities;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region Methods
		#region Initialize
        /// <summary>
        /// Initialize DateTimeBox element dtmbSubmissionDateGen
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxReplyList">rowIdxReplyList in the list.</param>
        public virtual MVCViewDateTimeBox InitializeSubmissionDateGenElement(MVCViewElement parent, OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // The same not-available resource text serves as both the help text and the title of
            // the date box.
            StringValueWrapper resourceDataWrapper = new StringValueWrapper(OpportunityDossierWorkAreaControllerResources.ProcDocumentNotAvailableResource);
            // Value and ValueNode both read SubmissionDateTime. The box is disabled and shown only
            // while that value HasValue. Visibility is wrapped in a delegate, so it is worked out
            // when read rather than here. Id and Name carry the row index, so row 3 gives
            // dtmbSubmissionDateGen_3.
            MVCViewDateTimeBox element = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbSubmissionDateGen@")
            {
                Controller = this,
                Id = String.Format("dtmbSubmissionDateGen_{0}", rowIdxReplyList),
                Name = String.Format("dtmbSubmissionDateGen_{0}", rowIdxReplyList),
                ValueNode = () => { return item.Value.SubmissionDateTime; },
                PaddingLeft = new Unit("4"),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return item.Value.SubmissionDateTime.HasValue; }),
                IsEnabled = false,
                ParentElement = parent,
                HelpText = resourceDataWrapper,
                Title = resourceDataWrapper,
				
				Value = item.Value.SubmissionDateTime,
				
				TimeZoneCode = this.Model.TimeZoneCode,
				
            };
			
			// Working-hours validation is built from the finished element and the field key
			// item_SubmissionDateTime, so this step has to come after the element is created.
			element.ValidateWorkingHours = new BooleanValueWrapper(
				ValidateWorkingHours(
					element, 
					"item_SubmissionDateTime"));
			
			// Mapping
			if (item.HasValue && item.Value.SubmissionDateTime != null && item.Value.SubmissionDateTime.IsEnabled)
			{
				// Reached only when the row has a value and its submission-date node exists and is
				// enabled; otherwise the node's NodeId is left as it was.
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SubmissionDateTime);
				// The mapping name adds _txt_ and so differs from the element id: row 3 gives
				// dtmbSubmissionDateGen_txt_3 against dtmbSubmissionDateGen_3.
				nodeIdentifier.Name = String.Format("dtmbSubmissionDateGen_txt_{0}", rowIdxReplyList);
				// Assigning NodeId links the model node to this identifier for the mapping step.
				item.Value.SubmissionDateTime.NodeId = nodeIdentifier;
			}

            return element;
        }
        
        /// <summary>
        /// Initialize Breakline element br1
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxReplyList">rowIdxReplyList in the list.</param>
        public virtual MVCViewBreakline InitializeReplyListReplyListElementsRow1Cell1br1Element(MVCViewElement parent, OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // A line break with no key, whose id is built from the fixed repeater prefix. Row 2
            // gives tblReplyList_rptReplyList_rpteElements_trRow1_2_tdCell1_brkbr1. The item
            // argument is not read.
            return new MVCViewBreakline(null)
            {
                Controller = this,
                Id = String.Format("{0}_trRow1_{1}_tdCell1_brkbr1", @"tblReplyList_rptReplyList_rpteElements", rowIdxReplyList),
                ParentElement = parent,
            };
        }
                
        /// <summary>
        /// Initialize Link element linklinkCopyReply
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxReplyList">rowIdxReplyList in the list.</param>
        public virtual MVCViewLink InitializelinkCopyReplyElement(MVCViewElement parent, OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // CopyLinkText is shared by the link's help text, title and visible text.
            StringValueWrapper resourceDataWrapper = new StringValueWrapper(global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.OpportunityDossierWorkAreaControllerResources.CopyLinkText);
            // Visible only when the contract notice is in the Publish state, the current contract
            // notice's request identifier matches this row's, and the row's
            // IsCopyProposalActionAvailable is true; otherwise the delegate returns false.
            // OpenInNewWindow always returns false.
            MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.lnklinkCopyReply@")
            {
                Controller = this,
                Id = String.Format("lnklinkCopyReply_{0}", rowIdxReplyList),
                CssClass = "FenlalioBlueButton",
                IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.ContractNotice != null && this.Model.ContractNotice.Value != null && this.Model.ContractNotice.Value.ContractNoticeState.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Publish && this.Model.ContractNotice.Value.ContractNoticeState.HasValue && this.Model.CurrentContractNotice != null && this.Model.CurrentContractNotice.Value != null && this.Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value == item.Value.RequestUniqueIdentifier ? object.Equals(item.Value.IsCopyProposalActionAvailable.Value, true) : false; }),
                ParentElement = parent,
                HelpText = resourceDataWrapper,
                Title = resourceDataWrapper,
				
                Text = resourceDataWrapper,
				
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
            };
			// The block runs only when the text is a format wrapper; a plain string wrapper leaves
			// the data-sentencevalues attribute unset.
			if (element.Text is StringFormatValueWrapper)
			{
				var list = new List<object>();
				var wrapper = (element.Text as StringFormatValueWrapper);

				// Each format value becomes a pair with an empty key, and a value without content
				// becomes an empty string. The list therefore keeps one entry per format value, in
				// order.
				foreach (var item2 in wrapper.Values)
				{
					list.Add(new
					{
						Key = String.Empty,
						Value = item2.HasValue ? item2.Value : String.Empty
					});
				}

				// JsonHelper encodes the list so it can sit inside an HTML attribute.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			// A click posts to CopyReply on this controller's area and controller, passing the
			// row's UniqueIdentifier as uniqueIdentifier. The call goes over Ajax and blocks the
			// form while it runs. The form is still submitted, because BypassFormSubmit is false.
			element.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
				AreaName = AreaName,
				ControllerName = ControllerName,
				ActionName = "CopyReply",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "uniqueIdentifier", Value = item.Value.UniqueIdentifier } }),
				UseAjax = true,
				BlockForm = true,
				BypassFormSubmit = false,
				});
			//Initialize service action configurations
			GetServiceActionConfiguration(new string[]{"OpportunityDossierWorkArea.CopyReply"}, element);
            return element;
        }

        
        /// <summary>
        /// Initialize Breakline element br2
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxReplyList">rowIdxReplyList in the list.</param>
        public virtual MVCViewBreakline InitializeReplyListReplyListElementsRow1Cell1br2Element(MVCViewElement parent, OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // Same as br1 but with the brkbr2 suffix, so the two breaks in one cell keep separate
            // ids.
            return new MVCViewBreakline(null)
            {
                Controller = this,
                Id = String.Format("{0}_trRow1_{1}_tdCell1_brkbr2", @"tblReplyList_rptReplyList_rpteElements", rowIdxReplyList),
                ParentElement = parent,
            };
        }

        /// <summary>
        /// Initialize ContentZone element ctzNegotiationReplies
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxReplyList">rowIdxReplyList in the list.</param>
        public virtual MVCViewContentZone InitializeReplyListReplyListElementsRow1Cell1NegotiationRepliesElement(MVCViewElement parent, OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            // The zone's ValueNode is the whole row node rather than a single field, and it
            // renders as a block content zone.
            var element = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = String.Format("{0}_trRow1_{1}_tdCell1_ctzNegotiationReplies", @"tblReplyList_rptReplyList_rpteElements", rowIdxReplyList),
                ValueNode = () => { return item; },
                ParentElement = parent,
            
                Mode = ContentZoneModeEnum.BlockContentZone,
            
            };

			// AddNegotiationReplies adds the zone's children after the zone's id, value node and
			// mode are set.
			AddNegotiationReplies(element);

			// Mapping
			if (!object.ReferenceEquals(item, null) && item.IsEnabled)
			{
				// Mapping happens only for a non-null, enabled row node. ReferenceEquals keeps any
				// equality operator on the node type out of the null test.
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item);
				// The mapping name repeats the zone's own id, so for row 0 both are
				// tblReplyList_rptReplyList_rpteElements_trRow1_0_tdCell1_ctzNegotiationReplies.
				nodeIdentifier.Name = String.Format("tblReplyList_rptReplyList_rpteElements_trRow1_{0}_tdCell1_ctzNegotiationReplies", rowIdxReplyList);
				item.NodeId = nodeIdentifier;
			}

            return element;
        }

		/// <summary>
        /// Initialize Button element btnDeliveryPanel
        /// </summary>
		public virtual void InitializeDeliveryPanelElement()
		{
			// The button is built only on the first call while the field is null. Later calls add
			// no second click trigger and no second registration.
			if (_btnDeliveryPanel == null)
			{
				// The caption is a fixed literal, not a resource lookup.
				StringValueWrapper resourceDataWrapper = new StringValueWrapper("Delivery Panel");

				// Visible only when IsDeliveryPanelAvailable is set and true. Enabled only when
				// the current dossier's interest state equals Registered, a value read once here
				// rather than through a delegate. Whatever _trRepliesAreaTdCell1SumReplies holds
				// at this moment becomes the parent.
				_btnDeliveryPanel = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnDeliveryPanel")
				{
				Controller = this,
				Id = "btnDeliveryPanel",
				CssClass = "btn btn-sm btn-secondary",
				
					IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.IsDeliveryPanelAvailable.HasValue && object.Equals(this.Model.IsDeliveryPanelAvailable.Value, true); }),
				
					ParentElement = _trRepliesAreaTdCell1SumReplies,
					HelpText = resourceDataWrapper,
					Title = resourceDataWrapper,
					
				Text = resourceDataWrapper,
				
					IsEnabled = object.Equals(this.Model.CurrentDossier.Value.InterestState.Value, RelatedPPIStateDataContract.Registered),
					
				};
				// Same format-wrapper handling as the copy link, writing the same
				// data-sentencevalues attribute.
				if (_btnDeliveryPanel.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var wrapper = (_btnDeliveryPanel.Text as StringFormatValueWrapper);

					// This item is the loop's format value; the method itself takes no row item.
					foreach (var item in wrapper.Values)
					{
						list.Add(new
						{
							Key = String.Empty,
							Value = item.HasValue ? item.Value : String.Empty
						});
					}

					_btnDeliveryPanel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// A click redirects to the Index action of DeliveryPanel in AREA_NAME. It passes
				// the dossier's UniqueIdentifier as opportunityDossierUniqueIdentifier, with the
				// current URL and page name as prevCtxUrl and prevCtxLbl.
				_btnDeliveryPanel.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "DeliveryPanel",
					ActionName = "Index",
					 Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }}),
				});
				//Initialize service action configurations
				GetServiceActionConfiguration(new string[]{"DeliveryPanel.Index"}, _btnDeliveryPanel);
				// Registration sits inside the null check, so the button is added under
				// DeliveryPanel only once while the field stays set.
				AddViewElementInstance("DeliveryPanel", _btnDeliveryPanel);
			}
		}
        #endregion
        #endregion
    }
}
