/*
 * Builds the view elements of a companies management screen on demand and binds them to this
 * controller. The elements are a search button that sends an AJAX GET to AdvancedSearchAjax, two
 * links that call toggleVisibility on the quick and advanced search rows, and two form rows that
 * each hold one cell. Every Initialize method fills its backing field only while that field is
 * null, so later calls keep the first instance and its triggers. The button and the two links are
 * stored in ViewData under their Id and passed to GetServiceActionConfiguration with a key:
 * "CompaniesManagement.AdvancedSearchAjax" for the button and "toggleadvancedsearch" for both
 * links. Row methods set their own field before running their cell method, and each row copies the
 * form table field into ParentElement when it is built, so that table should exist first.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Config;
    using System.Security;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Search;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Client;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.CommonLibrary.Logging.Common;
    using AlneDex.Mvc.Community.Companies.Models;
    
    
    /// <summary>
    /// class <c>CompaniesManagementControllerGenerated</c> that is the base presentation layer class for componentCompanies.
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        #region Element Initializing
        /// <summary>
        /// Initiates an instance of element <c>btnSearchButton</c>
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            #region Add your code before[NameSearchButtonElementInstantiation]!
            #endregion Add your code before[NameSearchButtonElementInstantiation]!
            // The null check makes this method idempotent. A second call builds no new button,
            // adds no duplicate OnClick trigger and repeats neither the ViewData step nor the
            // configuration step. Every value read from Model below is therefore fixed at the
            // first call.
            if ((this._btnSearchButton == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption all read "Go" from the same object.
                StringValueWrapper keyPropertyValue = new StringValueWrapper("Go");
                // The constructor argument follows the pattern
                // Community.Companies.CompaniesManagement plus the element Id, the same shape the
                // two links below use. Setting Controller to this ties the button to this
                // controller instance.
                _btnSearchButton = new MVCViewButton("Community.Companies.CompaniesManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = ((IValueWrapper<string>)(keyPropertyValue)),
                    Title = ((IValueWrapper<string>)(keyPropertyValue)),
                    Text = ((IValueWrapper<string>)(keyPropertyValue)),
                };
                // Code for property 'Text' can go on the external partial class.
                if ((_btnSearchButton.Text is StringFormatValueWrapper))
                {
                    // This block runs only when Text holds a StringFormatValueWrapper. The list
                    // collects one anonymous entry per format value, in the order Values yields
                    // them.
                    List<object> argument = new List<object>();
                    // The as-cast cannot return null here, because the is-check above has already
                    // matched the type.
                    StringFormatValueWrapper formatValueWrapper = ((_btnSearchButton.Text) as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> key in formatValueWrapper.Values)
                    {
                        // Each entry has an empty key. A value without HasValue becomes an empty
                        // string instead of being skipped, so positions stay aligned with the
                        // format values. For example, Values holding "5" and then an unset wrapper
                        // give two entries, with values "5" and "".
                        argument.Add(new { key = string.Empty, value = (key.HasValue ? key.Value : string.Empty) });
                    }
                    // JsonHelper serializes the list into the data-sentencevalues HTML attribute,
                    // replacing any earlier attribute with that name.
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argument);
                }
                // Adding new onClick : MVCViewElementTrigger to btnSearchButton
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompaniesManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        // Arguments wrapped in StringValueWrapper are turned into
                                        // strings with ToString at build time, so a later change
                                        // to Model is not seen unless the button is rebuilt. Model
                                        // and Model.SearchCriteria.Value must be non-null here, or
                                        // building the button throws NullReferenceException.
                                        // Form-element arguments hold lambdas that read fields
                                        // such as _txtVAT or _selCountry only when evaluated, so
                                        // those elements may be built after the button. The
                                        // displayAdvancedParams literal reports whether
                                        // #trAdvancedSearchParams is visible and is neither
                                        // encoded nor comma-handled.
                                        Name = "perspective",
                                        Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()),
                                    },
                                new MVCViewArgument() {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(base.Model.InitAction.ToString()),
                                    },
                                new MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._txtAllWords2SearchAdvanced,
                                        AddEncodeUri = true
                                    }
                                },
                                new MVCViewArgument() {
                                        Name = "pageNumber",
                                        Value = new StringValueWrapper(base.Model.PageNumber.ToString()),
                                    },
                                new MVCViewArgument() {
                                        Name = "startIndex",
                                        Value = new StringValueWrapper(base.Model.StartIndex.ToString()),
                                    },
                                new MVCViewArgument() {
                                        Name = "endIndex",
                                        Value = new StringValueWrapper(base.Model.EndIndex.ToString()),
                                    },
                                new MVCViewArgument() {
                                        Name = "currentPagingStyle",
                                        Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()),
                                    },
                                new MVCViewArgument(){
                                                Name = "displayAdvancedParams",
                                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                        {
                                                            AvoidCommas = true
                                                        },
                                                AvoidEncode = true
                                },
                                new MVCViewArgument(){
                                                Name = "orderParam",
                                                Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                                },
                                new MVCViewArgument(){
                                                Name = "searchExecuted",
                                                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                                },
                                new MVCViewArgument(){
                                                Name = "createDateFrom",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._dtmbCreateDateFrom,
                                                            AddEncodeUri = true
                                                        }
                                },
                                new MVCViewArgument(){
                                                Name = "createDateTo",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._dtmbCreateDateTo,
                                                            AddEncodeUri = true
                                                        }
                                },
                                new MVCViewArgument(){
                                                Name = "country",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._selCountry,
                                                            AddEncodeUri = true
                                                        }
                                },
                                new MVCViewArgument(){
                                                Name = "vAT",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._txtVAT,
                                                            AddEncodeUri = true
                                                        }
                                },
                                new MVCViewArgument(){
                                                Name = "creationType",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._selCreationType,
                                                            AddEncodeUri = true
                                                        }
                                },}),
                });
                // Adding element to controller ViewData
                ViewData["btnSearchButton"] = this._btnSearchButton;
                // Loading Service Action configuration for: btnSearchButton
                base.GetServiceActionConfiguration(new[] {
                            "CompaniesManagement.AdvancedSearchAjax"}, this._btnSearchButton);
                #region Add your code before[NameSearchButtonElementInstantiation]!
                #endregion Add your code before[NameSearchButtonElementInstantiation]!
            }
        }

        /// <summary>
        /// Initiates an instance of element <c>lnkCollapseFields</c>
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            #region Add your code before[NameCollapseFieldsElementInstantiation]!
            #endregion Add your code before[NameCollapseFieldsElementInstantiation]!
            // Creating Link element for MVCViewElement
            if ((this._lnkCollapseFields == null))
            {
                // As with the button, one wrapper feeds HelpText, Title and Text, so the link
                // shows "(Back to simple search)" in all three.
                StringValueWrapper keyPropertyValue = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate wrapper that returns false whenever it is read.
                // Unlike lnkAdvancedSearch, this link sets no CssClass.
                _lnkCollapseFields = new MVCViewLink("Community.Companies.CompaniesManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = ((IValueWrapper<string>)(keyPropertyValue)),
                    Title = ((IValueWrapper<string>)(keyPropertyValue)),
                    Text = ((IValueWrapper<string>)(keyPropertyValue)),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Code for property 'Text' can go on the external partial class.
                if ((_lnkCollapseFields.Text is StringFormatValueWrapper))
                {
                    // This is the same format-value handling as the search button: one entry per
                    // value, an empty key, and an empty string for any value without HasValue.
                    List<object> argument = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = ((_lnkCollapseFields.Text) as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> key in formatValueWrapper.Values)
                    {
                        // Unset values keep their slot as empty strings, so the entry count always
                        // equals the number of format values.
                        argument.Add(new { key = string.Empty, value = (key.HasValue ? key.Value : string.Empty) });
                    }
                    // The list is stored under data-sentencevalues, replacing any earlier
                    // attribute with that name.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argument);
                }
                // Adding new onClick : MveViewElementTrigger to _lnkCollapseFields
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                                                        MethodName = "toggleVisibility",
                                                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                   new MVCViewArgument() {
                                                                           // Two toggleVisibility triggers are added, first for
                                                                           // #trQuickSearchParams and then for
                                                                           // #trAdvancedSearchParams. lnkAdvancedSearch adds
                                                                           // the identical pair in the same order, so both
                                                                           // links make the same client call on the same two
                                                                           // rows.
                                                                           Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                                                                       },}),
                                                    });
                // Adding new onClick : MveViewElementTrigger to _lnkCollapseFields
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                                                        MethodName = "toggleVisibility",
                                                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                   new MVCViewArgument() {
                                                                           // The selector is passed as a literal string.
                                                                           // Removing either trigger leaves one of the two rows
                                                                           // untouched when the link is clicked.
                                                                           Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                                                                       },}),
                                                    });
                // Loading Service Action configuration for: lnkCollapseFields
                base.GetServiceActionConfiguration(new[] {
                            "toggleadvancedsearch"}, this._lnkCollapseFields);
                // Adding element to controller ViewData
                ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
                #region Add your code before[NameCollapseFieldsElementInstantiation]!
                #endregion Add your code before[NameCollapseFieldsElementInstantiation]!
            }
        }

        /// <summary>
        /// Initiates an instance of element <c>lnkAdvancedSearch</c>
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            #region Add your code before[NameAdvancedSearchElementInstantiation]!
            #endregion Add your code before[NameAdvancedSearchElementInstantiation]!
            // Creating Link element for MVCViewElement
            if ((this._lnkAdvancedSearch == null))
            {
                // One wrapper is shared by HelpText, Title and Text, as in the other two elements.
                StringValueWrapper keyPropertyValue = new StringValueWrapper("(Advanced search)");
                // This link carries CssClass "AdvancedSearchText". It gets the same service action
                // key, "toggleadvancedsearch", as lnkCollapseFields, so both links receive the
                // same configuration.
                _lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompaniesManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = ((IValueWrapper<string>)(keyPropertyValue)),
                    Title = ((IValueWrapper<string>)(keyPropertyValue)),
                    Text = ((IValueWrapper<string>)(keyPropertyValue)),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Code for property 'Text' can go on the external partial class.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    // This is the same format-value list as above. The code is repeated for each
                    // element, so a change to one copy does not reach the others.
                    List<object> argument = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = ((_lnkAdvancedSearch.Text) as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> key in formatValueWrapper.Values)
                    {
                        // An empty key is paired with either the value or an empty string when
                        // HasValue is false.
                        argument.Add(new { key = string.Empty, value = (key.HasValue ? key.Value : string.Empty) });
                    }
                    // The serialized list goes into data-sentencevalues on this link only.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argument);
                }
                // Adding new onClick : MveViewElementTrigger to _lnkAdvancedSearch
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                                                        MethodName = "toggleVisibility",
                                                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                   new MVCViewArgument() {
                                                                           // This is the first of the two toggle triggers; its
                                                                           // selector and order match lnkCollapseFields.
                                                                           Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                                                                       },}),
                                                    });
                // Adding new onClick : MveViewElementTrigger to _lnkAdvancedSearch
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                                                        MethodName = "toggleVisibility",
                                                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                   new MVCViewArgument() {
                                                                           // This second trigger targets the advanced
                                                                           // parameters row, the same row the search button's
                                                                           // displayAdvancedParams argument inspects.
                                                                           Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                                                                       },}),
                                                    });
                // Loading Service Action configuration for: lnkAdvancedSearch
                base.GetServiceActionConfiguration(new[] {
                            "toggleadvancedsearch"}, this._lnkAdvancedSearch);
                // Adding element to controller ViewData
                ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
                #region Add your code before[NameAdvancedSearchElementInstantiation]!
                #endregion Add your code before[NameAdvancedSearchElementInstantiation]!
            }
        }

        /// <summary>
        /// Initiates an instance of element <c>tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1</c>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            #region Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1ElementInstantiation]!
            #endregion Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1ElementInstantiation]!
            // The row is created only while the field is null. On later calls it keeps its
            // existing Cells, and no cell is added twice.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                // No key is passed to the constructor, unlike the button and the links.
                // ParentElement copies the current value of
                // _tblMainTableTrRowMiddleTdCell1TblForm, so if that table has not been built yet,
                // the row's parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Cells gets a fresh collection here, so the row starts empty and ends with
                // exactly the one cell added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // This call runs after the row field is set because the cell reads that field for
                // its ParentElement. Calling it earlier would give the cell a null parent.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Add uses whatever the cell field holds. If the cell method had already run on
                // its own, that earlier cell instance is the one added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
                #region Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1ElementInstantiation]!
                #endregion Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1ElementInstantiation]!
            }
        }
        /// <summary>
        /// This method can be called on its own. If it runs before the row initializer, the cell
        /// gets a null ParentElement, and the row initializer will not rebuild the cell because the
        /// field is then non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            #region Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1Cell1ElementInstantiation]!
            #endregion Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1Cell1ElementInstantiation]!
            // The null check keeps one separator cell per controller instance.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                // CssClass "FormSeparator" is the cell's only styling. The cell is not put into
                // ViewData, so it reaches the view only through its row's Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
                #region Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1Cell1ElementInstantiation]!
                #endregion Add your code before[NameMainTableRowMiddleCell1FormFormSeparator1Cell1ElementInstantiation]!
            }
        }

        /// <summary>
        /// Initiates an instance of element <c>tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow</c>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            #region Add your code before[NameMainTableRowMiddleCell1FormTitleRowElementInstantiation]!
            #endregion Add your code before[NameMainTableRowMiddleCell1FormTitleRowElementInstantiation]!
            // This follows the same pattern as the separator row: build the row once, set the
            // field, then build and attach its single cell.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                // ParentElement is again read from the form table field at this moment, so that
                // table should already be initialized.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // A fresh collection is assigned, so the title row ends with one cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell method must leave
                // _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 set. It runs after the
                // row field is assigned, so that field is already available to the cell.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // If the cell field were still null at this point, Add would receive null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
                #region Add your code before[NameMainTableRowMiddleCell1FormTitleRowElementInstantiation]!
                #endregion Add your code before[NameMainTableRowMiddleCell1FormTitleRowElementInstantiation]!
            }
        }
        #endregion Element Init;
    }
}
