/*
 * These methods build, on first call only, parts of the view-element tree for the AdType bulk
 * action page: the "Change paging style" link in the result list grid, a form separator row with
 * its cell, and the bottom row whose cell holds a toolbar of buttons. Each method checks its
 * backing field for null, creates the element, and stores it, so later calls reuse the first
 * instance. A parent initializer creates its child collection, calls the child's initializer, and
 * then adds the child field, so that order must hold or a null would be added. Several elements
 * read fields built by other initializers, such as the result list grid, the form table, the main
 * table and the top perspective-folders toolbar, so those must be built first.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
  /// <summary>
  /// Presentation controller generated code. This controller is responsible for displaying a bulk action page for instances of AdType.
  /// </summary>
  public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
  {
    /// <summary>
    /// Instantiates GUI element Change paging style, taking into account GUIConfiguration 
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
    {
      // The null check makes this method safe to call more than once; any properties changed after
      // the first build are kept.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
      {
        // A single wrapper instance is shared by HelpText, Title and Text, so all three show the
        // same string.
        var title=new StringValueWrapper(@"Change paging style");
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
          IsVisible = new DelegateValueWrapper<bool?>(() => true),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
          HelpText = title,
          Title = title,
          Text = title,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        // This branch runs only when Text is a StringFormatValueWrapper; it then copies the format
        // tokens into a data-sentencevalues HTML attribute.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
        {
          var translatedTokensList = new List<object>();
          var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
          foreach (var token in stringFormatValueWrapper.Values)
          {
            // Each token becomes an object with an empty DisplayText and its value, or an empty
            // string when it has none; for example, tokens "3" and no value give [{DisplayText:"",
            // DisplayValue:"3"}, {DisplayText:"", DisplayValue:""}].
            translatedTokensList.Add(new { DisplayText = string.Empty, DisplayValue = (token.HasValue ? token.Value : string.Empty) });
          }
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translatedTokensList);
        }
        
        // The click trigger posts by Ajax to the ChangePagingStyle action in this area and blocks
        // the form while the request runs.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
          new MVCViewElementCallActionTrigger()
          {
            AreaName = AREA_NAME,
            ControllerName = "AdTypeManagementBulkAction",
            ActionName = "ChangePagingStyle",
            UseAjax = true,
            BlockForm = true,
            Method = System.Web.Mvc.HttpVerbs.Post,
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
              new MVCViewArgument()
              {
                // Model-based arguments are converted to strings here, when the link is built, so
                // later changes to the model do not reach the request. Form-element arguments use
                // lambdas, so the fields are read only when the lambda runs and may still be unset
                // now. displayAdvancedParams is a literal jQuery visibility check sent without
                // encoding. orderParam reads Model.SearchCriteria.Value, so SearchCriteria must
                // hold a value at this point.
                Name = "perspective",
                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
              },
              new MVCViewArgument()
              {
                Name = "initAction",
                Value = new StringValueWrapper(Model.InitAction.ToString())
              },
              new MVCViewArgument()
              {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _txtAllWords2SearchAdvanced
                }
              },
              new MVCViewArgument()
              {
                Name = "pageNumber",
                Value = new StringValueWrapper(Model.PageNumber.ToString())
              },
              new MVCViewArgument()
              {
                Name = "startIndex",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
              },
              new MVCViewArgument()
              {
                Name = "endIndex",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
              },
              new MVCViewArgument()
              {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
              },
              new MVCViewArgument()
              {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true },
                AvoidEncode = true
              },
              new MVCViewArgument()
              {
                Name = "orderParam",
                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
              },
              new MVCViewArgument()
              {
                Name = "searchExecuted",
                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
              },
              new MVCViewArgument()
              {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _txtName
                }
              },
              new MVCViewArgument()
              {
                Name = "format",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _selFormat
                }
              },
              new MVCViewArgument()
              {
                Name = "displayTextOnly",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _rdbgDisplayTextOnly
                }
              }
            }),
          }
        );
        
        // This call comes last, once the link and its trigger exist, and passes the key
        // "AdTypeManagementBulkAction.ChangePagingStyle" along with the link.
        GetServiceActionConfiguration(new List<string>() { "AdTypeManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
      }
    }
    
    /// <summary>
    /// Instantiates GUI element Form Separator #2, taking into account GUIConfiguration 
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
    {
      // Builds the separator row only once, under the form table.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
          ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm
        };
        // The Cells collection must be created before the Add below, which would otherwise run on
        // a null collection.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells=new MVCViewTableCellCollection();
        
        // The cell is initialized first so that its field is set when it is added to the row.
        InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
      }
    }
    
    /// <summary>
    /// Instantiates GUI element Form Separator #2 element cell, taking into account GUIConfiguration 
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
      {
        // The separator cell has only a CSS class and no child elements; its look comes from the
        // "FormSeparator" class.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
          CssClass = "FormSeparator",
          ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
        };
      }
    }
    
    /// <summary>
    /// Instantiates GUI element bottom row, taking into account GUIConfiguration 
    /// </summary>
    public virtual void InitializeMainTableRowBottomElement()
    {
      if (_tblMainTableTrRowBottom == null)
      {
        // The bottom row hangs off the main table, so _tblMainTable should already be built.
        _tblMainTableTrRowBottom = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom",
          ParentElement=_tblMainTable
        };
        // An empty cell collection is set before the single cell is added.
        _tblMainTableTrRowBottom.Cells=new MVCViewTableCellCollection();
        
        InitializeMainTableRowBottomCell1Element();
        _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
      }
    }
    
    /// <summary>
    /// Instantiates GUI element bottom row cell, taking into account GUIConfiguration 
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1Element()
    {
      if (_tblMainTableTrRowBottomTdCell1 == null)
      {
        _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1",
          ParentElement=_tblMainTableTrRowBottom
        };
        // ChildElements is created before the toolbar is added to it.
        _tblMainTableTrRowBottomTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
        
        // Builds the toolbar before adding its field, so the collection never receives a null.
        InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
        _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
      }
    }
    
    /// <summary>
    /// Instantiates GUI element div holding bottom button, taking into account GUIConfiguration 
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
      {
        // The toolbar takes DefaultSelected and Selected from the top perspective-folders toolbar,
        // which must already exist or this throws a NullReferenceException. TranslatedTextFunction
        // ignores the folder name and returns the label unchanged as the displayed text.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
          CssClass = "ToolBarPlaceHolder",
          ParentElement=_tblMainTableTrRowBottomTdCell1,
          DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
          Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
          ReleaseName = "Community",
          TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
        };
        // The left side holds only the Back button, added for every user with no role check.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements=new MVCViewElementCollection();
        InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
        

        // The right collection is always created, so it stays empty when the user has none of the
        // roles below.
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements=new MVCViewElementCollection();
        // The Edit role controls both Activate and Deactivate, through two separate checks of the
        // same role.
        if (IsInRole("Community.AdType.Edit"))
        {
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
        }
        if (IsInRole("Community.AdType.Edit"))
        {
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
        }
        // Delete appears only for users in the Delete role.
        if (IsInRole("Community.AdType.Delete"))
        {
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
        }
        // The Close button is tied to the Display role, not to Edit or Delete.
        if (IsInRole("Community.AdType.Display"))
        {
        InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
        }
        // The hook runs after all buttons are added, so it sees the final left and right sets; it
        // runs once, on the first build.
        OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
      }
    }
  }
}
