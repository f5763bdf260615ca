/*
 * Lazily builds the "Save your search" link in the friendly search table of the reply management
 * bulk-action page and wires its click to a modal dialog for creating a folder. The single method
 * checks a cached field, creates the link at most once, attaches it to its buttons cell and stores
 * it so later steps and calls go through that field. When the link text is a formatted-string
 * wrapper, its parts are serialized into a data attribute. The click trigger opens a dialog whose
 * callback URL targets SaveSearchAjax on this controller and carries the current search form
 * fields and paging state. A final call applies the service-action configuration for
 * "FolderEdit.Create" to the link.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.LocalizationHelpers;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Services.Common;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#pragma warning disable 414, 1591
    public    abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
			#region Methods
			
		/// <summary>
		/// Virtual, so a derived controller can replace how the link is built; calling it when the
		/// link already exists changes nothing.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // This guard makes the body run at most once per controller instance, so repeated
            // calls keep the first link and never add a second click trigger to it.
            if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null )
            {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same string.
            StringValueWrapper saveSearchText = new StringValueWrapper("Save your search");
            // ParentElement is read from the buttons cell field at this moment, so that cell
            // should be initialized first or the link gets whatever the field holds then.
            // OpenInNewWindow is a delegate that always yields false.
            MVCViewLink lnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"
				,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
														,HelpText = saveSearchText
							,Title = saveSearchText
				,
                Text = saveSearchText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                
            };
            // Stored before the remaining steps because each of them reads the link back through
            // this field.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = lnkSaveSearch;

                // Only a formatted-string text has separate values to expose; for any other
                // wrapper no data-sentencevalues attribute is written.
                if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper )
                {
                    List<object> objects = new List<object>();
                    StringFormatValueWrapper v = ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text);
                    foreach (IValueWrapper<string> val in v.Values)
                    {
                        // Each format value becomes one entry with an empty Name, in order, using
                        // an empty string when the wrapper has no value; for example values "a"
                        // and an unset one give [{Name:"",Value:"a"},{Name:"",Value:""}].
                        objects.Add(new { Name = string.Empty, Value = ((IValueWrapper)val).HasValue ? val.Value : string.Empty });
                    }
                    // The entry list is serialized with the helper meant for HTML attribute
                    // values.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
                }
            // The dialog is 500 wide and 175 high and loads the Create action of FolderEdit in the
            // Common area. Model.ModelKey.Value and Model.SearchCriteria.Value are dereferenced
            // here, so both must be set before this runs. Arguments built from Model values are
            // string snapshots taken now, while form-element arguments use lambdas so the element
            // is looked up only when the argument is resolved. displayAdvancedParams is a literal
            // jQuery expression with encoding and commas suppressed, so the browser reports
            // whether the advanced parameters row is visible at click time.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "CreateModal", 
                DialogHeight = 175, 
                DialogWidth = 500, 
                ScrollBar = true, 
                EscClose = true, 
                ModalClose = true, 
                ShowTitle = false, 
                IframeScrollBar = true, 
                AreaName = "Common",
                ControllerName = "FolderEdit",
                ActionName = "Create",
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureReplyManagementBulkAction", "SaveSearchAjax", false),
                CallBackArguments = new MVCViewArgumentCollection(new List<MVCViewArgument>(){ new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUniqueIdentifier } }, new MVCViewArgument() { Name = "replyReference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtReplyReference } }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } }, new MVCViewArgument() { Name = "requestUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestUniqueIdentifier } }, new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateFrom } }, new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateTo } }, new MVCViewArgument() { Name = "requestName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestName } }, new MVCViewArgument() { Name = "opportunityType", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtOpportunityType } }, new MVCViewArgument() { Name = "replySubmissionDeadlineFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbReplySubmissionDeadlineFrom } }, new MVCViewArgument() { Name = "replySubmissionDeadlineTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbReplySubmissionDeadlineTo } }, new MVCViewArgument() { Name = "replyType", Value = new MVCViewFormElementArgumentValue() { Element = () => _selReplyType } }, new MVCViewArgument() { Name = "buyerCompany", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBuyerCompany } }, new MVCViewArgument() { Name = "submissionDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbSubmissionDateFrom } }, new MVCViewArgument() { Name = "submissionDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbSubmissionDateTo } }, new MVCViewArgument() { Name = "baseState", Value = new MVCViewFormElementArgumentValue() { Element = () => _selBaseState } } })
            });
            // Runs after the click trigger is attached, applying the configuration for the
            // FolderEdit.Create service action to this link.
            GetServiceActionConfiguration(new [] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }	
		#endregion
    }
#pragma warning restore 414, 1591
}
