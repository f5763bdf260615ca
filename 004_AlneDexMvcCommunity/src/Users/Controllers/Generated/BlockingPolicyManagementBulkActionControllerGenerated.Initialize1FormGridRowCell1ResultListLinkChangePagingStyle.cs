/*
 * Lazily builds part of the view element tree for the blocking-policy bulk-action page: the
 * change-paging-style link in the result grid, a separator row in the form, and the bottom row
 * with its button toolbar. Each Initialize method creates its element only while the backing field
 * is null, and sets Controller and ParentElement by reading the parent's field at that moment.
 * Container methods assign their own field first, then create the child collection, call the child
 * initializer and add the child field. The bottom toolbar copies its selection from the top
 * perspective-folders toolbar, so that toolbar must already exist.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Security;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Users.Models;



namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase <BlockingPolicyManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls do nothing, so the link, its trigger and the
            // model values copied into it are fixed by the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle =
                    new MVCViewLink("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                        IsVisible =
                            new DelegateValueWrapper<bool?>(
                        () =>
                                {
                        // Visibility is wrapped in a delegate and read when needed; as written it
                        // always yields true.
                        var visible = true;
                        return new bool?(visible);
                                
                }),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                        HelpText = new StringValueWrapper("Change paging style"),
                        Title = new StringValueWrapper("Change paging style"),
                        Text = new StringValueWrapper("Change paging style"),
                        OpenInNewWindow =
                           new DelegateValueWrapper<bool>(
                        () =>
                                {
                        // Same delegate pattern as visibility; the link never opens in a new
                        // window.
                        var openInNewWindow = false;
                        return openInNewWindow;
                                
                })
                    };
            
                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // value into an object with an empty RuleName and the value's text as RuleValue,
                // or an empty string when the value has none, and stores the JSON list in the
                // data-sentencevalues attribute. For example, two values "A" and an empty wrapper
                // give two entries with RuleValue "A" and "".
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper links2openSentence)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in links2openSentence.Values)
                    {
                        sentenceValues.Add(new 
                        {
                            RuleName = string.Empty,
                            RuleValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking posts by Ajax to BlockingPolicyManagementBulkAction.ChangePagingStyle
                // and blocks the form while waiting. The arguments come from three sources. Model
                // values are turned into strings now, so they keep the model state of this first
                // initialization. Form-element arguments hold a lambda, so the element field is
                // looked up only when the lambda runs. displayAdvancedParams is a literal jQuery
                // expression passed without encoding, so the browser computes whether the advanced
                // search row is visible. Model.SearchCriteria must hold a value here, since .Value
                // is read directly.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BlockingPolicyManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        
        
                Arguments = 
                    new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                                {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                        new MVCViewArgument()
                                {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                        new MVCViewArgument()
                                {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtAllWords2SearchAdvanced,
                    }},
                        new MVCViewArgument()
                                {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                        new MVCViewArgument()
                                {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                        new MVCViewArgument()
                                {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                        new MVCViewArgument()
                                {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                        new MVCViewArgument()
                                {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true
                                }, AvoidEncode = true
                        },
                        new MVCViewArgument()
                                {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                        new MVCViewArgument()
                                {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                        new MVCViewArgument()
                                {Name = "policyName", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtPolicyName,
                    }},
                        new MVCViewArgument()
                                {Name = "company", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _hdnCompanyHidden,
                    }},
                        new MVCViewArgument()
                                {Name = "companyText", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtCompanyText,
                    }},
                        new MVCViewArgument()
                                {Name = "state", Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selState,
                    }}
                    },

                    });
                
                // The configuration key names the same controller and action that the click
                // trigger posts to, and is applied to this link after the trigger has been added.
                GetServiceActionConfiguration(new string[]
                {
                    "BlockingPolicyManagementBulkAction.ChangePagingStyle"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row field is assigned before the cell initializer runs, because the cell
                // reads this field as its ParentElement; swapping the steps would leave the cell
                // with a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",

                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    };

                // The Cells collection must exist before the Add below, and the child initializer
                // has to run first so the cell field is not null when added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = 
                    new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // This is a leaf cell with no child collection; the FormSeparator class is the
                // only thing that sets it apart.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                    };
            }
        }

        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                // This follows the same order as the separator row: the row field is set, then
                // Cells is created, then the cell is built and added.
                _tblMainTableTrRowBottom =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom",

                        ParentElement = _tblMainTable,
                    };

                _tblMainTableTrRowBottom.Cells = 
                    new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // The cell is assigned before its toolbar child is built, so the toolbar's
                // ParentElement refers to this cell.
                _tblMainTableTrRowBottomTdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1",

                        ParentElement = _tblMainTableTrRowBottom,
                    };

                // The child collection is untyped beyond MVCViewElement, so the toolbar widget can
                // be added to it directly.
                _tblMainTableTrRowBottomTdCell1.ChildElements = 
                    new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // DefaultSelected and Selected are copied from the top toolbar field when this
                // runs. If the top toolbar is still null, this throws a NullReferenceException. If
                // it is set, both toolbars start with the same selection. The translation function
                // ignores the folder name and returns the label unchanged, for example ("X",
                // "Inbox") gives "Inbox".
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv =
                    new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                        CssClass = "ToolBarPlaceHolder",
                        ParentElement = _tblMainTableTrRowBottomTdCell1,

                        DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                        Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                        ReleaseName = "Community",
                        TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                    };

                // Each element is built by its initializer immediately before it is added. The
                // order of the Add calls is the order of the elements in each collection: Back on
                // the left; Activate, Deactivate and ClosePopUp on the right.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = 
                    new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);

                // Right-side collection, filled in the order Activate, Deactivate, ClosePopUp.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = 
                    new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The hook runs last, after both collections are filled, so it receives the
                // complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
