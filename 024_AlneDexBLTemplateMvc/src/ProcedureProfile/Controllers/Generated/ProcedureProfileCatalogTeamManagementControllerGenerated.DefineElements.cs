/*
 * Builds one branch of this controller's view element tree. The branch is a search-summary row
 * inside the form table, holding a table with a truncated search-text cell and a buttons cell with
 * reset and save links. Each Initialize method returns at once if its backing field is already
 * set. Otherwise it creates the element, binds it to this controller, sets its Id and
 * ParentElement, stores it in the field, then runs the child initializers and appends the
 * children. A parent's field is always stored before its children are built, because each child
 * reads that field as its ParentElement.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using System.Web.Security;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using ViewModels = global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ViewModels::ProcedureProfileCatalogTeamManagementModel>
  {

      #region Define Elements
      

      /// <summary>
      /// Creates the search-text row of the form table and its single cell. A second call finds the
      /// field set and returns, so the cell is never added twice. The form table field it uses as
      /// parent must already be assigned, or the row gets a null ParentElement.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
          {
              var elementInstanceManager = this;
              var MVCViewTableRowInstance = new MVCViewTableRow(null);
              MVCViewTableRowInstance.Controller = this;
              MVCViewTableRowInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
              MVCViewTableRowInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm; 
              // The row is stored before the cell initializer runs, because that initializer reads
              // this field as the cell's ParentElement. Moving this assignment below the child
              // call would leave the cell's parent null.
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = MVCViewTableRowInstance;


                  //Create the child elements:
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                  // The child is built first and then appended, so the field passed to Add is
                  // already filled by the call above.
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);

          }

      } 

      /// <summary>
      /// Creates the single cell of the search-text row and nests the friendly search table inside
      /// it. The same null-field guard makes repeated calls add nothing.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
          {
              var elementInstanceManager = this;
              var MVCViewTableCellInstance = new MVCViewTableCell(null);
              MVCViewTableCellInstance.Controller = this;
              MVCViewTableCellInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
              // Only the CSS class set here distinguishes this cell when rendered; the id follows
              // the same underscore path pattern as every element in the branch.
              MVCViewTableCellInstance.CssClass = "SingleTD";
              MVCViewTableCellInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText; 
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = MVCViewTableCellInstance;


                  //Create the child elements:
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);

          }

      } 

      /// <summary>
      /// Creates the table that shows the search summary and hangs one row under it. Visibility is
      /// decided from the model rather than fixed at build time.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
          {
              var elementInstanceManager = this;
              var MVCViewTableInstance = new MVCViewTable(null);
              MVCViewTableInstance.Controller = this;
              MVCViewTableInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
              // The delegate is evaluated whenever IsVisible is read, not here, so the table
              // follows the model's search-executed flag at render time. object.Equals with boxed
              // true yields true only when that value is exactly true, so any other value hides
              // the whole summary table.
              MVCViewTableInstance.IsVisible = new DelegateValueWrapper<bool?>(() => ( object.Equals(Model.SearchExecuted.Value.Value, true) ) );
              MVCViewTableInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1; 
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = MVCViewTableInstance;


                  //Create the child elements:
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);

          }

      } 

      /// <summary>
      /// Creates the summary table's only row with two cells. The order of the Add calls below
      /// fixes their display order: search text first, buttons second.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
          {
              var elementInstanceManager = this;
              var MVCViewTableRowInstance = new MVCViewTableRow(null);
              MVCViewTableRowInstance.Controller = this;
              MVCViewTableRowInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
              MVCViewTableRowInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable; 
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = MVCViewTableRowInstance;


                  //Create the child elements:
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                  // The text cell is built and appended before the buttons cell, so it renders on
                  // the left in a left-to-right table.
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                  // The buttons cell comes second in the Cells collection and holds the reset and
                  // save links.
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);

          }

      } 

      /// <summary>
      /// Creates the cell that holds the search-result text and places the ellipsis span inside it
      /// as its only child.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
          {
              var elementInstanceManager = this;
              var MVCViewTableCellInstance = new MVCViewTableCell(null);
              MVCViewTableCellInstance.Controller = this;
              MVCViewTableCellInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
              // The CSS class here differs from the buttons cell's class, which is how the two
              // cells of the row can be styled apart.
              MVCViewTableCellInstance.CssClass = "SearchFriendlyText";
              MVCViewTableCellInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1; 
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = MVCViewTableCellInstance;


                  //Create the child elements:
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);

          }

      } 

      /// <summary>
      /// Creates the span that shows the search-result text. Its display length is limited by the
      /// ellipsis settings below, and a JSON attribute may be attached for client-side sentence
      /// values.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
          {
              var elementInstanceManager = this;
              var MVCViewSpanEllipsisInstance = new MVCViewSpanEllipsis(null);
              MVCViewSpanEllipsisInstance.Controller = this;
              MVCViewSpanEllipsisInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
              MVCViewSpanEllipsisInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText; 
              // The limit of 150 characters and the "(...)" marker are handed to the span element,
              // which applies them when it renders its text.
              MVCViewSpanEllipsisInstance.NumberOfCharactersToDisplay = 150;
              MVCViewSpanEllipsisInstance.EllipsisSymbol = "(...)";
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = MVCViewSpanEllipsisInstance;


                  // The text starts as an empty string wrapper; any real summary text must be
                  // supplied to this element's Text later.
                  elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                  // Valori dinamici.
                  if (elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                  {
                      // This block runs only when Text is a format wrapper. It collects one entry
                      // per format value so the client can rebuild the sentence.
                      var sentenceValues = new List<object>();
                      var stringFormatValueWrapper = elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                      foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                      {
                          // Each entry has an empty v and a p that holds the value, or an empty
                          // string when the wrapper has none. For example, values "A" and an empty
                          // wrapper give [{v:"",p:"A"},{v:"",p:""}].
                          sentenceValues.Add(new { v = "", p = value.HasValue ? value.Value : "" });
                      }

                      // The list is serialized for use inside an HTML attribute and stored under
                      // data-sentencevalues, replacing any earlier value of that attribute.
                      elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                  }

          }

      } 

      /// <summary>
      /// Creates the buttons cell of the summary row and adds the reset link and then the save link
      /// as its children, in that order.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
          {
              var elementInstanceManager = this;
              var MVCViewTableCellInstance = new MVCViewTableCell(null);
              MVCViewTableCellInstance.Controller = this;
              MVCViewTableCellInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
              MVCViewTableCellInstance.CssClass = "Buttons";
              MVCViewTableCellInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1; 
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = MVCViewTableCellInstance;


                  //Create the child elements:
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  // The reset link is built and appended first, so it precedes the save link in
                  // the cell's child collection.
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                  // The save link is built the same way as the reset link and is appended second.
                  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

          }

      } 

      /// <summary>
      /// Creates the reset-search link. It gets its text, title and help text, the dynamic-value
      /// attribute when Text is a format wrapper, and an OnClick trigger that calls the
      /// controller's ResetSearchAjax action.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
      {
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
          {
              var elementInstanceManager = this;
              // The constructor key is the dotted prefix
              // BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement followed by
              // the same string used as the Id on the next lines.
              var MVCViewLinkInstance = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
              MVCViewLinkInstance.Controller = this;
              MVCViewLinkInstance.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
              MVCViewLinkInstance.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons; 
              // A single wrapper instance is assigned to HelpText, Title and Text, so all three
              // show the same "Reset search" string.
              var valueWrapper = new StringValueWrapper("Reset search");
              MVCViewLinkInstance.HelpText = valueWrapper;
              MVCViewLinkInstance.Title = valueWrapper;
              MVCViewLinkInstance.Text = valueWrapper;
              // The delegate always returns false, so the link never asks to open a new window.
              MVCViewLinkInstance.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
              elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = MVCViewLinkInstance;
                  // Valori dinamici.
                  if (elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                  {
                      var sentenceValues = new List<object>();
                      var stringFormatValueWrapper = elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                      foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                      {
                          sentenceValues.Add(new { v = "", p = value.HasValue ? value.Value : "" });
                      }

                      elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                  }

              //Set the event property values:
                      
              //OnClick event:
              var triggers = elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
              // Appends an Ajax GET call to ResetSearchAjax on
              // ProcedureProfileCatalogTeamManagement in this controller's area, blocking the form
              // while it runs. Perspective and init action are turned into strings now, at build
              // time, so later model changes do not reach them. Catalog name and version are
              // passed as the search criteria's own values. The service configuration for that
              // action is then registered on the link.
              triggers.Add(
                  new MVCViewElementCallActionTrigger()
                  {
                      AreaName = AREA_NAME,
                      ControllerName = "ProcedureProfileCatalogTeamManagement", 
                      ActionName = "ResetSearchAjax", 
                      UseAjax = true,
                      BlockForm = true,
                      Method = HttpVerbs.Get,
                      Arguments = new MVCViewArgumentCollection(
                          new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
                          new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
				
                          new MVCViewArgument() { Name = "catalogName", Value = Model.SearchCriteria.Value.CatalogName }, 
				
                          new MVCViewArgument() { Name = "catalogVersion", Value = Model.SearchCriteria.Value.CatalogVersion }
                                      )

                  }
                  );

              //Add service configuration:    
              GetServiceActionConfiguration(new string[] {"ProcedureProfileCatalogTeamManagement.ResetSearchAjax"}, elementInstanceManager._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

          }

      } 


      #endregion
   

  }
}
