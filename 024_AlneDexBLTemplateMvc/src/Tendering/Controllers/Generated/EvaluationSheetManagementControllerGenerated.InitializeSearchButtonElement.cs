/*
 * Lazily builds four view elements for the evaluation sheet management page: a search button that
 * sends the page's state and filter fields to an AJAX search action, two links that toggle the
 * quick and advanced search panels, and a separator row in the form table. Each initializer does
 * its work only when its backing field is still null, so later calls reuse the first instance
 * unchanged. The button and both links are bound to this controller, stored in ViewData under
 * their ids and passed with an action key to GetServiceActionConfiguration. The separator row
 * instead attaches to the form table and gets its single cell from a separate initializer.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.ModalWindow;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Controller class containing the configuration for EvaluationSheetManagement page.
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel>
    {
        /// <summary>
        /// Initializes the search button element.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null guard makes the method idempotent. A second call leaves the cached button
            // as it is and adds no second OnClick trigger, so a click never fires the search
            // twice.
            if (this._btnSearchButton == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Go" caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper llRadical = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EvaluationSheetManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = llRadical,
                    Title = llRadical,
                    Text = llRadical
                };

                // This branch only runs when Text holds a StringFormatValueWrapper. Each entry of
                // its Values becomes an object with an empty key, and an entry without a value is
                // sent as an empty string. For example, values "A" and an unset one produce
                // [{key:"",value:"A"},{key:"",value:""}].
                if (this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var format = this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var strValueWrapper in format.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = strValueWrapper.HasValue ? strValueWrapper.Value : string.Empty
                        });
                    }
                    // The pair list is serialized by the HTML-attribute JSON helper and stored in
                    // the data-sentencevalues attribute of the rendered button.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // A click issues an AJAX GET to AdvancedSearchAjax on the
                // EvaluationSheetManagement controller in AREA_NAME, with BlockForm set. The
                // arguments below go in this fixed order. The form-field arguments
                // (allWords2Search, uniqueIdentifier, name and both create dates) use delegates
                // that read the text box and date fields only when invoked. Those fields may
                // therefore still be null at this point, and their values are URI-encoded.
                this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSheetManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // Model values are turned into strings here, when the button is first
                            // built, not when it is clicked. Because the button is cached, later
                            // changes to perspective, paging, ordering or searchExecuted are not
                            // reflected unless the field is reset. Model, SearchCriteria.Value and
                            // each property that has ToString called on it are dereferenced, so
                            // they must be available. The displayAdvancedParams value is a literal
                            // jQuery visibility test of #trAdvancedSearchParams, and both encoding
                            // and comma handling are switched off so it passes through as written.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtAllWords2SearchAdvanced,
                                AddEncodeUri = true
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "uniqueIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtUniqueIdentifier,
                                AddEncodeUri = true
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "name",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtName,
                                AddEncodeUri = true
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "createDateFrom",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._dtmbCreateDateFrom,
                                AddEncodeUri = true
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "createDateTo",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => this._dtmbCreateDateTo,
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // The ViewData key equals the element Id, which lets the view find the button by
                // "btnSearchButton".
                this.ViewData["btnSearchButton"] = _btnSearchButton;
                // The action key names the same controller and action as the click trigger above.
                // Here ViewData is filled before this call, while the two link initializers call
                // it first and store in ViewData afterwards.
                this.GetServiceActionConfiguration(new[] { "EvaluationSheetManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Initializes the collapse fields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // This uses the same lazy pattern as the search button. Once created, the link keeps
            // its two toggle triggers and is not rebuilt on later calls.
            if (this._lnkCollapseFields == null)
            {
                // One wrapper supplies the help text, title and visible text of the "(Back to
                // simple search)" link.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper llRadical = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that returns false on every evaluation, so the
                // link never opens a new window.
                this._lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = llRadical,
                    Title = llRadical,
                    Text = llRadical,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };
                // This is the same conversion of StringFormatValueWrapper values into key/value
                // pairs as for the search button. Unset values become empty strings, and the
                // result goes into data-sentencevalues.
                if (this._lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var format = this._lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var strValueWrapper in format.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = strValueWrapper.HasValue ? strValueWrapper.Value : string.Empty
                        });
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // A click runs two toggleVisibility calls in the order they are added here. The
                // first targets the quick search row selector and the second the advanced search
                // row, so one click acts on both panels.
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The selector is passed as a literal argument value, so it reaches
                            // the JavaScript call as the fixed string "#trQuickSearchParams".
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });
                // This second trigger must stay paired with the first. Removing either one makes
                // the link change only one of the two panels.
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });
                // The key "toggleadvancedsearch" is shared with the advanced search link, so both
                // toggle links are configured under the same action key.
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                this.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Initializes the advanced search element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // This is the same lazy guard. The advanced search link is built once and then reused
            // with its triggers intact.
            if (this._lnkAdvancedSearch == null)
            {
                // A shared wrapper carries the "(Advanced search)" caption for help text, title
                // and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper llRadical = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");
                // This link differs from the collapse link only in its id, caption and the
                // AdvancedSearchText CSS class. Its behavior is otherwise identical.
                this._lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = llRadical,
                    Title = llRadical,
                    Text = llRadical,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };
                // Format values, if present, are flattened into empty-key pairs just as for the
                // other two elements. Missing values become empty strings.
                if (this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var format = this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var strValueWrapper in format.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = strValueWrapper.HasValue ? strValueWrapper.Value : string.Empty
                        });
                    }
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The trigger pair is identical to the collapse link's, in the same order: quick
                // search row first, then the advanced search row.
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });
                // The advanced search row is toggled second, after the quick search row, matching
                // the order used by the collapse link.
                this._lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });
                // Configuration runs under the shared "toggleadvancedsearch" key before the link
                // is stored in ViewData as "lnkAdvancedSearch".
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form form separator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The separator row is created once. Unlike the other three elements it is not put in
            // ViewData, and it gets no action configuration.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement reads the form table field at this moment. The form table
                // therefore has to be initialized before this row, otherwise the row keeps a null
                // parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the cell is added below. Otherwise
                // Cells.Add would be called on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer is expected to fill the cell field that the next line
                // reads. Calling it first ensures the row receives the built cell rather than an
                // unset field.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Whatever the cell field holds after initialization is added as the row's only
                // cell. Because this whole block runs once, the cell is not added twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
    }
}
