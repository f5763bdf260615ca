/*
 * Lazily builds part of the view element tree for the opportunities widget bulk action page: a
 * result grid link that asks the server to switch paging style, a separator row holding one styled
 * cell, and the main table's bottom row whose single cell holds the bottom buttons div. Each
 * Initialize method builds its element only while the backing field is still null, so repeat calls
 * are no-ops. ParentElement reads the parent's field at construction time, so a child initializer
 * called before its parent's field is set gets a null parent. Container initializers therefore
 * assign their own field first, then create the child collection, call the child initializer and
 * add the child's field.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Services.Community.Contracts.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
  public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel> {
    #region View elements initialization
    /// <summary>
    /// Builds the change paging style link inside the result grid once, sets its click behaviour
    /// and applies the service action configuration for ChangePagingStyle.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null) {
        // One wrapper instance is shared as help text, title and visible text, so all three always
        // show the same string.
        var texteLiteralValue = new StringValueWrapper("Change paging style");
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
          IsVisible = new DelegateValueWrapper<bool?>(() => true),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
          HelpText = texteLiteralValue,
          Title = texteLiteralValue,
          Text = texteLiteralValue,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
        };
        // Only a format wrapper has format values. In that case each value becomes an object with
        // an empty Id and its string value, or an empty string when the value is absent, and the
        // list is serialized into the data-sentencevalues attribute.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
          var sentenceValues = new List<object>();
          var textStringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in textStringFormat.Values) {
            sentenceValues.Add(new { 
              Id = string.Empty,
              Value = value.HasValue ? value.Value : string.Empty
            });
          }
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }
        // Clicking posts to ChangePagingStyle through AJAX and blocks the form while the call
        // runs. Model-based arguments are turned into strings now, so later changes to the model
        // are not reflected in this link. Form element arguments use lambdas, so the element
        // fields are looked up later and may still be null at this point.
        // Model.SearchCriteria.Value must be non-null here, or reading OrderParam throws.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger {
          AreaName = AREA_NAME,
          ControllerName = "OpportunitiesWidgetManagementBulkAction",
          ActionName = "ChangePagingStyle",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post,
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
            new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
            new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
            new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
            new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
            new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
            new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
            new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
            new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
            new MVCViewArgument { Name = "title", Value = new MVCViewFormElementArgumentValue { Element = () => _txtTitle } },
            new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } },
            new MVCViewArgument { Name = "widgetCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtWidgetCode } },
            new MVCViewArgument { Name = "companyCode", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnCompanyCodeHidden } },
            new MVCViewArgument { Name = "companyCodeText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCompanyCodeText } },
            new MVCViewArgument { Name = "marketCode", Value = new MVCViewFormElementArgumentValue { Element = () => _selMarketCode } },
            new MVCViewArgument { Name = "procedureProfileName", Value = new MVCViewFormElementArgumentValue { Element = () => _selProcedureProfileName } }
          })
        });
        // Passes the link to GetServiceActionConfiguration together with its single action key.
        GetServiceActionConfiguration(new List<string> {
          "OpportunitiesWidgetManagementBulkAction.ChangePagingStyle",
        }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
      }
    }

    /// <summary>
    /// Builds the second form separator row, a row with one cell and no other content.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null) {
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
        };
        // The collection must exist before the child is added. The child initializer runs next and
        // reads this row's field as its parent, which is why the field was assigned first.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
        InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
        // Adds the cell after its initializer has set the field. Adding it earlier would put null
        // into the collection.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
      }
    }

    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null) {
        // The FormSeparator CSS class is the only setting that sets this cell apart from a plain
        // cell.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
          CssClass = "FormSeparator",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
        };
      }
    }

    /// <summary>
    /// Builds the main table's bottom row with one cell, following the same assign-field,
    /// create-collection, initialize-child, add-child order as the other rows.
    /// </summary>
    public virtual void InitializeMainTableRowBottomElement() {
      if (_tblMainTableTrRowBottom == null) {
        _tblMainTableTrRowBottom = new MVCViewTableRow {
          Controller = this,
          Id = "tblMainTable_trRowBottom",
          ParentElement = _tblMainTable,
        };
        _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
        InitializeMainTableRowBottomCell1Element();
        _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
      }
    }

    /// <summary>
    /// Builds the bottom row's only cell, which holds the bottom buttons div.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1Element() {
      if (_tblMainTableTrRowBottomTdCell1 == null) {
        _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1",
          ParentElement = _tblMainTableTrRowBottom,
        };
        // Cells hold child elements in a general element collection, while rows hold a cell
        // collection.
        _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The div initializer takes this cell as its parent, so the cell field has to be assigned
        // before this call.
        InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
        // Adds whatever the div initializer stored in its field. If that field is still null, a
        // null entry is added.
        _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
      }
    }
    #endregion
  }
}
