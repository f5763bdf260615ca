/*
 * Builds three per-row cells for a result grid of ad instances: a span that shows the row's
 * activation state, and Edit and Detail links. Each method takes the parent column element, the
 * row's value node and the row index, and appends the index to the element Id so that every row
 * gets distinct Ids. The span registers the state screen code on the controller and, when the
 * state node is enabled, attaches a node identifier with the same name as the span Id. The links
 * read the current page name and URL from the shared Model and build their Href from the row id.
 * The Edit link also adds the campaign id from the search criteria and targets
 * "AdInstanceEdit"/"Update", while the Detail link targets "AdInstanceDisplay"/"Index"; both are
 * then passed to the base service action configuration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using Fenlalio.Translator;
using AlneDex.Mvc.Community.Advertising;
using Fenlalio.Translator.Services;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services;
using Fenlalio.ReferenceData;
using Fenlalio.Receiver;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <remarks>
	/// This partial class <c>AdInstanceManagementControllerGenerated</c> exposes generated functions which set the configuration for views called by <c>AdInstanceManagementController</c>.
	/// Default configurations can be overoaded in the <c>AdInstanceManagementController</c> class.
	/// </remarks>
	public abstract partial class AdInstanceManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel>
	{

		/// <remarks>
		/// Date: <c>12/31/2018 11:29:16 PM</c>
		/// This method initializes a configuration for view element controller action <c>ResultListActivationStateColMatchingResultActivationState::model_Advertising_AdInstanceByCampaignIndexedSearchQueryResultSetModel_base_Fenlalio_CommonLibrary_Common_BaseState</c>.
		/// </remarks>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement activationStateColColumn, AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, System.Int32 rowIdxResultList)
		{
			///*VALIDATION RULE GENERATED*/
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			///*VALIDATION RULE GENERATED*/
			var matchingResultActivationState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.ActivationState.Value.ToString())
			{
				/*MODIFICATION - START*/
				Controller = this,
				/*MODIFICATION - END*/
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.ActivationState,
				ParentElement = activationStateColColumn,
			};
            /*VALIDATION RULE GENERATED*/
            matchingResultActivationState.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null);
            // Text was set to null when the row or its activation state has no value, and a null
            // never matches this type test, so the sentence-values block below only runs for a
            // format wrapper holding real parts.
            if (matchingResultActivationState.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Holds one anonymous entry per format value, kept in the same order as the
                // wrapper's Values, so position i in the serialized list matches value i.
                var stringFormatElements = new List<object>();
                // The type test above guarantees this cast succeeds, so stringFormat cannot be
                // null here.
                var stringFormat = matchingResultActivationState.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // An empty Values collection leaves the list empty, and an empty list is still
                // serialized into the attribute.
                foreach(var stringFormatElement in stringFormat.Values)
                {
                    // Type is always an empty string, and a value without HasValue becomes an
                    // empty string. For example, values "Active" and one that is unset serialize
                    // as [{Type:"",Value:"Active"},{Type:"",Value:""}].
                    stringFormatElements.Add(new {Type=string.Empty, Value=stringFormatElement.HasValue ? stringFormatElement.Value : string.Empty});
                }
                // The entries are serialized with the HTML-attribute helper and stored under
                // data-sentencevalues. Assigning through the indexer overwrites any earlier value
                // under that key.
                matchingResultActivationState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatElements);
            }
			///*VALIDATION RULE GENERATED*/
			if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
			{
				///*VALIDATION RULE GENERATED*/
				var matchingResultActivationStateNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ActivationState) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList) };
		
				///*VALIDATION RULE GENERATED*/
				item.Value.ActivationState.NodeId = matchingResultActivationStateNodeIdentifier;
			}		
			///*VALIDATION RULE GENERATED*/
			return matchingResultActivationState;
		}

		/// <remarks>
		/// Date: <c>12/31/2018 11:29:16 PM</c>
		/// This method initializes a configuration for view element controller action <c>ResultListEditColEditColLink::Community>Advertising>AdInstanceManagement>tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList##tdEditCol_lnkEditColLink@</c>.
		/// </remarks>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, System.Int32 rowIdxResultList)
		{
			///*VALIDATION RULE GENERATED*/
			var editColLink_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
			///*VALIDATION RULE GENERATED*/
			var editColLink_text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
			///*VALIDATION RULE GENERATED*/
			var editColLink_title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");		
			///*VALIDATION RULE GENERATED*/
			var editColLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
			{
				/*MODIFICATION - START*/
				Controller = this,
				/*MODIFICATION - END*/
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
				ParentElement = editColColumn,
				HelpText = editColLink_helpText as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>,
				Title = editColLink_title as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>,
				Text = editColLink_text as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};
            /*VALIDATION RULE GENERATED*/
            if (editColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The Edit link repeats the span's sentence-values logic. Its Text here is the
                // "Edit" StringValueWrapper, so this block only runs if that wrapper is also a
                // StringFormatValueWrapper.
                var stringFormatElements = new List<object>();
                // The cast is checked by the enclosing test, so it never yields null inside this
                // block.
                var stringFormat = editColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Entries are added in iteration order, which keeps the serialized positions
                // aligned with the format's placeholders.
                foreach(var stringFormatElement in stringFormat.Values)
                {
                    // Unset values are replaced by an empty string rather than dropped. Dropping
                    // them would shift every later entry one position to the left; for three
                    // values with the middle one unset, the list is still three entries long.
                    stringFormatElements.Add(new {Type=string.Empty, Value=stringFormatElement.HasValue ? stringFormatElement.Value : string.Empty});
                }
                // Uses the same attribute name as the span cell, so all three element kinds built
                // here expose their format values under one key.
                editColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatElements);
            }
			///*VALIDATION RULE GENERATED*/
			var editColLinkTriggerArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {	new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="id", Value=((AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryResultSetModel)((item)??new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>()).Value).Id as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="prevCtxLbl", Value=this.Model.CurrentPageName as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="prevCtxUrl", Value=this.Model.CurrentUrl as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="campaignId", Value=((AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel)((this.Model.SearchCriteria)??new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>()).Value).CampaignId as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}, });		
			///*VALIDATION RULE GENERATED*/
			editColLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "AdInstanceEdit", "Update", editColLinkTriggerArguments));
			///*VALIDATION RULE GENERATED*/
			base.GetServiceActionConfiguration(new [] {"AdInstanceEdit.Update"}, editColLink);		
            ///*VALIDATION RULE GENERATED*/
            return editColLink;
		}

		/// <remarks>
		/// Date: <c>12/31/2018 11:29:16 PM</c>
		/// This method initializes a configuration for view element controller action <c>ResultListDetailsColDetailsColLink::Community>Advertising>AdInstanceManagement>tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList##tdDetailsCol_lnkDetailsColLink@</c>.
		/// </remarks>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailsColColumn, AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, System.Int32 rowIdxResultList)
		{
			///*VALIDATION RULE GENERATED*/
			var detailsColLink_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
			///*VALIDATION RULE GENERATED*/
			var detailsColLink_text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
			///*VALIDATION RULE GENERATED*/
			var detailsColLink_title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");		
			///*VALIDATION RULE GENERATED*/
			var detailsColLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink@")
			{
				/*MODIFICATION - START*/
				Controller = this,
				/*MODIFICATION - END*/
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink_{0}", rowIdxResultList),
				ParentElement = detailsColColumn,
				HelpText = detailsColLink_helpText as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>,
				Title = detailsColLink_title as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>,
				Text = detailsColLink_text as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};
            /*VALIDATION RULE GENERATED*/
            if (detailsColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The Detail link runs the same check on its "Detail" text wrapper. Everything
                // below mirrors the Edit link, apart from the element being written to.
                var stringFormatElements = new List<object>();
                // The cast is safe because of the test above. The variable is local to this block,
                // so the same names in the other methods do not clash.
                var stringFormat = detailsColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // With no values the loop does nothing, and the attribute still receives a
                // serialized empty list.
                foreach(var stringFormatElement in stringFormat.Values)
                {
                    // Each entry pairs an empty Type with the value's text, or an empty string
                    // when HasValue is false, so entries are never null.
                    stringFormatElements.Add(new {Type=string.Empty, Value=stringFormatElement.HasValue ? stringFormatElement.Value : string.Empty});
                }
                // The serialized list goes on the Detail link's own Attributes, separate from the
                // Edit link and span of the same row, which each carry their own attribute.
                detailsColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatElements);
            }
			///*VALIDATION RULE GENERATED*/
			var detailsColLinkTriggerArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {	new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="id", Value=((AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryResultSetModel)((item)??new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>()).Value).Id as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="prevCtxLbl", Value=this.Model.CurrentPageName as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="prevCtxUrl", Value=this.Model.CurrentUrl as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue}, });		
			///*VALIDATION RULE GENERATED*/
			detailsColLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "AdInstanceDisplay", "Index", detailsColLinkTriggerArguments));
			///*VALIDATION RULE GENERATED*/
			base.GetServiceActionConfiguration(new [] {"AdInstanceDisplay.Index"}, detailsColLink);		
            ///*VALIDATION RULE GENERATED*/
            return detailsColLink;
		}
	}
}
