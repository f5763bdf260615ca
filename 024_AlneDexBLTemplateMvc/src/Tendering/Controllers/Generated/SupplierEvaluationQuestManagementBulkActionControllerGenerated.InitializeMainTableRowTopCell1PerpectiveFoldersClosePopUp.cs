/*
 * Lazily builds part of the element tree for a bulk-action page: a Close button and a Cancel link
 * in the top row's folder bar, and the table's middle row down through a form table, its
 * page-title row and its widget row. Each Initialize method returns at once when its backing field
 * is already set. Otherwise it creates the element and sets its controller, Id, parent and display
 * values. It stores the element in the field, then calls its children's initializers and adds
 * their fields to its own Cells or ChildElements collection. Children read their parent from the
 * parent's field, so that field must be assigned before they are initialized.
 */
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.BusinessEntities;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.Security.Claims;
using Fenlalio.CommonLibrary.Services.Contracts.Service;
using Fenlalio.Translator.Services.Contracts.Data;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;

using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Security.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

using SDM = AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for SupplierEvaluation/SupplierEvaluationQuestManagementBulkAction Perspective
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
    {
       
        /// <summary>
        /// Builds the Close button at most once; while the field is non-null a repeat call does
        /// nothing. Its ParentElement is read from the folder-bar field at this moment, so the
        /// folder bar should already be initialized or the button is left without a parent.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // "Close" string and share any later change to that instance.
                var text__1 = new StringValueWrapper("Close");
                
                var viewComp = this;
                // The constructor receives a long dotted name, while Id is set separately to the
                // short DOM-style identifier used for the element.
                var element = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder IsVisible UniqueName: [9c26b7094d6646e9af76d71a581fe161].
                // User Code
				element.IsVisible = new DelegateValueWrapper<bool?>(() => 
                {
				    // Visibility is wrapped in a lambda, so Model and IsSupportController are not
				    // read while this method runs; the button counts as visible when the model
				    // asks for popup display or when this is a support controller.
				    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                });
                
				
				element.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				
				element.HelpText = text__1;
				
				element.Title = text__1;
				
				element.Text = text__1;
				
				// The field is assigned before the data-sentence block because that block reads
				// the field, not the local variable.
				viewComp._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = element;
				
                { //generating data sentences
                    var vals = new List<object>();
                    // Only a format wrapper has values to export; any other text leaves the
                    // data-sentencevalues attribute unset.
                    if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (var val in format.Values)
                        {
                            // Each format value becomes an object with an empty type and the
                            // value, or an empty string when the value is missing. For example,
                            // values "A" and a missing one serialize as
                            // [{type:"",value:"A"},{type:"",value:""}].
                            vals.Add(new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                        }
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
                    }
                }
				// A click is wired to a JavaScript method call trigger named CloseModalSupportView
				// rather than to a server action.
				element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger {
				    MethodName = "CloseModalSupportView"
				});
				
            }
        }
    
        /// <summary>
        /// Builds the Cancel link at most once, under the same folder bar as the Close button. No
        /// visibility delegate is set here, unlike on the button.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
                // Shared by HelpText, Title and Text, so the link's tooltip, help and label all
                // read "Cancel".
                var text__1 = new StringValueWrapper("Cancel");
                
                var viewComp = this;
                // The dotted name passed here differs from the Id given below; the two values are
                // independent.
                var element = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.nullCancel");
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
				
				element.CssClass = "LinkBack";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder IsVisible UniqueName: [e89ccdc404a54d1696b272d994bc974e].
                
				
				element.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				
				element.HelpText = text__1;
				
				element.Title = text__1;
				
				element.Text = text__1;
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder OpenInNewWindow UniqueName: [0cb7fa9a19554deeb7449GeneratedCode3765].
                
				// User Code
				element.OpenInNewWindow = new DelegateValueWrapper< bool >(() =>   
                { //the user can change this
				    // The delegate always yields false, so the link opens in the current window.
				    return false;
                });
				
				// Assigned before the data-sentence block and trigger set-up, which read this
				// field.
				viewComp._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = element;
				
                { //generating data sentences
                    var vals = new List<object>();
                    if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                    {
                        var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                        foreach (var val in format.Values)
                        {
                            // Same mapping as for the Close button: one object per format value,
                            // with missing values turned into empty strings.
                            vals.Add(new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                        }
                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
                    }
                }
				// The click redirects to Model.PreviousContextUrl, read through a lambda when the
				// trigger asks for it. FallBackAction supplies a redirect to
				// SupplierEvaluationQuestManagement/Index in this controller's area as the other
				// target. The security call after it passes the link together with that same
				// action name.
				element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger {
				    
				    Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
				    {
				        Controller = this,
				        AreaName = AREA_NAME,
				        ControllerName = "SupplierEvaluationQuestManagement",
				        ActionName = "Index",
				    },
				});
				
				//security
                GetServiceActionConfiguration(new [] {"SupplierEvaluationQuestManagement.Index"}, element);
            }
        }
    
        /// <summary>
        /// Builds the middle row of the main table and, through its cell initializer, everything
        /// below it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null) {
                
                var viewComp = this;
                // Row, cell and table elements here get null as their constructor name, unlike the
                // button and link.
                var element = new MVCViewTableRow(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [4da026acb97d422cbeecfGeneratedCode4616].
                
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Style UniqueName: [6f754afKGUVHlkgGeneratedCode6587].
                
				
				element.ParentElement = _tblMainTable;
				
				// Stored before the cell is initialized, because that initializer takes this field
				// as its ParentElement.
				viewComp._tblMainTableTrRowMiddle = element;
				
				// The collection is created first so the Add after the child initializer has
				// somewhere to put the cell.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				// Adds the field, not a return value; the initializer has just filled it. If it
				// was already set, the existing cell is added.
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
    
        /// <summary>
        /// Single cell of the middle row; it hosts the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
                
                var viewComp = this;
                var element = new MVCViewTableCell(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle_tdCell1";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [7c797c57e5d7458e8ada4ce07ff22f25].
                
				
				element.ParentElement = _tblMainTableTrRowMiddle;
				
				// Assigned before the form initializer, which reads it as the form's parent.
				viewComp._tblMainTableTrRowMiddleTdCell1 = element;
				
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				// The form table becomes this cell's only child added here.
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    
        /// <summary>
        /// Builds the form table and its rows. Each child is initialized and then added, so
        /// ChildElements ends in this fixed order: page title, widget row, first separator, title
        /// row, search text row, grid row, second separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
                
                var viewComp = this;
                var element = new MVCViewTable(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
				
				// CSS class "Form" is applied to the generated table.
				element.CssClass = "Form";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [adff8e9dce0d4f6a9babd7BGeneratedCode9e12].
                
				
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1;
				
				// Must be assigned before the seven child initializers run, since each takes this
				// field as its ParentElement.
				viewComp._tblMainTableTrRowMiddleTdCell1TblForm = element;
				
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
    
        /// <summary>
        /// Row holding the page title; it has one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null) {
                
                var viewComp = this;
                var element = new MVCViewTableRow(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";

                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [4861995fac0a43609886310c471a7940].

				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				
				viewComp._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = element;
				
				// Cells collection is created before the cell is initialized and added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
    
        /// <summary>
        /// Cell of the page-title row, containing the title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null) {
                
                var viewComp = this;
                var element = new MVCViewTableCell(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [24a0b3c3adb6458c93fb65e8f91e87a2].
                
				
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
				
				viewComp._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = element;
				
				// Child collection is created here, so the span can be added after it is built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
    
        /// <summary>
        /// Page-title span. Its help text, tooltip and text all come from the perspective
        /// placeholder helpers keyed "Title", not from literal strings.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null) {
                
                var viewComp = this;
                var element = new MVCViewSpan(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";

                element.CssClass = "PageTitle";

                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [2b7613cde44441548ccb67e647081042].


                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

                // Help text and tooltip use separate helpers for the same "Title" key.
                element.HelpText = InitializePerspectivePlaceholderHelpText("Title");

                element.Title = InitializePerspectivePlaceholderToolTip("Title");

                // Assigned before the placeholder value call, which receives this field as its
                // element argument.
                viewComp._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = element;

				// The placeholder helper gets both the key and the span itself; its return value
				// becomes the span's Text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
    
        /// <summary>
        /// Widget row of the form; it has one cell holding the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) {
                
                var viewComp = this;
                var element = new MVCViewTableRow(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder AutoUpdate UniqueName: [5470bcc89cc148eNone].
                
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [20cdca111bef4778b05bcde0e9028aff].
                
				
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				
				// Stored before the cell initializer, which reads it as the parent.
				viewComp._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = element;
				
				// Cells collection is created before the single widget cell is initialized and
				// added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
    
        /// <summary>
        /// Cell of the widget row that hosts the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) {
                
                var viewComp = this;
                var element = new MVCViewTableCell(null);
                
				element.Controller = this;
				
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
				
				// CSS class "SingleTD" is applied to this cell.
				element.CssClass = "SingleTD";
				
                // USER CODE >> PERSPECTIVE SUPPORT >> Placeholder Visible UniqueName: [5a129eb0ce754049a2f990b25d0c7f48].
                
				
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				
				// Assigned before the search-widget initializer, which uses this field as the
				// widget's parent.
				viewComp._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = element;
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Initializes the search widget, then adds its field as this cell's child.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
    }
}
