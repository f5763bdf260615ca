/*
 * Builds part of a view-element tree for the skin bulk action page: a closing span for the grid
 * title, and a search-summary row whose nested table holds a truncated result-text cell and a
 * buttons cell with a reset link. Each Initialize method builds its element only while its backing
 * field is null, then calls the initializers of its children and adds them to its Cells or
 * ChildElements collection. Because a child's ParentElement is read from its parent's field when
 * the child is built, parents must be initialized before their children. The title-end span and
 * the friendly-search table read their visibility from Model.SearchExecuted when asked, not when
 * built.
 */
#region Using Directives

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Database;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.DependencyInjection;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Administration.Models;

#endregion Using Directives

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
  public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
  {
    /// <summary>
    /// Area value used by the reset link's click trigger. It matches the literal returned by
    /// AreaName, so the trigger targets this controller's own area.
    /// </summary>
    private const string AREA_NAME = "Administration";
    
    /// <summary>
    /// Each field caches one element of the tree, with a name that follows its path of table, row
    /// and cell ids. Null means the element is not built yet, and its Initialize method fills the
    /// field. Later calls reuse the same instance. The form table and the title-row cell are only
    /// read here, as parents, in whatever state they have when a child is built.
    /// </summary>
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
    protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
    protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

    #region Properties

    /// <summary>
    /// Gets the name of the area. It should return a string that represents the area file Path
    /// </summary>
    public override string AreaName
    {
      // Returns the same value as the AREA_NAME constant, so the property and the click triggers
      // agree on the area.
      get
      {
        return "Administration";
      }
    }

    /// <summary>
    /// Gets the name of the controller. It should return a string that represents the controller name
    /// </summary>
    public override string ControllerName
    {
      // The controller name also appears as ControllerName in the reset trigger and as the prefix
      // of the link key and service action key, so a rename must change all of them.
      get
      {
        return "SkinManagementBulkAction";
      }
    }

    #endregion Properties
    #region GridTitleEnd

    /// <summary>
    /// Creates the span that closes the grid title with ")". Its parent is the title-row cell as it
    /// stands when this runs.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
      {
        // IsVisible wraps a delegate, so the condition is checked each time visibility is read.
        // The span therefore shows or hides with the current value of Model.SearchExecuted rather
        // than its value when the element was built.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
        };

        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
        
        // When Text is a format wrapper, its values are exported to the client as the
        // data-sentencevalues attribute so the sentence can be rebuilt there.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
        {
          List<object> valuesList = new List<object>();
          StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
          
          // A value with no content becomes an empty string. For example, values "12" and an unset
          // one give [{Property:"",Value:"12"},{Property:"",Value:""}]. Every entry gets an empty
          // Property.
          foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
          {
            valuesList.Add(new
            {
              Property = string.Empty,
              Value = wrapper.HasValue ? wrapper.Value : string.Empty
            });
          }
          
          _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
        }
      }
    }

    #endregion GridTitleEnd
    #region SearchFriendlyText

    /// <summary>
    /// Builds the row that holds the search summary under the form table, then its single cell. The
    /// row gets a new Cells collection before the cell is added, so the collection is not null when
    /// Add runs.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        };

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();

        // Runs after the row field is assigned, so the cell's ParentElement refers to this row and
        // not null.
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();

        // Adds whatever the field holds. If the cell was built earlier by a direct call, that same
        // instance is added here.
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
      }
    }

    #endregion SearchFriendlyText
    #region Cell1

    /// <summary>
    /// Builds the single cell of the summary row, styled with the SingleTD class, and puts the
    /// friendly-search table inside it.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
          CssClass = "SingleTD",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
        };

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The table is built after this cell's field is set so that its ParentElement points at
        // this cell.
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
      }
    }

    #endregion Cell1
    #region FriendlySearchTable

    /// <summary>
    /// Builds the inner table. Its visibility uses the same SearchExecuted condition as the
    /// title-end span, so the summary and the closing ")" appear together.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
        };

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The table has one row. It is added to ChildElements, not to a dedicated row collection,
        // because MVCViewTable is filled here through its generic child list.
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
      }
    }

    #endregion FriendlySearchTable
    #region Row1

    /// <summary>
    /// Builds the only row of the friendly-search table with two cells: the result text first and
    /// the buttons second.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
        };

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();

        // Add order sets the order of the Cells collection. Swapping these two pairs of calls
        // would place the buttons before the text.
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);

        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
      }
    }

    #endregion Row1
    #region SearchFriendlyText

    /// <summary>
    /// Builds the cell with the SearchFriendlyText class and places the result-text span inside it.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
          CssClass = "SearchFriendlyText",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
        };

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // As elsewhere, the child is built after this cell is stored so that its ParentElement is
        // not null.
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
      }
    }

    #endregion SearchFriendlyText
    #region SearchResultText

    /// <summary>
    /// Builds the span that shows the search result text. The text is set to an empty string at
    /// creation, so the span starts with no text.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
      {
        // The span is configured to display 150 characters with "(...)" as the ellipsis symbol.
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
          
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
          
          NumberOfCharactersToDisplay = 150,
          
          EllipsisSymbol = "(...)"
        };
        
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
        
        // Same export of format values into data-sentencevalues as for the title-end span. It
        // depends only on the runtime type of Text.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
        {
          List<object> valuesList = new List<object>();
          StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
          
          foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
          {
            valuesList.Add(new
            {
              Property = string.Empty,
              Value = wrapper.HasValue ? wrapper.Value : string.Empty
            });
          }
          
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
        }
      }
    }

    #endregion SearchResultText
    #region Buttons

    /// <summary>
    /// Builds the Buttons cell and fills it in this order: the reset link first, then the save
    /// link.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
          CssClass = "Buttons",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
        };

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // Each link is built after the cell field is set, so both links get this cell as
        // ParentElement. The order of the Add calls sets their order in ChildElements.
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();

        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
      }
    }

    #endregion Buttons
    #region ResetSearch

    /// <summary>
    /// Builds the reset-search link once, attaches its click trigger and registers it with the
    /// service action configuration.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
      {
        // A single wrapper is shared by HelpText, Title and Text, so all three carry the same
        // "Reset search" string.
        StringValueWrapper timoTemp559 = new StringValueWrapper("Reset search");
        // The constructor key joins area, controller and element id with dots, unlike the Id
        // property, which holds only the element path.
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
          HelpText = timoTemp559,
          Title = timoTemp559,
          Text = timoTemp559,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };

        // Text is the shared wrapper from above, so this export follows whatever type it has at
        // this point.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
        {
          List<object> valuesList = new List<object>();
          StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
          
          foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
          {
            valuesList.Add(new
            {
              Property = string.Empty,
              Value = wrapper.HasValue ? wrapper.Value : string.Empty
            });
          }
          
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
        }

        // Clicking sends an AJAX GET to ResetSearchAjax on this controller and blocks the form.
        // The perspective and initAction arguments are turned into strings when the link is built,
        // so a later change to the model does not change what the click sends. Because of the null
        // guard, the trigger is added only once per instance.
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "SkinManagementBulkAction",
          ActionName = "ResetSearchAjax",
          UseAjax = true,
          BlockForm = true,
          Method = System.Web.Mvc.HttpVerbs.Get,
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument(){Name="perspective",Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument(){Name="initAction",Value = new StringValueWrapper(Model.InitAction.ToString())}})
        });

        // Passes the link to GetServiceActionConfiguration together with the key
        // "SkinManagementBulkAction.ResetSearchAjax". The key names the same controller and action
        // as the click trigger, so renaming the action means updating both places.
        GetServiceActionConfiguration(new string[]{ "SkinManagementBulkAction.ResetSearchAjax" }, (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
      }
    }

    #endregion ResetSearch
  }
}
