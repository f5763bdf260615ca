/*
 * Builds the buttons cell of the first row of the friendly search table, along with its
 * reset-search link, as view elements owned by this controller. The cell initializer creates the
 * cell once, links it to the row element, then fills its child list by running the reset-link and
 * save-link initializers in that order and adding each resulting field. The reset-link initializer
 * sets the link's texts and a new-window flag. When the text is a format wrapper, it also
 * serializes placeholders into an attribute. Finally it attaches a click trigger that calls
 * ResetSearchAjax with values read from Model.
 */
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
/************************************************************************
* This is a generated code file! Do not change!
*
************************************************************************/
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated view controller code for ProcedureReplyManagement
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
            // The null check makes repeated calls do nothing, so the cell and its children are
            // built once per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // The row field is read as ParentElement here, so the cell keeps whatever the row
                // field holds at this moment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = @"Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
            
                // A fresh collection is assigned before any child is added, so the list order is
                // reset link first, then save link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add below, because the Add reads the
                // field that the initializer assigns.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link follows the same pattern: initialize its field, then add it after
                // the reset link.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // Same lazy guard as the cell: an existing link is kept unchanged.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                 // ParentElement points at the buttons cell field, so calling this method before
                 // the cell exists leaves the parent null.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                };
            
                // The same literal serves as visible text, title and help text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text = new StringValueWrapper(@"Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Title = new StringValueWrapper(@"Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.HelpText = new StringValueWrapper(@"Reset search");
                // Comparing "False" with "true" is ordinal and case-sensitive, so this delegate
                // always yields false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>@"False" == @"true");
                // This block runs only when Text is a StringFormatValueWrapper.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper __format){
                    var __placeholders = new List<object>();
                    foreach(var stringValueWrapper in (__format.Values as IEnumerable<IValueWrapper<string>>))
                    {
                        // Each placeholder gets an empty Sample, and an empty Value when the
                        // wrapper reports no value. For example, values ["a", none] become
                        // [{Sample:"", Value:"a"}, {Sample:"", Value:""}].
                        __placeholders.Add(new {Sample = string.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty});
                    }
                    // The placeholder list is stored as JSON under the data-sentencevalues
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__placeholders);
                }
                
                {
	// UseAjax evaluates to true, and BlockForm is true because "true" differs from "false". The
	// click is therefore an AJAX GET that blocks the form.
	var __button = new MVCViewElementCallActionTrigger
	{
		AreaName = AREA_NAME,
		ControllerName = "ProcedureReplyManagement",
		ActionName = @"ResetSearchAjax",

		UseAjax = (@"true" == "true"),
		BlockForm = (@"true" != "false"),
		Method = System.Web.Mvc.HttpVerbs.Get,
		Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
			new MVCViewArgument
			{
				// Perspective and init action are turned into strings from Model when the link is
				// built, not when it is clicked. docUniqueIdentifier passes Model's wrapper object
				// directly.
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
			},
			new MVCViewArgument
			{
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString()),
			},
			new MVCViewArgument
			{
				Name = "docUniqueIdentifier",
				Value = Model.DocUniqueIdentifier,
			},
		}),
	};
    // Adding to OnClick keeps any triggers already registered on the link.
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(@__button);
                    // The key "ProcedureReplyManagement.ResetSearchAjax" matches the controller
                    // and action of the trigger above.
                    GetServiceActionConfiguration(new[]{"ProcedureReplyManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }
        }
    }
}
