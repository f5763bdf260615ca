/*
 * Builds three per-row view elements for the ResultList grid: a span that shows a row's origin
 * side as text keyed by a screen code, a span that shows the Default flag as a translated Yes or
 * No, and a link to the Update action of ProcedureProfileCatalogEditTeam. Each method takes the
 * grid column element as its parent, the row's value node and the row index. The row index is
 * appended to each element id, so ids differ from row to row. When an element's text is a
 * StringFormatValueWrapper, its format values are serialized into a data-sentencevalues attribute.
 * The two span methods also stamp an enabled value node with a node identifier named like the
 * span's id.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Caching;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Descriptors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.Messages;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.DataSheetManager;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using Fenlalio.BI.MvcLib;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    /// <summary>
    /// Contains generated main functionality for ProcedureProfileCatalogTeamManagement.
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        /// <summary>
        /// Initialize element {tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide} of control {ResultList} located in {ResultList}.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOriginColMatchingResultOriginSideElement(MVCViewElement originColColumn, ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            	// This runs once per row; AddIfNew keeps the screen code from being added again on
            	// later rows of the same grid.
            	this.IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureOriginSide");
	// The span's name joins the screen code prefix with the string form of OriginSide, so a value
	// X gives "Marketplace.ProcedureProfile.ProcedureOriginSide.X".
	var element = new MVCViewSpan("Marketplace.ProcedureProfile.ProcedureOriginSide." + ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide)
	{
		// ValueNode is a lambda, so item.Value is cast and read when the delegate is invoked, not
		// while the span is built.
		Controller = this,
		Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide_{0}", rowIdxResultList),
		ValueNode = () => ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide,
		ParentElement = originColColumn
	};
	// Text is set to the OriginSide node only when the row has a value and that node has a value;
	// otherwise it is null and the span has no text.
	element.Text = item.HasValue && ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide.HasValue ? ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide : null;
				// Only a format wrapper carries parameters; for any other text, including null,
				// the `is` test is false and no attribute is written.
				if (element.Text is StringFormatValueWrapper)
		{
			// This collects one anonymous entry per format value, in the wrapper's order, for the
			// client-side attribute.
			var sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide = new List<object>();
			var sentence = element.Text as StringFormatValueWrapper;
			{
				foreach (var value in sentence.Values)
				{
					// Each entry has an empty sentence key; a format value without content becomes
					// an empty string rather than being dropped, so positions still line up with
					// the format's placeholders.
					sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide.Add(new {sentenceKey = string.Empty, parameter = value.HasValue ? value.Value : string.Empty});
				}
			}

			// The list is serialized as JSON encoded for use inside an HTML attribute value.
			element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide);
		}
			
		// A node id is assigned only when the row has a value and OriginSide is non-null and
		// enabled; otherwise the node keeps its current NodeId.
		if (item.HasValue && ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide != null && ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide.IsEnabled)
		{
		var nodeId = new MVCViewElementNodeIdentifier(((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide);
		// The name matches the span's Id, so for row index 3 both end in "_3" and the node can be
		// matched to its element.
		nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide_{0}", rowIdxResultList);
		((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).OriginSide.NodeId = nodeId;
		}
		return element;
		
        }

        /// <summary>
        /// Initialize element {tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault} of control {ResultList} located in {ResultList}.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDefaultColMatchingResultDefaultElement(MVCViewElement defaultColColumn, ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        	// Unlike the origin side span, this one registers no screen code and takes no name;
        	// its text comes from the translator wrappers below.
        	var element = new MVCViewSpan()
	{
		Controller = this,
		Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault_{0}", rowIdxResultList),
		ValueNode = () => ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Default,
		ParentElement = defaultColColumn
	};
	// The nested conditional gives null when the row or Default has no value. A true value gives a
	// translator wrapper for Global.Actions.Yes with fallback "Yes". A false value gives
	// Global.Actions.No with fallback "No". Both wrappers use the FormsOfWebPage scope.
	element.Text = item.HasValue && ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Default.HasValue ? ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Default.Value == true ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
	{
		ScreenCode = "Global.Actions.Yes",
		ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.FormsOfWebPage,
		DefaultValue = new StringValueWrapper("Yes")
	} : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
	{
		ScreenCode = "Global.Actions.No",
		ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.FormsOfWebPage,
		DefaultValue = new StringValueWrapper("No")
	} : null;
				// This is the same sentence-value step as in the origin side span, keyed to this
				// span's id.
				if (element.Text is StringFormatValueWrapper)
		{
			var sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault = new List<object>();
			var sentence = element.Text as StringFormatValueWrapper;
			{
				foreach (var value in sentence.Values)
				{
					// Each entry has an empty sentence key, and a format value without content
					// becomes an empty string.
					sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault.Add(new {sentenceKey = string.Empty, parameter = value.HasValue ? value.Value : string.Empty});
				}
			}

			element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault);
		}
			
		// The node id is stamped under the same conditions as for OriginSide: the row has a value
		// and Default is non-null and enabled.
		if (item.HasValue && ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Default != null && ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Default.IsEnabled)
		{
		var nodeId = new MVCViewElementNodeIdentifier(((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Default);
		// For row index 0 this name ends in "_0", the same as the span's Id.
		nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault_{0}", rowIdxResultList);
		((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Default.NodeId = nodeId;
		}
		return element;
		
        }

        /// <summary>
        /// Initialize element {BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@} of control {ResultList} located in {ResultList}.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One "Edit" wrapper instance serves as the link's help text, title and visible text.
            var name_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_helpText = new StringValueWrapper("Edit");
	// The link's name is the full screen path, including its trailing "@".
	var element = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
	{
		Controller = this,
		Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
		ParentElement = editColColumn,
		HelpText = name_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_helpText,
		Title = name_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_helpText,
		Text = name_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_helpText,
		OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
			false
		)
	};
				// Text here is the plain "Edit" StringValueWrapper, so this block only runs if
				// that wrapper is a StringFormatValueWrapper.
				if (element.Text is StringFormatValueWrapper)
		{
			var sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink = new List<object>();
			var sentence = element.Text as StringFormatValueWrapper;
			{
				foreach (var value in sentence.Values)
				{
					sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Add(new {sentenceKey = string.Empty, parameter = value.HasValue ? value.Value : string.Empty});
				}
			}

			element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink);
		}

		// The link carries three arguments: the row's Id, plus the current page name and URL as
		// prevCtxLbl and prevCtxUrl. The row's Id is read from item.Value directly.
		var arguments = new MVCViewArgumentCollection()
		{
		new MVCViewArgument{Name = "id", Value = ((ProcedureTeamIndexedSearchQueryResultSetModelGenerated)item.Value).Id},new MVCViewArgument{Name = "prevCtxLbl", Value = this.Model.CurrentPageName},new MVCViewArgument{Name = "prevCtxUrl", Value = this.Model.CurrentUrl}		};
		// The URL is built for the controller's AREA_NAME, the ProcedureProfileCatalogEditTeam
		// controller and the Update action, with a null first argument.
		element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureProfileCatalogEditTeam", "Update", arguments));
		// The finished link, with its Href set, is passed to GetServiceActionConfiguration under
		// the single key "ProcedureProfileCatalogEditTeam.Update".
		this.GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEditTeam.Update"}, element);
		return element;
		
        }

    }
}
