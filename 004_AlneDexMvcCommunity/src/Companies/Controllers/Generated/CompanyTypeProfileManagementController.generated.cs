/*
 * Builds part of the view-element tree for the company type profile management page, one element
 * at a time and on demand. Each Initialize method checks its backing field for null, creates the
 * element with this controller and an Id, and points ParentElement at the parent's field. It then
 * calls the initializers of its children and adds the resulting fields to its Cells, ChildElements
 * or Fields collection. The parent field is always assigned before the child initializers run, so
 * each child reads a live parent rather than null. The shown code builds a paging-style link for
 * the result grid, a separator row, and the bottom row with its Options link box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MetaModelsMvc.AreaRegistration;
using Fenlalio.CommonLibrary.MetaModelsMvc.Common;
using Fenlalio.CommonLibrary.MetaModelsMvc.Interfaces;
using Fenlalio.CommonLibrary.MetaModelsMvc.Localization;
using Fenlalio.CommonLibrary.MetaModelsMvc.Services;
using Fenlalio.CommonLibrary.MetaModelsMvc.Settings;
using Fenlalio.CommonLibrary.MetaModelsMvc.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components.Menu;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls.TypeDeclaration;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine.Stacks;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Options;
using Fenlalio.CommonLibrary.Services.Contracts.C2C;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceResult;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.WebServices;
using Fenlalio.ReferenceData.Mvc.Controls;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Controller representing the ProfileManagement Company Type view and implements its actions
    /// </summary>
    /// <remarks>This class is automatically recreated every time the view is saved on the visual editor, so any manual changes to it will be lost.</remarks>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
      /// <summary>
      /// Initializes the element defined by LinkChangePagingStyle by Community.Companies.CompanyTypeProfileManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle.CustomQueryResultGridLinkChangePagingStyle with full configuration
      /// </summary>
      public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
      {
        // The null check makes the method idempotent: a second call leaves the existing link, and
        // its single click trigger, untouched instead of building a duplicate.
        if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)    
        {
          // This local lets a single wrapper instance be created once and then shared by three
          // properties in the initializer below.
          StringValueWrapper lnkLinkChangePagingStyleText;
          // The chained assignment gives HelpText, Title and Text the same StringValueWrapper
          // instance, so all three show "Change paging style". Visibility is a delegate that
          // always yields true, and OpenInNewWindow always yields false. ParentElement reads
          // _grdCustomQueryResultGrid at this moment, so the grid field must already be set, or
          // the link gets a null parent.
          this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") {Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = this._grdCustomQueryResultGrid, HelpText = lnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style"), Title = lnkLinkChangePagingStyleText, Text = lnkLinkChangePagingStyleText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
          // This block runs only when the link's Text wrapper is a StringFormatValueWrapper; for
          // any other wrapper type no data-sentencevalues attribute is written.
          if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
          {
            // This list collects one entry per value inside the format wrapper, in the order the
            // Values collection yields them.
            List<object> _sentenceValues = new List<object>();
            // Each value is read through IValueWrapper<string>, so HasValue decides whether its
            // text or an empty string is used.
            foreach (IValueWrapper<string> sentence in ((StringFormatValueWrapper)this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text).Values)
            {
              // Each entry has an empty Value and the sentence text. For example, values "a" and
              // an unset one give [{Value:"", Sentence:"a"}, {Value:"", Sentence:""}]; an empty
              // Values collection gives an empty list.
              _sentenceValues.Add(new { Value = string.Empty, Sentence = sentence.HasValue ? sentence.Value : string.Empty });
            }
            // The list is serialized with JsonHelper's HTML-attribute serializer, so the JSON can
            // sit inside the element's data-sentencevalues attribute.
            this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
          }
          // The click trigger posts over AJAX to the ChangePagingStyle action of
          // CompanyTypeProfileManagement in AREA_NAME and blocks the form while the call runs.
          // Arguments wrapped in StringValueWrapper take the model's values through ToString now,
          // when the link is built. The MVCViewFormElementArgumentValue arguments hold lambdas
          // that resolve their form fields later. displayAdvancedParams is a literal jQuery
          // expression, left unencoded, that checks whether the advanced-search row is visible.
          // orderParam casts SearchCriteria to
          // ValueNodeBase<CompanyTypeProfileSearchQueryParametersModel, INode>; any other type
          // throws InvalidCastException, and a null Value throws NullReferenceException.
          this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
          {
                AreaName = AREA_NAME,
                ControllerName = "CompanyTypeProfileManagement", 
                ActionName = "ChangePagingStyle", 
                UseAjax = true, 
                BlockForm = true, 
                Method = HttpVerbs.Post, 
                Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)(new MVCViewArgument[]
                {
new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((ValueNodeBase<CompanyTypeProfileSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.OrderParam.ToString()) },
new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtReference } },
new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },
new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState } },
                })) 
          });
          // This step runs after the trigger is attached. It passes the link together with a
          // one-element key array, "CompanyTypeProfileManagement.ChangePagingStyle", which pairs
          // the controller and action names used by the trigger.
          this.GetServiceActionConfiguration(new string[1] { "CompanyTypeProfileManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
        }
      }

      /// <summary>
      /// Initializes the element defined by TrRowMiddle by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1_tdSeparator1CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1_tdSeparator1_hrSeparatorCompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1_tdSeparator1_hrSeparatorCompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell2_imgNoTypesMessageCompanyTypeProfileManagementwCompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell2_txtNoTypesMessageCompanyTypeProfileManagement.lblTitlevCompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell2_txtNoTypesTitleCompanyTypeProfileManagement.txtTextCompanyTypeProfileManagement.lnkSearchCompanyTypeProfileManagement.lnkHomeCompanyTypeProfileManagement with full configuration
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
      {
        // This guard keeps repeated calls from creating a second separator row or adding its cell
        // twice.
        if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)    
        {
          // The row's parent is read from _tblMainTableTrRowMiddleTdCell1TblForm at this point, so
          // that form table should already be initialized.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
          // The Cells collection must exist before the cell initializer runs and the Add below is
          // called.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
          // The cell is built after the row field is set, so the cell's ParentElement refers to
          // this new row.
          this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
          // The row holds exactly this one cell.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
        }
      }
      
      /// <summary>
      /// Initializes the element defined by TrRowMiddleTdCell1Separator2 by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1.Separator2
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
      {
        // When the field is already set, the call does nothing, so calling it from several places
        // is harmless.
        if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)    
        {
          // The cell has only the FormSeparator CSS class and no child elements, so its look comes
          // from styling alone.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
        }
      }

      /// <summary>
      /// Initializes the element defined by TrRowBottom by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom.LinksRowCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.CenterCellCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCellCompanyTypeProfileManagementoCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.btnCreateCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.btnActivateCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.btnDeactivateCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.btnDeleteCompanyTypeProfileManagement.lnkRightLinkCompanyTypeProfileManagement.lnkAbout_lnkAboutCompanyTypeProfileManagement.lnkHelp_lnkHelpCompanyTypeProfileManagement with full configuration
      /// </summary>
      public virtual void InitializeMainTableRowBottomElement()
      {
        // The bottom row and its subtree are built only once; later calls return without side
        // effects.
        if(this._tblMainTableTrRowBottom == null)    
        {
          // The parent is _tblMainTable as it stands now; if it has not been created yet,
          // ParentElement stays null.
          this._tblMainTableTrRowBottom = new MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = this._tblMainTable};
          // The collection is created before the child initializer so the Add below has a target.
          this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
          // The cell initializer reads _tblMainTableTrRowBottom as its parent, so the row
          // assignment above must come first.
          this.InitializeMainTableRowBottomCell1Element();
          // The row holds a single cell, which carries the whole links area.
          this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
        }
      }
      
      /// <summary>
      /// Initializes the element defined by TrRowBottomTdCell1 by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1CompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_tdCell1_tblForm_tdCell1CompanyTypeProfileManagement.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxesCompanyTypeProfileManagement.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxOptionsCell.boxBoxOptionsCompanyTypeProfileManagement.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxFoldersCell.boxBoxFoldersCompanyTypeProfileManagement.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxToolsCell.boxBoxToolsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_tdCell2_tblForm_tdCell2CompanyTypeProfileManagementdCompanyTypeProfileManagement.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxesCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxes.tblForm_tdCell2_tblForm_tdCell2_tdBoxActionsCell.boxBoxActionsCompanyTypeProfileManagement.lnkRightLinkCompanyTypeProfileManagement.lnkAbout_lnkAboutCompanyTypeProfileManagement.lnkHelp_lnkHelpCompanyTypeProfileManagement with full configuration
      /// </summary>
      public virtual void InitializeMainTableRowBottomCell1Element()
      {
        // This null check guards against building the cell and its nested table a second time.
        if(this._tblMainTableTrRowBottomTdCell1 == null)    
        {
          // The cell's parent is the bottom row that was assigned just before this method is
          // called from the row initializer.
          this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = this._tblMainTableTrRowBottom};
          // ChildElements is created here so the nested table can be appended after its
          // initializer runs.
          this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The table initializer uses this cell as its ParentElement, so it runs after the cell
          // field is assigned.
          this.InitializeMainTableRowBottomCell1FormElement();
          // The nested table is the cell's only child.
          this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
        }
      }
      
      /// <summary>
      /// Initializes the element defined by TblForm by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1CompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxesCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxOptionsCell.boxBoxOptionsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxFoldersCell.boxBoxFoldersCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxToolsCell.boxBoxToolsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_tdCell2_tblForm_tdCell2CompanyTypeProfileManagementdCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxesCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxes.tblForm_tdCell2_tblForm_tdCell2_tdBoxActionsCell.boxBoxActionsCompanyTypeProfileManagement.lnkRightLinkCompanyTypeProfileManagement.lnkAbout_lnkAboutCompanyTypeProfileManagement.lnkHelp_lnkHelpCompanyTypeProfileManagement with full configuration
      /// </summary>
      public virtual void InitializeMainTableRowBottomCell1FormElement()
      {
        // Guarded by null so the nested table and its boxes row are created once.
        if(this._tblMainTableTrRowBottomTdCell1TblForm == null)    
        {
          // The table carries the LinksContainer CSS class and becomes the container for the row
          // of link boxes.
          this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null) {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = this._tblMainTableTrRowBottomTdCell1};
          // An empty child collection is prepared before the row initializer adds to it.
          this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The boxes row reads this table as its parent, so the table field must be set before
          // this call.
          this.InitializeMainTableRowBottomCell1FormBoxesElement();
          // The table holds just the boxes row.
          this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
        }
      }
      
      /// <summary>
      /// Initializes the element defined by TrBoxes by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxesCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxOptionsCell.boxBoxOptionsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxFoldersCell.boxBoxFoldersCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxToolsCell.boxBoxToolsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_tdCell2_tblForm_tdCell2CompanyTypeProfileManagementdCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxesCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxes.tblForm_tdCell2_tblForm_tdCell2_tdBoxActionsCell.boxBoxActionsCompanyTypeProfileManagement.lnkRightLinkCompanyTypeProfileManagement.lnkAbout_lnkAboutCompanyTypeProfileManagement.lnkHelp_lnkHelpCompanyTypeProfileManagement with full configuration
      /// </summary>
      public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
      {
        // This check keeps repeated calls from appending the five cells again.
        if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)    
        {
          // The row's parent is the LinksContainer table assigned by its own initializer.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm};
          // Cells must exist before any Add; the order of the Adds below sets the left-to-right
          // cell order.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
          // Options is built first and becomes the first cell.
          this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
          // The options cell goes in as the first of the five cells.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
          // The first separator cell lies between Options and Folders.
          this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
          // It is appended as the second cell.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
          // The folders box cell is third.
          this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
          // It is appended after the first separator.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
          // A second separator cell divides Folders from Tools.
          this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
          // It is appended as the fourth cell.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
          // The tools box cell is last.
          this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
          // The result is Options, separator, Folders, separator, Tools.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
        }
      }
      
      /// <summary>
      /// Initializes the element defined by TdBoxOptionsCell by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxOptionsCell.boxBoxOptionsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxOptionsCell.boxBoxOptionsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_tdCell2_tblForm_tdCell2CompanyTypeProfileManagementdCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxesCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxes.tblForm_tdCell2_tblForm_tdCell2_tdBoxActionsCell.boxBoxActionsCompanyTypeProfileManagement.lnkRightLinkCompanyTypeProfileManagement.lnkAbout_lnkAboutCompanyTypeProfileManagement.lnkHelp_lnkHelpCompanyTypeProfileManagement with full configuration
      /// </summary>
      public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
      {
        // Once the cell exists, this returns at once, so the Options box is never built twice.
        if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)    
        {
          // The cell is given 32% of the row's width through a percentage Unit.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
          // A child collection is prepared to hold the Options link box widget.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The widget initializer uses this cell as its parent, so the cell is assigned first.
          this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
          // The widget is the cell's only child.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
        }
      }
      
      /// <summary>
      /// Initializes the element defined by BoxBoxOptions by Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxOptionsCell.boxBoxOptions.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptionsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell1.tblForm_tdCell1_tblForm_tdCell1.tblForm_trBoxes.tblForm_tdCell1_tblForm_tdCell1_tdBoxOptionsCell.boxBoxOptions.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptionsCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_tdCell2_tblForm_tdCell2CompanyTypeProfileManagementdCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxesCompanyTypeProfileManagement.tblMainTable_trRowBottom.tblMainTable_trRowBottom_tdCell2.RightCell.tblForm_tdCell2_tblForm_tdCell2.tblForm_trBoxes.tblForm_tdCell2_tblForm_tdCell2_tdBoxActionsCell.boxBoxActionsCompanyTypeProfileManagement.lnkRightLinkCompanyTypeProfileManagement.lnkAbout_lnkAboutCompanyTypeProfileManagement.lnkHelp_lnkHelpCompanyTypeProfileManagement with full configuration
      /// </summary>
      public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
      {
        // The box and its four link fields are added only on the first call.
        if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)    
        {
          // This local lets HelpText and Title share one initial wrapper in the initializer below.
          StringValueWrapper boxBoxOptionsText;
          // Both HelpText and Title start on the same empty-string wrapper. Title is replaced a
          // few lines below, while HelpText keeps the empty text.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = boxBoxOptionsText = new StringValueWrapper(""), Title = boxBoxOptionsText};
          // The four link initializers run before the Fields.Add calls below, so their fields are
          // read only after initialization.
          this.InitializeCreateBoxLinkElement();
          // This initializes the activate link before it is added.
          this.InitializeActivateBoxLinkElement();
          // This initializes the deactivate link before it is added.
          this.InitializeDeactivateBoxLinkElement();
          // This initializes the delete link before it is added.
          this.InitializeDeleteBoxLinkElement();
          // A new wrapper is assigned here, so Title shows "Options" while HelpText stays on the
          // empty wrapper set earlier.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
          // The order of these Adds fixes the order of the box entries: Create, Activate,
          // Deactivate, Delete.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
          // Activate is the second entry.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
          // Deactivate is the third entry.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
          // Delete is the last of the four entries.
          this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
        }
      }
    }
}
