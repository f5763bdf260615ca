/*
 * Builds part of a view element tree for a buyer catalog bulk-action page: a back link in the top
 * row, and the middle row of the main table with its form table and the form's first rows. Each
 * Initialize method creates its element only while its backing field is still null. It sets the
 * element's id, CSS class and parent, stores it in that field, then runs its children's
 * initializers and adds the resulting fields to its own collection. Children read their parent's
 * field when they are created, so each parent must store itself before it calls its children, as
 * every method here does.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Assets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
          // The null check makes repeated calls harmless: once the link exists, later calls leave
          // it and its click handlers untouched, so the trigger is added only once.
          if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
          {
            // One wrapper instance serves as help text, tooltip and visible text, so all three
            // show the same caption.
            StringValueWrapper captionMsgBox4 = new StringValueWrapper("Cancel");

            MVCViewLink lnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.nullCancel") { Controller = this };
            lnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
            lnkBack.CssClass = "LinkBack";
            // The parent is read from the folders field at this moment; if that container has not
            // been built yet, the link is created with a null parent.
            lnkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
            lnkBack.HelpText = captionMsgBox4;
            lnkBack.Title = captionMsgBox4;
            lnkBack.Text = captionMsgBox4;
            // A delegate wrapper evaluates the flag when it is read; here it always yields false,
            // so the link opens in the current window.
            lnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // The field is assigned before the text check and the handler wiring below, which all
            // work through the field rather than the local variable.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = lnkBack;
            // Only a format wrapper carries a list of values. When the text is one, each value
            // becomes an object with an empty ViewElementId and its content, a missing value
            // becomes an empty string, and the list is serialized into the data-sentencevalues
            // attribute. For example, values "A" and a missing one give two entries with
            // ContentValue "A" and "".
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
            {
              var SentenceData13963955 = new List<object>();
              var wraper9 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

              foreach (var entry in wraper9.Values)
              {
                SentenceData13963955.Add(new {ViewElementId = string.Empty, ContentValue = (entry.HasValue ? entry.Value : string.Empty)});
              }
              _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceData13963955);

            }
            // On click the link redirects to Model.PreviousContextUrl, read when the trigger runs
            // rather than now. It names the BuyerCatalogManagement Index action in the same area
            // as the fallback action.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "BuyerCatalogManagement", ActionName = "Index" } });

            // Passes the BuyerCatalogManagement.Index action key together with the link to the
            // base class's service action configuration.
            GetServiceActionConfiguration(new string[] { "BuyerCatalogManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

          }
        }
        
        
        public virtual void InitializeMainTableRowMiddleElement()
        {
          // The guard leaves an existing middle row in place, so a second call neither rebuilds it
          // nor adds its cell twice.
          if (_tblMainTableTrRowMiddle == null)
          {
            
            MVCViewTableRow row5 = new MVCViewTableRow() { Controller = this };
            row5.Id = "tblMainTable_trRowMiddle";
            row5.ParentElement = _tblMainTable;
            _tblMainTableTrRowMiddle = row5;

            // The collection must exist before the child cell is added. The cell is initialized
            // first because the Add call reads the field that the initializer fills.
            _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
            InitializeMainTableRowMiddleCell1Element();
            _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            
          }
        
        }
        
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
          if (_tblMainTableTrRowMiddleTdCell1 == null)
          {
            
            // The cell's parent is the middle row field, which the row initializer stores before
            // calling this method.
            MVCViewTableCell cell8 = new MVCViewTableCell() { Controller = this };
            cell8.Id = "tblMainTable_trRowMiddle_tdCell1";
            cell8.ParentElement = _tblMainTableTrRowMiddle;
            _tblMainTableTrRowMiddleTdCell1 = cell8;

            // The form table is this cell's only child. If the form field was already set, the
            // initializer skips creation and the existing table is added.
            _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainTableRowMiddleCell1FormElement();
            _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            

          }
        
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
          if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
          {
            
            // The form table gets the CSS class Form and becomes the parent of all seven rows
            // built below.
            MVCViewTable table7 = new MVCViewTable() { Controller = this };
            table7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
            table7.CssClass = "Form";
            table7.ParentElement = _tblMainTableTrRowMiddleTdCell1;
            _tblMainTableTrRowMiddleTdCell1TblForm = table7;

            _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The seven rows are appended in this sequence: page title, widget, separator, title,
            // search text, grid, separator. Reordering these call-and-add pairs changes the rows'
            // order in ChildElements.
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
        
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
          {
            
            // The page title row holds a single cell, which in turn holds the title span.
            MVCViewTableRow row12 = new MVCViewTableRow() { Controller = this };
            row12.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
            row12.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = row12;

            // The same order applies here as for every container: create the collection,
            // initialize the child, then add the child's field.
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
            InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            

          }
        
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
          {
            
            MVCViewTableCell cell16 = new MVCViewTableCell() { Controller = this };
            cell16.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
            cell16.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = cell16;

            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            

          }
        
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
          {
            
            // The span gets the CSS class PageTitle; its parent is the page title cell stored just
            // before this method runs.
            MVCViewSpan span15 = new MVCViewSpan() { Controller = this };
            span15.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
            span15.CssClass = "PageTitle";
            span15.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
            // Help text and tooltip both come from the perspective placeholder named Title,
            // through separate base-class initializers.
            span15.HelpText = InitializePerspectivePlaceholderHelpText("Title");
            span15.Title = InitializePerspectivePlaceholderToolTip("Title");
            // The field is stored before the text is set, so the placeholder lookup below runs
            // with the span already reachable through the field.
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = span15;

            // The visible text comes from the same Title placeholder, and the span itself is
            // passed to the lookup.
            span15.Text = InitializePerspectivePlaceholderValue("Title", span15);
            InitializePerspectivePlaceholderValue("Title", span15);

          }
        
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
          {
            
            // The widget row sits second in the form table; like the title row, it holds one cell.
            MVCViewTableRow row20 = new MVCViewTableRow() { Controller = this };
            row20.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
            row20.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = row20;

            // The widget row's single cell is created by its initializer and then added to the new
            // Cells collection.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            

          }
        
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
          {
            
            MVCViewTableCell cell24 = new MVCViewTableCell() { Controller = this };
            cell24.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
            // This cell gets the CSS class SingleTD and hosts the search widget as its only child.
            cell24.CssClass = "SingleTD";
            cell24.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = cell24;

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The search widget's initializer fills its field before the Add call reads it. If the
            // widget already exists, the same instance is added to this cell.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            

          }
        
        }
    }
}
