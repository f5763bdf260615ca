/*
 * Builds, on first use, the controller's perspective links, two layout cells, a tools link box and
 * the per-perspective grid title text, and orders element setup in InitializeElements. Each
 * Initialize…Element method fills a backing field only while it is null, so repeated calls reuse
 * the same object and never add a second click trigger. Each link is put in ViewData under its id,
 * and its click trigger sends an Ajax GET to the Folder action. That request carries the model's
 * CurrentPerspective and InitAction, read when the link is built, plus a fixed folder name. The
 * three placeholder methods switch on Model.CurrentPerspective and give a value only for the key
 * "GridTitle".
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Extensions;
using Fenlalio.CommonLibrary.Data.Filters;
using Fenlalio.CommonLibrary.Data.ModelEvaluationEntities;
using Fenlalio.CommonLibrary.Data.Options;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities.Filters;
using Fenlalio.CommonLibrary.Entities.Sorting;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Managers.Entities;
using Fenlalio.CommonLibrary.Managers.Entities.Options;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Collections;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MetaModels.Internal;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.PropertyComposers;
using Fenlalio.CommonLibrary.MvcLib.SecurityManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Locale;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Names;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Mvc3.HelperCallers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Mvc.Intouch;
using AlneDex.CommonBusiness.Services.Contracts.PublicFunctions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated: 
		BusinessLineManagementControllerBase<ContractNoticeManagementModel>
	{
		/// <summary>
		/// Builds the "Last Modified Contract Notices" link once, registers it in ViewData and
		/// passes it to GetServiceActionConfiguration with its service action key. The All and
		/// Favorite link methods below follow the same steps and differ only in text, id, folder
		/// name and key.
		/// </summary>
		public virtual void InitializeLastModifiedContractNoticesPerspectiveBoxLinkElement()
		{
			// The null guard makes the method idempotent: a second call leaves the existing link,
			// its single trigger and its ViewData entry untouched.
			if ((this._lnkLastModifiedContractNoticesPerspectiveBoxLink == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the three show
				// the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified Contract Notices");
				// The string passed to the constructor is the element's sentence code. Id is the
				// key used for ViewData below. OpenInNewWindow is a delegate that returns false
				// each time it is evaluated.
				this._lnkLastModifiedContractNoticesPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.lnkLastModifiedContractNoticesPerspectiveBoxLink")
				{
					Controller = this
,
					Id = "lnkLastModifiedContractNoticesPerspectiveBoxLink",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper
,
					Text = stringValueWrapper
,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// The block runs only when Text is a StringFormatValueWrapper. It then writes the
				// template's values into a data-sentencevalues HTML attribute.
				if ((this._lnkLastModifiedContractNoticesPerspectiveBoxLink.Text is StringFormatValueWrapper))
				{
					var sentenceValues = new List<object>();
					var template = this._lnkLastModifiedContractNoticesPerspectiveBoxLink.Text as StringFormatValueWrapper;
					// Each template value becomes an entry with an empty Text and the value
					// itself, or an empty string when it has none. For example, values ["5", no
					// value] serialize as [{Text:"",Value:"5"},{Text:"",Value:""}].
					foreach (var val in template.Values)
						sentenceValues.Add(new { Text = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
					_lnkLastModifiedContractNoticesPerspectiveBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// The call-action trigger is added to the link's OnClick collection, so a click
				// runs it.
				MVCViewElementTriggerCollection triggers = this._lnkLastModifiedContractNoticesPerspectiveBoxLink.OnClick;
				MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
				callActionTrigger.AreaName = AREA_NAME;
				callActionTrigger.ControllerName = "ContractNoticeManagement";
				callActionTrigger.ActionName = "Folder";
				callActionTrigger.UseAjax = true;
				// BlockForm and UseAjax are set together: the Folder request is sent
				// asynchronously as a GET instead of a full page post.
				callActionTrigger.BlockForm = true;
				callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
				// The perspective and initAction values are turned into strings now, at link
				// creation. A later change to the model does not reach an already built link.
				callActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							// The three argument names are the query parameters the Folder action
							// receives. Only folderName differs between the three perspective
							// links.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}
						,
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())}
						,
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "folderName",
							Value = new StringValueWrapper("LastModifiedContractNotices")}});
				triggers.Add(callActionTrigger);
				// Storing the link in ViewData under its id makes it available to the view.
				// Because of the null guard, this happens only on the first call.
				ViewData["lnkLastModifiedContractNoticesPerspectiveBoxLink"] = this._lnkLastModifiedContractNoticesPerspectiveBoxLink;
				// The key follows the pattern "ContractNoticeManagement.Folder." plus the folder
				// name, matching the folderName argument sent by the trigger.
				this.GetServiceActionConfiguration(new string[] {
							"ContractNoticeManagement.Folder.LastModifiedContractNotices"}, this._lnkLastModifiedContractNoticesPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Same steps as the last-modified link, with the text "All Contract Notices", folder name
		/// "AllContractNotices" and key "ContractNoticeManagement.Folder.AllContractNotices".
		/// </summary>
		public virtual void InitializeAllContractNoticesPerspectiveBoxLinkElement()
		{
			if ((this._lnkAllContractNoticesPerspectiveBoxLink == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Contract Notices");
				this._lnkAllContractNoticesPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.lnkAllContractNoticesPerspectiveBoxLink")
				{
					Controller = this
,
					Id = "lnkAllContractNoticesPerspectiveBoxLink",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper
,
					Text = stringValueWrapper
,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if ((this._lnkAllContractNoticesPerspectiveBoxLink.Text is StringFormatValueWrapper))
				{
					var sentenceValues = new List<object>();
					var template = this._lnkAllContractNoticesPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in template.Values)
						sentenceValues.Add(new { Text = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
					_lnkAllContractNoticesPerspectiveBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				MVCViewElementTriggerCollection triggers = this._lnkAllContractNoticesPerspectiveBoxLink.OnClick;
				MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
				callActionTrigger.AreaName = AREA_NAME;
				callActionTrigger.ControllerName = "ContractNoticeManagement";
				callActionTrigger.ActionName = "Folder";
				callActionTrigger.UseAjax = true;
				callActionTrigger.BlockForm = true;
				callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
				callActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}
						,
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())}
						,
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "folderName",
							Value = new StringValueWrapper("AllContractNotices")}});
				triggers.Add(callActionTrigger);
				ViewData["lnkAllContractNoticesPerspectiveBoxLink"] = this._lnkAllContractNoticesPerspectiveBoxLink;
				this.GetServiceActionConfiguration(new string[] {
							"ContractNoticeManagement.Folder.AllContractNotices"}, this._lnkAllContractNoticesPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Same steps as the other perspective links. Here the folder name and key suffix are
		/// "Favorite", while the visible text is "Favorite Contract Notices".
		/// </summary>
		public virtual void InitializeFavoritePerspectiveBoxLinkElement()
		{
			if ((this._lnkFavoritePerspectiveBoxLink == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Favorite Contract Notices");
				this._lnkFavoritePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.lnkFavoritePerspectiveBoxLink")
				{
					Controller = this
,
					Id = "lnkFavoritePerspectiveBoxLink",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper
,
					Text = stringValueWrapper
,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if ((this._lnkFavoritePerspectiveBoxLink.Text is StringFormatValueWrapper))
				{
					var sentenceValues = new List<object>();
					var template = this._lnkFavoritePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var val in template.Values)
						sentenceValues.Add(new { Text = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
					_lnkFavoritePerspectiveBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				MVCViewElementTriggerCollection triggers = this._lnkFavoritePerspectiveBoxLink.OnClick;
				MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
				callActionTrigger.AreaName = AREA_NAME;
				callActionTrigger.ControllerName = "ContractNoticeManagement";
				callActionTrigger.ActionName = "Folder";
				callActionTrigger.UseAjax = true;
				callActionTrigger.BlockForm = true;
				callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
				callActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}
						,
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())}
						,
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
							Name = "folderName",
							Value = new StringValueWrapper("Favorite")}});
				triggers.Add(callActionTrigger);
				ViewData["lnkFavoritePerspectiveBoxLink"] = this._lnkFavoritePerspectiveBoxLink;
				this.GetServiceActionConfiguration(new string[] {
							"ContractNoticeManagement.Folder.Favorite"}, this._lnkFavoritePerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Creates the 2%-wide cell once and points its ParentElement at the
		/// _tblMainTableTrRowBottomTdCell1TblFormTrBoxes field. It does not add itself to that
		/// element's ChildElements, so the cell has no children here.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null))
			{
				// If the parent field is still null at this point, ParentElement is stored as
				// null. Whatever sets _tblMainTableTrRowBottomTdCell1TblFormTrBoxes has to run
				// before this method.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}
		
		/// <summary>
		/// Creates the 32%-wide tools cell, then builds the tools link box and adds it as the
		/// cell's only child.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null))
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The child collection must exist before the Add call below.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned by this point, which is needed because the
				// box widget takes that field as its ParentElement. Calling this earlier would
				// give the widget a null parent.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				// Adds the widget from its backing field. On a first call, the line above has just
				// created it.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		
		/// <summary>
		/// Creates the tools link box widget once, under the tools cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
			{
				// An empty wrapper serves as HelpText and as the first Title. After
				// initialization, only HelpText keeps it.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this
,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = stringValueWrapper
,
					Title = stringValueWrapper
				};
				// Title is replaced with "Tools" after construction, so the widget shows "Tools"
				// while its HelpText stays the empty wrapper.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
			}
		}
		
		/// <summary>
		/// The order matters here. Base elements and the main form are built first. Then the
		/// advanced-search flag is applied to the search widget, and grid state and extra folders
		/// are set up. The after-initialize hook runs last.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			// DisplayAdvancedParams.Value is a nullable bool. With no value, ShowAdvancedSearch
			// keeps whatever the widget already had.
			bool? displayAdvanced = this.Model.DisplayAdvancedParams.Value;
			if (displayAdvanced.HasValue)
			{
				// The search widget field is used with no null check, so it has to exist once
				// InitializeMainFormElement returns.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			}
			// SetGridState, AddExtraFolders and OnAfterInitializeElements run after the form and
			// widget setup, whether or not the advanced flag had a value.
			this.SetGridState();
			this.AddExtraFolders();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Returns the text for a placeholder key under the current perspective. Only "GridTitle"
		/// under one of the three listed perspectives gives a value; any other key or perspective
		/// returns null. When element is not null, it also gets the matching sentence code. For
		/// example, Favorite with "GridTitle" returns "FAVORITE CONTRACT NOTICES" and sets the
		/// Favorite_GridTitle code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> output = null;
			switch(this.Model.CurrentPerspective) {
				case ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED CONTRACT NOTICES");
						// The sentence code is set only for a non-null element. A null element
						// still gets the text returned.
						if ((element != null))
						{
							element.SetSentenceCode("BusinessLine.Tendering.ContractNoticeManagement.LastModifiedContractNotices_GridTitle");
						}
					}
					break;
				case ContractNoticeManagementPerspectiveEnum.AllContractNotices :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ALL CONTRACT NOTICES");
						if ((element != null))
						{
							element.SetSentenceCode("BusinessLine.Tendering.ContractNoticeManagement.AllContractNotices_GridTitle");
						}
					}
					break;
				case ContractNoticeManagementPerspectiveEnum.Favorite :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("FAVORITE CONTRACT NOTICES");
						if ((element != null))
						{
							element.SetSentenceCode("BusinessLine.Tendering.ContractNoticeManagement.Favorite_GridTitle");
						}
					}
					break;
			}
			// For an unmatched key, output stays null and element is left unchanged.
			return output;
		}
		
		/// <summary>
		/// For "GridTitle" under any of the three perspectives this returns an empty-string
		/// wrapper, not null. Callers can therefore tell a known key with no help text from an
		/// unknown key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> output = null;
			switch(this.Model.CurrentPerspective) {
				case ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case ContractNoticeManagementPerspectiveEnum.AllContractNotices :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case ContractNoticeManagementPerspectiveEnum.Favorite :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
			}
			return output;
		}
		
		/// <summary>
		/// Works like the help-text method: an empty wrapper for "GridTitle" under the three listed
		/// perspectives, and null for any other key or perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> output = null;
			switch(this.Model.CurrentPerspective) {
				case ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case ContractNoticeManagementPerspectiveEnum.AllContractNotices :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case ContractNoticeManagementPerspectiveEnum.Favorite :
					if ((key == "GridTitle"))
					{
						output = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
			}
			// The result is null whenever the key is not "GridTitle".
			return output;
		}
	}
}
