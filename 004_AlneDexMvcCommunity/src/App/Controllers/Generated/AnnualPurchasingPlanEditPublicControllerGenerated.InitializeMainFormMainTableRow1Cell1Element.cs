/*
 * Builds part of the view tree for the annual purchasing plan edit page: the first cell of row 1,
 * which holds a toolbar, and row 2, which holds a nested content table with a title row. Each
 * Initialize method creates its element only while its backing field is null. It then calls the
 * initializer of each child and adds that child's field to its own collection, so one call to a
 * top method builds the whole subtree. A child reads its parent's field as ParentElement when it
 * is created, so a parent must be assigned before its children are initialized.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.App.Models;






namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using Controllers;

    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Builds the first cell of main-table row 1. Its only child is the page toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            // The null check makes repeat calls do nothing, so the same cell and toolbar instances
            // are reused for the life of the controller.
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                // ParentElement takes the current value of the row field, so the row should be
                // initialized before this cell; otherwise the parent is null.
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
               
                // The cell field is already assigned at this point, so the toolbar records this
                // cell as its parent. The toolbar is added only after its initializer has filled
                // the field.
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }


        /// <summary>
        /// Builds the toolbar. The back link goes on the left, and the export and close buttons go
        /// on the right.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // Selected is a delegate, so GetToolBarSelectedItem runs each time the selection
                // is read, not now. TranslatedTextFunction ignores folderName and wraps
                // folderLabel unchanged.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Back,
                    Selected = () => GetToolBarSelectedItem(),
                   ReleaseName = "Community",
                    TranslatedTextFunction = (folderName,folderLabel) => new StringValueWrapper(folderLabel),
                };
                // The left collection must exist before the back link is added to it.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
               // This inline script hides the back link in the browser when history.length is 1,
               // so a page opened with no earlier entry shows no Back. The selector must match the
               // link Id set in InitializeMainFormMainTableRow1Cell1ToolBarBackElement.
               _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(
                    new MVCViewLiteralElement
                    {
                        Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                    });
                // Elements go into the right collection in call order: export first, then close.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
               InitializeExportAllElement();
               _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnExportAll);
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
               _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // This hook runs last, after all three elements are in place, so an override sees
                // the finished toolbar and can change it.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }


       /// <summary>
       /// Builds the Export All button. Its click calls the ExportAll action on this controller.
       /// </summary>
       public virtual void InitializeExportAllElement()
        {
            if (_btnExportAll == null)
            {
                // One wrapper instance is shared as help text, title and caption, so all three
                // show the same text.
                StringValueWrapper buttonCaption = new StringValueWrapper("Export All");

                _btnExportAll = new MVCViewButton("Community.App.AnnualPurchasingPlanEditPublic.btnExportAll")
                {
                    Controller = this, 
                    Id = "btnExportAll", 
                    CssClass = "btn btn-secondary btn-sm", 
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
                    HelpText = buttonCaption, 
                    Title = buttonCaption, 
                    Text = buttonCaption

                };
                // This branch runs only when the caption is a format wrapper. Each format value
                // becomes an object with an empty EntityId, and an absent value becomes an empty
                // string. The list is stored as JSON in data-sentencevalues. For example, two
                // values "A" and none give two entries with Value "A" and Value "".
                if (_btnExportAll.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var seFormatText = _btnExportAll.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in seFormatText.Values)
                    {
                        sentenceValues.Add(new { EntityId = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    _btnExportAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
               
               // The click sends an AJAX GET to AnnualPurchasingPlanEditPublic/ExportAll in
               // AREA_NAME. BlockForm is false, so the form stays usable while the request runs.
               _btnExportAll.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                   AreaName = AREA_NAME, ControllerName="AnnualPurchasingPlanEditPublic", ActionName="ExportAll", UseAjax=true, BlockForm=false, Method = HttpVerbs.Get,
                });
                // Passes the button together with the service action key that matches its click
                // target.
                GetServiceActionConfiguration(new string[] {"AnnualPurchasingPlanEditPublic.ExportAll"},_btnExportAll);
            }
        }

        /// <summary>
        /// Builds the Close button. Its click only calls a client-side function.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                StringValueWrapper buttonCaption = new StringValueWrapper("Close");

                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.App.AnnualPurchasingPlanEditPublic.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", 
                     IsVisible = new DelegateValueWrapper<bool?>( () => Model.DisplayViewAsPopup.Value.Value || IsSupportController), 
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
                    HelpText = buttonCaption, 
                    Title = buttonCaption, 
                    Text = buttonCaption

                };
                // This is the same sentence-value serialization as for the export button, applied
                // to the Close caption.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var seFormatText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in seFormatText.Values)
                    {
                        sentenceValues.Add(new { EntityId = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
               
                // The click calls the JavaScript function CloseModalSupportView. No server action
                // trigger is added here.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Builds the Back link on the left of the toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                StringValueWrapper buttonCaption = new StringValueWrapper("Back");
                string css = "LinkBack";
                // OpenInNewWindow always yields false, so the link opens in the current window.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("Community.App.AnnualPurchasingPlanEditPublic.nullCancel")
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack", 
                    CssClass = css, 
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
                    HelpText = buttonCaption, 
                    Title = buttonCaption, 
                    Text = buttonCaption,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This is the same sentence-value serialization as for the buttons, applied to the
                // Back caption.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var seFormatText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in seFormatText.Values)
                    {
                        sentenceValues.Add(new { EntityId = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // The click redirects to Model.PreviousContextUrl, which the delegate reads when
                // the trigger runs. The Index action of AnnualPurchasingPlanManagementPublic is
                // set as the fallback redirect.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "AnnualPurchasingPlanManagementPublic",
                        ActionName = "Index"
                    }
                });
                // The action key names the fallback target, not this controller, and is passed
                // along with the link.
                GetServiceActionConfiguration(new string[] {"AnnualPurchasingPlanManagementPublic.Index"}, _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
            }
        }

        /// <summary>
        /// Builds main-table row 2. Unlike the cells, a row keeps its children in Cells rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                // The parent is the main table field as it stands at this call, so the table must
                // be initialized first for the link to be set.
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
               
                // The row field is assigned before this call, so the new cell records this row as
                // its parent.
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
            }
        }


        /// <summary>
        /// Builds the single cell of row 2, which wraps the content table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
               
                InitializeMainFormMainTableRow2Cell1ContentElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
           }
        }


        /// <summary>
        /// Builds the inner content table with CSS class Form. It holds two rows in a fixed order:
        /// the title row, then the main row.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
               
                // The title row is initialized and added first, so it comes before the main row in
                // ChildElements.
                InitializeMainFormMainTableRow2Cell1ContentRow1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
               // The main row is added second, after the title row.
               InitializeMainFormMainTableRow2Cell1ContentMainElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
           }
        }


        /// <summary>
        /// Builds the title row of the content table, which has one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
                    Cells = new MVCViewTableCellCollection()
                };
               
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }


        /// <summary>
        /// Builds the cell that holds the page title element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
               
                // The title is created while this cell's field is set, so the title records this
                // cell as its parent.
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }


       /// <summary>
       /// Builds the page title. Its help text, tooltip and text all come from the perspective
       /// placeholder keyed "Title".
       /// </summary>
       public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new MVCViewPageTitle(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
               // Text is set after construction because the placeholder lookup is passed the title
               // element itself, which exists only once the initializer has finished.
               _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
               InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
           }
        }


    }
}
