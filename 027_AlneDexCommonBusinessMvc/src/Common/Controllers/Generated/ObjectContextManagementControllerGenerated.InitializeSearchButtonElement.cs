#pragma warning disable 1591
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Service;
    using Fenlalio.CommonLibrary.Service.Contracts;
    using Fenlalio.CommonLibrary.Service.Data;
    using Fenlalio.CommonLibrary.Translator.Generated;
    using Fenlalio.CommonLibrary.GlobalLists.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Framework;
    using Fenlalio.CommonLibrary.MvcBase.Framework.Helper;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Wizard.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Filter.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ResultData.Generated;
    
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        
        /// <summary>
        /// Builds the search button once, fills in its display text, attaches the AJAX search call
        /// and exposes it to the view under the key "btnSearchButton".
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing button,
            // including any triggers already attached, instead of adding a second click trigger.
            if ((_btnSearchButton == null))
            {
                // One wrapper instance serves as help text, tooltip title and visible text, so all
                // three show the same "Go" string.
                StringValueWrapper btnSearchButtonHelpText = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton
                                   ("CommonBusiness.Common.ObjectContextManagement.btnSearchButton")
                                   {
                                    Controller=this,
                                    Id="btnSearchButton",
                                    CssClass="btn btn-main btn-sm",
									HelpText=btnSearchButtonHelpText,
									Title=btnSearchButtonHelpText,
									Text=btnSearchButtonHelpText
                                   };
                // Runs only when the text is a format wrapper: each format value becomes an entry
                // with an empty VariableName and its value as StaticText, or an empty string when
                // it has none. For values "a" and an unset one, the list is [{VariableName:"",
                // StaticText:"a"}, {VariableName:"", StaticText:""}].
                if ((_btnSearchButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceStructureList = new List<object>();
                    StringFormatValueWrapper textWrapper = ((StringFormatValueWrapper)(_btnSearchButton.Text));
                    foreach (var activatorVariableWrapper in textWrapper.Values)
                    {
                        sentenceStructureList
                            .Add(new
                            {
                                VariableName = string.Empty,
                                StaticText = (activatorVariableWrapper.HasValue ? activatorVariableWrapper.Value : string.Empty),
                            });
                    }
                    // The entries are serialized as JSON in a form fit for an HTML attribute and
                    // stored as data-sentencevalues on the rendered button.
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStructureList);
                }
                // The click sends a GET request through AJAX to the AdvancedSearchAjax action and
                // blocks the form meanwhile. Model values are turned into strings now, at
                // initialization: a page number of 3 is sent as "3", enums go as their integer
                // value, and SearchExecuted goes as "True" or "False". The text boxes are reached
                // through lambdas and URI-encoded, so their fields are read when the argument is
                // resolved, not when it is built. displayAdvancedParams is a jQuery expression
                // sent unencoded and evaluated in the browser. orderParam casts
                // SearchCriteria.Value to the generated query model and throws if it is of another
                // type.
                _btnSearchButton
                    .OnClick
                    .Add(new MVCViewElementCallActionTrigger
                         {
                             AreaName = AREA_NAME,
                             ControllerName = "ObjectContextManagement",
                             ActionName = "AdvancedSearchAjax",
                             UseAjax = true,
                             BlockForm=true,
                             Method = System.Web.Mvc.HttpVerbs.Get,
                             Arguments = new MVCViewArgumentCollection
                                         (
                                             
                                                 new MVCViewArgument
                                                 {
                                                    Name = "perspective",
                                                    Value = new StringValueWrapper(((int)Model.CurrentPerspective).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "initAction",
                                                    Value = new StringValueWrapper(((int)Model.InitAction).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "allWords2Search",
                                                    Value = new MVCViewFormElementArgumentValue
                                                        {
                                                         Element = () => _txtAllWords2SearchAdvanced,
                                                         AddEncodeUri=true,
                                                        },
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "pageNumber",
                                                    Value = new StringValueWrapper(((int)Model.PageNumber).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "startIndex",
                                                    Value = new StringValueWrapper(((int)Model.StartIndex).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "endIndex",
                                                    Value = new StringValueWrapper(((int)Model.EndIndex).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "currentPagingStyle",
                                                    Value = new StringValueWrapper(((int)Model.CurrentPagingStyle).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "displayAdvancedParams",
                                                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},
                                                    AvoidEncode = true,
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "orderParam",
                                                    Value = new StringValueWrapper(((int)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "searchExecuted",
                                                    Value = new StringValueWrapper(((bool)Model.SearchExecuted).ToString()),
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "name",
                                                    Value = new MVCViewFormElementArgumentValue
                                                        {
                                                         Element = () => _txtName,
                                                         AddEncodeUri=true,
                                                        },
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "fieldName",
                                                    Value = new MVCViewFormElementArgumentValue
                                                        {
                                                         Element = () => _txtFieldName,
                                                         AddEncodeUri=true,
                                                        },
                                                 },
                                                 new MVCViewArgument
                                                 {
                                                    Name = "objectClassName",
                                                    Value = new MVCViewFormElementArgumentValue
                                                        {
                                                         Element = () => _txtObjectClassName,
                                                         AddEncodeUri=true,
                                                        },
                                                 }
                                         ),
                         });
                // Publishing into ViewData makes the button available to the view under the same
                // name as its Id.
                this.ViewData["btnSearchButton"]=_btnSearchButton;
                // The service-action key names the same controller and action as the click trigger
                // above and is passed together with the button.
                GetServiceActionConfiguration(new[] {"ObjectContextManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
        
        /// <summary>
        /// Builds the "(Back to simple search)" link once; clicking it toggles both the quick and
        /// the advanced search rows.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The guard stops the two toggle triggers from being added again on a repeat call,
            // which would toggle each row twice per click and leave it unchanged.
            if ((_lnkCollapseFields == null))
            {
                // As with the button, the same wrapper serves as help text, title and link text.
                StringValueWrapper lnkCollapseFieldsHelpText = new StringValueWrapper("(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink
                                     ("CommonBusiness.Common.ObjectContextManagement.lnkCollapseFields")
                                     {
                                      Controller=this,
                                      Id="lnkCollapseFields",
									  HelpText=lnkCollapseFieldsHelpText,
									  Title=lnkCollapseFieldsHelpText,
									  Text=lnkCollapseFieldsHelpText,
                                      OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                                     };
                // Same sentence-value mapping as for the search button: each format value becomes
                // an entry with an empty VariableName and its value, or an empty string, as
                // StaticText, stored as data-sentencevalues.
                if ((_lnkCollapseFields.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceStructureList = new List<object>();
                    StringFormatValueWrapper textWrapper = ((StringFormatValueWrapper)(_lnkCollapseFields.Text));
                    foreach (var activatorVariableWrapper in textWrapper.Values)
                    {
                        sentenceStructureList
                            .Add(new
                            {
                                VariableName = string.Empty,
                                StaticText = (activatorVariableWrapper.HasValue ? activatorVariableWrapper.Value : string.Empty),
                            });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStructureList);
                }
                // Clicking runs client-side toggleVisibility with the quick search row selector;
                // no server request is made.
                _lnkCollapseFields
                    .OnClick
                    .Add(new MVCViewElementJavascriptMethodCallTrigger
                         {
                             MethodName = "toggleVisibility",
                             Arguments = new MVCViewArgumentCollection
                                         (
                                             new MVCViewArgument
                                             {
                                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                                             }
                                         ),
                         });
                // A second toggle on the advanced row follows, so one click flips both rows; when
                // exactly one of them is visible, the click swaps which one is shown.
                _lnkCollapseFields
                    .OnClick
                    .Add(new MVCViewElementJavascriptMethodCallTrigger
                         {
                             MethodName = "toggleVisibility",
                             Arguments = new MVCViewArgumentCollection
                                         (
                                             new MVCViewArgument
                                             {
                                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                                             }
                                         ),
                         });
                // The key "toggleadvancedsearch" is also used for the advanced search link, so
                // both links are configured under one action name.
                GetServiceActionConfiguration(new[] {"toggleadvancedsearch"}, _lnkCollapseFields);
                // Unlike the button, this link is placed in ViewData only after the configuration
                // call.
                this.ViewData["lnkCollapseFields"]=_lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Mirrors the collapse link with a different Id, CSS class and text; its clicks toggle the
        /// same two rows, so this link and the collapse link each undo what the other did.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The guard keeps the triggers from being attached twice on a repeat call, which would
            // cancel each toggle out.
            if ((_lnkAdvancedSearch == null))
            {
                // The shared wrapper gives help text, title and link text the same "(Advanced
                // search)" string.
                StringValueWrapper lnkAdvancedSearchHelpText = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink
                                     ("CommonBusiness.Common.ObjectContextManagement.lnkAdvancedSearch")
                                     {
                                      Controller=this,
                                      Id="lnkAdvancedSearch",
                                      CssClass="AdvancedSearchText",
									  HelpText=lnkAdvancedSearchHelpText,
									  Title=lnkAdvancedSearchHelpText,
									  Text=lnkAdvancedSearchHelpText,
                                      OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                                     };
                // Same format-value mapping as the other elements: entries with an empty
                // VariableName and the value, or an empty string, as StaticText, serialized into
                // data-sentencevalues.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceStructureList = new List<object>();
                    StringFormatValueWrapper textWrapper = ((StringFormatValueWrapper)(_lnkAdvancedSearch.Text));
                    foreach (var activatorVariableWrapper in textWrapper.Values)
                    {
                        sentenceStructureList
                            .Add(new
                            {
                                VariableName = string.Empty,
                                StaticText = (activatorVariableWrapper.HasValue ? activatorVariableWrapper.Value : string.Empty),
                            });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStructureList);
                }
                // Toggles the quick search row first; the order of the two triggers matches the
                // collapse link.
                _lnkAdvancedSearch
                    .OnClick
                    .Add(new MVCViewElementJavascriptMethodCallTrigger
                         {
                             MethodName = "toggleVisibility",
                             Arguments = new MVCViewArgumentCollection
                                         (
                                             new MVCViewArgument
                                             {
                                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                                             }
                                         ),
                         });
                // Toggles the advanced row as well, so the same click shows one row and hides the
                // other when they start in opposite states.
                _lnkAdvancedSearch
                    .OnClick
                    .Add(new MVCViewElementJavascriptMethodCallTrigger
                         {
                             MethodName = "toggleVisibility",
                             Arguments = new MVCViewArgumentCollection
                                         (
                                             new MVCViewArgument
                                             {
                                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                                             }
                                         ),
                         });
                // Uses the shared "toggleadvancedsearch" key, the same one as the collapse link.
                GetServiceActionConfiguration(new[] {"toggleadvancedsearch"}, _lnkAdvancedSearch);
                // Exposes the link to the view under the key "lnkAdvancedSearch".
                this.ViewData["lnkAdvancedSearch"]=_lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Builds the first separator row of the form table with one cell; it is linked to the form
        /// table through ParentElement and is not put into ViewData.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The guard also keeps the cell from being added to the row's collection a second
            // time.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                // ParentElement takes whatever the form table field holds at this moment, so the
                // form table should already be initialized or the row is left with a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                                                                         {
                                                                          Controller=this,
                                                                          Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                                                                          ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm,
                                                                         };
                // The collection must exist before the add below; the field is already assigned,
                // so the cell initializer can use this row as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer does nothing if the cell field is already set, so a cell
                // built earlier is reused, not replaced.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the cell field after initialization; adding before the call would put a
                // null entry into the collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single separator cell, styled by the FormSeparator CSS class, and points it
        /// back at its row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Only the first call creates the cell; later calls leave the existing instance as it
            // is.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                // The parent row is read from its field, which is set before this method is called
                // from the row initializer; called on its own first, the parent would be null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                                                                                {
                                                                                 Controller=this,
                                                                                 Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                                                                                 CssClass="FormSeparator",
                                                                                 ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                                                                                };
            }
        }
        
        /// <summary>
        /// Builds the form's title row in the same pattern as the separator row: create the row,
        /// attach it to the form table, then initialize and add its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Skipped when the title row exists, so its cell is added only once.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                // As with the separator row, the parent comes from the form table field as it
                // stands now.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                                                                   {
                                                                    Controller=this,
                                                                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                                                                    ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm,
                                                                   };
                // A fresh collection receives the title cell; the row field is assigned first so
                // the cell initializer can reference it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Sets up the title cell field that the next line adds.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // The add must follow the initializer call, since it reads the cell field that the
                // call fills in.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
    }
}
#pragma warning restore 1591
