/*
 * Lazily builds the buttons cell of the first row of the friendly search table, together with its
 * reset-search link. The cell initializer creates the cell once and then fills its children in a
 * fixed order: it calls the reset-search initializer and adds that link, then calls the
 * save-search initializer and adds that link. The reset-search initializer gives the link its text
 * and an optional sentence-values attribute. It then attaches a click trigger that sends an AJAX
 * GET to ResetSearchAjax and passes the link to GetServiceActionConfiguration. Each initializer
 * skips all work when its field is already set, so repeated calls return the existing element
 * unchanged.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.Common.Configuration;
	using Fenlalio.CommonLibrary.Componnents;
	using Fenlalio.CommonLibrary.DynamicDataViews;
	using Fenlalio.CommonLibrary.DynamicDataViews.ViewElements;
	using Fenlalio.CommonLibrary.DynamicDataViews.ViewElements.Elements;
	using Fenlalio.CommonLibrary.DynamicDataViews.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Enumerations;
	using Fenlalio.CommonLibrary.EnumerationManager;
	using Fenlalio.CommonLibrary.EnumerationManager.Interfaces;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Interfaces;
	using Fenlalio.CommonLibrary.MarkupManager;
	using Fenlalio.CommonLibrary.Model;
	using Fenlalio.CommonLibrary.Models;
	using Fenlalio.CommonLibrary.MVCBase;
	using Fenlalio.CommonLibrary.MVCBase.FileItems;
	using Fenlalio.CommonLibrary.MVCBase.PostModelBinders;
	using Fenlalio.CommonLibrary.MVCBase.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Customs;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.HierarchicalControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.BLTemplate.Mvc.Helpers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Fields;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Rights;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Validation;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Helpers;
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the cell
			// nor adds its links twice.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				// ParentElement is read from the row field at this moment, so the parent link is
				// only set if the row has been initialized before this call.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				// The child collection must exist before the Add calls below, which would
				// otherwise have nowhere to put the links.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The initializer has to run before the Add on the next line, because that Add
				// reads the field the initializer assigns.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// Children are added in call order, so the reset link comes before the save link
				// in the cell's collection.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// The guard keeps the link and its click trigger from being created, and the trigger
			// added, more than once.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper instance supplies the help text, title and text, so all three show
				// the same string.
				StringValueWrapper s = new StringValueWrapper("Reset search");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = s,
					Title = s,
					Text = s,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				// This branch runs only when the link text is a format wrapper, whose values then
				// need to be exposed to the client.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					List<object> attributeSentenceValues = new List<object>();
					StringFormatValueWrapper attributeStringFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> attributeValue in attributeStringFormat.Values)
					{
						// Values that have no value become empty strings. This keeps one entry per
						// format value, so the entries stay aligned by position with the format's
						// placeholders.
						attributeSentenceValues.Add(new { Key = string.Empty, Value = (attributeValue.HasValue ? attributeValue.Value : string.Empty) });
					}
					// The list is serialized for use in an HTML attribute and stored under
					// data-sentencevalues on the link.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeSentenceValues);
				}
				// The link's click sends an AJAX GET to ResetSearchAjax with BlockForm set. The
				// perspective and initAction arguments are turned into strings now, so later
				// changes to the model are not reflected in this trigger.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureProfileInstanceManagement",
					ActionName = "ResetSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "perspective",
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new MVCViewArgument()
					{
						Name = "initAction",
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					})
				});
				// Runs after the trigger is attached. It passes the ResetSearchAjax action key
				// together with the link to GetServiceActionConfiguration.
				GetServiceActionConfiguration(new List<String>() { "ProcedureProfileInstanceManagement.ResetSearchAjax" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
	}
}
