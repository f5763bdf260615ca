/*
 * Builds, on first request, part of the view element tree for a bulk-action management page. It
 * covers a result-grid link that posts a paging-style change, a separator row in the form table,
 * and a bottom row holding a toolbar with a back link and action buttons. Each initializer creates
 * its element only while the backing field is still null, and sets Controller, Id and
 * ParentElement. It then calls its children's initializers and adds the resulting fields to its
 * own collections. Children read their parent's field for ParentElement, so parents are created
 * before their children.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
  public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel> {
    
    /// <summary>
    /// The null check makes repeated calls do nothing, so the link is built once per controller
    /// instance. The grid field must already be set, otherwise ParentElement is stored as null.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
      if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)) {
        // One wrapper instance is shared by HelpText, Title and Text, so all three show the same
        // string.
        StringValueWrapper changePagingStyleText = new StringValueWrapper("Change paging style");
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
          Controller = this, 
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
          IsVisible = new DelegateValueWrapper<bool?>(() => true), 
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
          HelpText = changePagingStyleText, 
          Title = changePagingStyleText, 
          Text = changePagingStyleText, 
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        // For a format wrapper, each parameter value becomes an object with an empty Name and the
        // value as Label, or an empty Label when the wrapper has no value. The list is stored as
        // JSON in the data-sentencevalues attribute. For example, parameters "5" and an unset one
        // give two entries with labels "5" and "".
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
          List<object> senParms = new List<object>();
          StringFormatValueWrapper txt = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
          foreach (IValueWrapper<string> par in txt.Values) {
            senParms.Add(new {
                  Name = string.Empty, 
                  Label = (par.HasValue ? par.Value : string.Empty)
                });
          }
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(senParms);
        }
        // Clicking the link posts by Ajax to ChangePagingStyle in this area and blocks the form.
        // The arguments mix values captured now with values read from form elements. Form element
        // arguments are given as lambdas, so the field is looked up only when the lambda is
        // invoked, not while this trigger is built.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                  AreaName = AREA_NAME, 
                  ControllerName = "SmartyTipManagementBulkAction", 
                  ActionName = "ChangePagingStyle", 
                  UseAjax = true, 
                  BlockForm = true, 
                  Method = HttpVerbs.Post, 
                  Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                          new MVCViewArgument() {
                              // Model values are turned into strings here, at initialization time,
                              // so later changes to the model are not reflected in the posted
                              // values. orderParam reads Model.SearchCriteria.Value, which must be
                              // non-null at this point or the call throws. displayAdvancedParams
                              // is a literal script expression that asks the browser whether the
                              // advanced search row is visible.
                              Name = "perspective", 
                              Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "initAction", 
                              Value = new StringValueWrapper(Model.InitAction.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "allWords2Search", 
                              Value = new MVCViewFormElementArgumentValue() {
                                  Element = () => _txtAllWords2SearchAdvanced
                              }
                          }, 
                          new MVCViewArgument() {
                              Name = "pageNumber", 
                              Value = new StringValueWrapper(Model.PageNumber.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "startIndex", 
                              Value = new StringValueWrapper(Model.StartIndex.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "endIndex", 
                              Value = new StringValueWrapper(Model.EndIndex.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "currentPagingStyle", 
                              Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "displayAdvancedParams", 
                              Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                  AvoidCommas = true
                              }, 
                              AvoidEncode = true
                          }, 
                          new MVCViewArgument() {
                              Name = "orderParam", 
                              Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "searchExecuted", 
                              Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                          }, 
                          new MVCViewArgument() {
                              Name = "title", 
                              Value = new MVCViewFormElementArgumentValue() {
                                  Element = () => _txtTitle
                              }
                          }, 
                          new MVCViewArgument() {
                              Name = "tipDescription", 
                              Value = new MVCViewFormElementArgumentValue() {
                                  Element = () => _hdnTipDescription
                              }
                          }, 
                          new MVCViewArgument() {
                              Name = "languageCode", 
                              Value = new MVCViewFormElementArgumentValue() {
                                  Element = () => _txtLanguageCode
                              }
                          }, 
                          new MVCViewArgument() {
                              Name = "state", 
                              Value = new MVCViewFormElementArgumentValue() {
                                  Element = () => _selState
                              }
                          }})
                });
        // The key joins the controller name and the action name used by the click trigger above.
        // It is passed along with the fully built link, OnClick trigger included.
        GetServiceActionConfiguration(new string[] {
                "SmartyTipManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
      }
    }
            
    
    /// <summary>
    /// Builds the second separator row of the form table with a fresh cell collection holding one
    /// cell.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
      if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)) {
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null) {
          Controller = this, 
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", 
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        };
        // The collection must exist before the cell is added below, or the Add call would fail on
        // null.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
        // CreateNestedElements
        InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
        // Adds whatever the cell field holds after the initializer call. If the cell already
        // existed, the initializer skips creation and the existing cell is added to this new row.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
      }
    }
            
    
    /// <summary>
    /// A plain cell carrying the FormSeparator CSS class and no child elements. Its parent is the
    /// separator row, which must be set before this runs.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
      if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null) {
          Controller = this, 
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", 
          CssClass = "FormSeparator", 
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
        };
      }
    }
            
    
    /// <summary>
    /// Builds the bottom row of the main table following the same create-once pattern, with one
    /// cell.
    /// </summary>
    public virtual void InitializeMainTableRowBottomElement() {
      if ((_tblMainTableTrRowBottom == null)) {
        _tblMainTableTrRowBottom = new MVCViewTableRow(null) {
          Controller = this, 
          Id = "tblMainTable_trRowBottom", 
          ParentElement = _tblMainTable
        };
        // The Cells collection is created before the nested initializer so the cell can be added
        // right after it.
        _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
        // CreateNestedElements
        InitializeMainTableRowBottomCell1Element();
        _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
      }
    }
            
    
    /// <summary>
    /// The bottom cell holds only the button toolbar, added as its single child element.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1Element() {
      if ((_tblMainTableTrRowBottomTdCell1 == null)) {
        _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) {
          Controller = this, 
          Id = "tblMainTable_trRowBottom_tdCell1", 
          ParentElement = _tblMainTableTrRowBottom
        };
        // ChildElements must be assigned before the Add below, which places the toolbar in this
        // cell.
        _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // CreateNestedElements
        InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
        _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
      }
    }
            
    
    /// <summary>
    /// The toolbar reads DefaultSelected and Selected from the top perspective toolbar. That top
    /// toolbar must be initialized first, or dereferencing it throws a NullReferenceException.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement() {
      if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)) {
        // Both toolbars are assigned the same DefaultSelected and Selected values.
        // TranslatedTextFunction ignores the folder name and returns the folder label unchanged,
        // wrapped as a string value.
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
          Controller = this, 
          Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", 
          CssClass = "ToolBarPlaceHolder", 
          ParentElement = _tblMainTableTrRowBottomTdCell1, 
          DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, 
          Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, 
          ReleaseName = "Community", 
          TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
        };
        // The left side holds only the back link. The right side receives the activate,
        // deactivate, delete and close-popup buttons in that order, and that order of Add calls is
        // the order the collection keeps.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
        // CreateNestedElements
        InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
        // RightElements is created after the left side is filled but before any right-side button
        // initializer runs.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
        // CreateNestedElements
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
        // Each button initializer sets its field first, and the field is added immediately after,
        // so a skipped creation adds the existing button.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
        // CreateNestedElements
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
        // CreateNestedElements
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
        // CreateNestedElements
        InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
        // This hook runs last, after both sides are filled, so it receives the toolbar with all of
        // its elements attached.
        OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
      }
    }
            
  }
}
