/*
 * Lazily builds the part of the page's element tree that summarises a finished search: a table
 * holding one row with a text cell and a button cell. Each Initialize method creates its element
 * only while its backing field is still null, sets Controller, Id and ParentElement, and then runs
 * the initializers of its children and adds the results to its own child or cell collection.
 * Calling any initializer a second time therefore changes nothing. Because a child reads its
 * ParentElement from the field its caller has just assigned, the tree has to be built from the top
 * down. The reset link gets an Ajax click trigger built from the model's current perspective and
 * init action.
 */
using System.Collections.Generic;
using System;
using System.Web.Profile;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.BI.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Context.Interfaces;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Statics;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExSelectionModifiers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.Services.Contracts.References.Interfaces;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.ReferenceData.Mvc.Enumerator;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Entities;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {

  

      /// <summary>
      /// Creates the summary table and hangs its single row under it. The table's parent is the
      /// cell field for the search-friendly-text row, so that field must already be set; otherwise
      /// ParentElement is stored as null.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
      {
          // The null check is what makes this initializer run only once per controller instance;
          // the same guard appears in each method below.
          if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
          {
              var _cast = this;
              // IsVisible wraps a delegate, so the model is read each time visibility is asked
              // for, not once here. The table counts as visible only when SearchExecuted.Value
              // equals boxed true; false or null hides it. The _cast alias is the same object as
              // this.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value, true)), ParentElement = _cast._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 };

              // The child collection must exist before the row is added to it.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

              // The row initializer reads the table field set just above as the row's parent, so
              // this call has to come after the assignment.
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();

              (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
          }
      }

      /// <summary>
      /// Builds the table's only row with two cells in a fixed order: the search text cell first,
      /// then the buttons cell.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
      {
          if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
          {
              var _cast1 = this;
              // The row gets no visibility rule of its own, unlike the table above it.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", ParentElement = _cast1._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable };

              // Rows hold their cells in a dedicated cell collection rather than the generic
              // ChildElements used by tables and cells.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();

              // The cells are added in call order, which decides their order in the row.
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);

              // Each of these calls is followed by an Add, so the buttons cell comes second in the
              // row.
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
          }
      }

      /// <summary>
      /// Builds the cell with CSS class SearchFriendlyText that holds a single span for the search
      /// result text.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
      {
          if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
          {
              var _cast2 = this;
              // The cell's parent is the row field, which the row initializer assigned before
              // calling this method.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", CssClass = "SearchFriendlyText", ParentElement = _cast2._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 };

              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();

              // The span is created first and then added as the cell's only child.
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
              (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
          }
      }

      /// <summary>
      /// Creates the span that shows the search result text, configures its length settings, and
      /// starts it with empty text.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
      {
          if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
          {
              var _cast3 = this;
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", ParentElement = _cast3._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText };

              // The span type receives a limit of 150 characters here.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.NumberOfCharactersToDisplay = 150;

              // This marker string is passed to the span alongside the character limit.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.EllipsisSymbol = "(...)";

              // The text starts as a plain empty string wrapper, not a format wrapper.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper((String.Empty));

  // When the text is a format wrapper, its argument values are exposed to the client as a JSON
  // attribute. With the plain wrapper assigned just above, this check is false at this point.
  if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
  {
    var stringArgs = new List<object>();
    StringFormatValueWrapper formatWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
    // Values are handled in the order the format wrapper lists them.
    foreach(IValueWrapper<string> value in formatWrapper.Values)
    {
      // Each value becomes an object with an empty Tooltip, and a Value taken from the wrapper or
      // an empty string when HasValue is false. For example, values "A" and one with no value give
      // [{Tooltip:"", Value:"A"}, {Tooltip:"", Value:""}].
      stringArgs.Add(new { Tooltip = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
    }
              
    // The list is stored under data-sentencevalues through the helper that serialises it for use
    // in an HTML attribute.
    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringArgs);   
  }    
          }
      }

      /// <summary>
      /// Builds the cell with CSS class Buttons and fills it with the reset link, then the save
      /// link, in that order.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
      {
          if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
          {
              var _cast4 = this;
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", CssClass = "Buttons", ParentElement = _cast4._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 };

              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

              // The reset link is built and added first, so it comes before the save link in the
              // cell.
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
              (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

              // The save link's initializer runs only after the reset link has been added.
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
              (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
          }
      }

      /// <summary>
      /// Creates the reset link, attaches its Ajax click trigger, and registers the action name
      /// with the controller's service action configuration.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
      {
          if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
          {
              // One wrapper instance is shared by HelpText, Title and Text, so all three show the
              // same "Reset search" string.
              StringValueWrapper encodedAttrResourceData = new StringValueWrapper("Reset search");
              var _cast5 = this;
              // The constructor argument is the element id prefixed with area, module and screen
              // names in dotted form. OpenInNewWindow is a delegate that always returns false.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement = _cast5._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = encodedAttrResourceData, Title = encodedAttrResourceData, Text = encodedAttrResourceData, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false) };

  if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
  {
    var stringArgs = new List<object>();
    StringFormatValueWrapper formatWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
    foreach(IValueWrapper<string> value in formatWrapper.Values)
    {
      stringArgs.Add(new { Tooltip = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
    }
              
    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringArgs);   
  }      

          // The click trigger calls ResetSearchAjax on this controller as an Ajax GET and blocks
          // the form while the call runs. Both argument values are turned into strings here, when
          // the link is built, so later model changes do not update them. The trigger sits inside
          // the null guard, so it is added only once.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
                          new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME, ControllerName = "RelativeEvaluationScaleManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }})
			}
		);

              // The name follows the Controller.Action form and matches the action the trigger
              // above calls.
              var methodNames = new List<string>()
                  {
                      "RelativeEvaluationScaleManagement.ResetSearchAjax"
                  };
          
              // The link is handed over together with the names of the actions it calls; this
              // happens only after the trigger is attached.
              this.GetServiceActionConfiguration( methodNames, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch );
          }
      }
    }
} // end namespace
