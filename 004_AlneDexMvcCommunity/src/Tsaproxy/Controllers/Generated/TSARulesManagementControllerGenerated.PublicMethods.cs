/*
 * Lazily builds the view elements for the rules management search page and publishes them to the
 * view. Every initializer first checks whether its backing field is still null, so only the first
 * call creates and configures the element and later calls do nothing. The search button gets an
 * AJAX GET trigger to AdvancedSearchAjax. Its arguments mix model values that are turned into
 * strings at build time with form fields that are read through delegates. The two links each
 * attach the same pair of toggleVisibility calls on the quick and advanced search rows. The table
 * initializers assign the row field before building its cell, so the cell can point back to its
 * parent row.
 */
#region Using directives

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;

#endregion Using directives

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    ///     Base controller for TSARulesManagement.
    /// </summary>
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<Models.TSARulesManagementModel>
    {
        #region Public Methods

        /// <summary>
        ///     Sets the "btnSearchButton" properties.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Only the first call builds the button. Model values are converted to strings below,
            // so they freeze at that moment: a PageNumber of 2 at the first call stays "2" in the
            // trigger even if the model later moves to page 5.
            if (this._btnSearchButton == null)
            {
                this._btnSearchButton = new MVCViewButton("Community.Tsaproxy.TSARulesManagement.btnSearchButton");
                this._btnSearchButton.Controller = this;
                this._btnSearchButton.Id = "btnSearchButton";
                this._btnSearchButton.CssClass = "btn btn-main btn-sm";

                {
                    // One wrapper instance is shared by the help text, title and text, so all
                    // three show the same string.
                    StringValueWrapper resourceValueWrapper = new StringValueWrapper("Go");
                    this._btnSearchButton.HelpText = resourceValueWrapper;
                    this._btnSearchButton.Title = resourceValueWrapper;
                    this._btnSearchButton.Text = resourceValueWrapper;

                    // Sentence values are written only when the text is a format wrapper. Each
                    // inner value becomes an entry with an empty NestedPrefix, and any value with
                    // HasValue false becomes an empty string. So a format with two values, the
                    // second unset, yields two entries, the second with an empty Value.
                    if (this._btnSearchButton.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper resourceFormatValueWrapper = this._btnSearchButton.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in resourceFormatValueWrapper.Values)
                            values.Add(new
                            {
                                NestedPrefix = String.Empty,
                                Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                            });
                        // The list is stored as a serialized HTML attribute, so client script can
                        // read the format values from the rendered element.
                        this._btnSearchButton.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                    }
                }

                // The click issues a GET over AJAX to the AdvancedSearchAjax action of
                // TSARulesManagement in the AREA_NAME area, with BlockForm set while it runs.
                MVCViewElementCallActionTrigger callActionTrigger3 = new MVCViewElementCallActionTrigger();
                callActionTrigger3.AreaName = AREA_NAME;
                callActionTrigger3.ControllerName = "TSARulesManagement";
                callActionTrigger3.ActionName = "AdvancedSearchAjax";
                callActionTrigger3.UseAjax = true;
                callActionTrigger3.BlockForm = true;
                callActionTrigger3.Method = HttpVerbs.Get;

                // Three kinds of arguments are mixed here. Model properties are fixed as strings
                // when the method runs. The text fields are read through delegates and
                // URI-encoded. displayAdvancedParams is a literal jQuery expression, marked with
                // AvoidCommas and AvoidEncode, that checks whether the advanced search row is
                // visible.
                callActionTrigger3.Arguments = new MVCViewArgumentCollection(new[]
                {

                    new MVCViewArgument
                    {
                        // The arguments dereference Model and, for orderParam,
                        // Model.SearchCriteria.Value, so both must be set before this method runs
                        // or these calls throw.
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true
                        }
                    },

                    new MVCViewArgument
                    {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "startIndex",
                        Value =  new StringValueWrapper(this.Model.StartIndex.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                        {
                            AvoidCommas = true
                        },
                        AvoidEncode = true
                    },

                    new MVCViewArgument
                    {
                        Name = "orderParam",
                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "name",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtName, AddEncodeUri = true
                        }
                    },

                    new MVCViewArgument
                    {
                        Name = "provider",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtProvider, AddEncodeUri = true
                        }
                    },

                    new MVCViewArgument
                    {
                        Name = "eventUniqueId",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtEventUniqueId, AddEncodeUri = true
                        }
                    }

                });
                // The trigger is attached to OnClick before the button is published, so the view
                // gets a fully wired button.
                this._btnSearchButton.OnClick.Add(callActionTrigger3);

                // The ViewData key equals the element Id, so the view looks the button up under
                // "btnSearchButton".
                this.ViewData["btnSearchButton"] = this._btnSearchButton;

                // The configuration key names the same controller and action that the trigger
                // calls.
                this.GetServiceActionConfiguration(new string[]
                {
                        "TSARulesManagement.AdvancedSearchAjax"
                }, this._btnSearchButton);
            }
        }

        /// <summary>
        ///     Sets the "lnkCollapseFields" properties.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // This null guard keeps the link to a single instance and stops the toggle triggers
            // from being added twice on repeated calls.
            if (this._lnkCollapseFields == null)
            {
                this._lnkCollapseFields = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkCollapseFields");
                this._lnkCollapseFields.Controller = this;
                this._lnkCollapseFields.Id = "lnkCollapseFields";

                {
                    StringValueWrapper resourceValueWrapper = new StringValueWrapper("(Back to simple search)");
                    this._lnkCollapseFields.HelpText = resourceValueWrapper;
                    this._lnkCollapseFields.Title = resourceValueWrapper;
                    this._lnkCollapseFields.Text = resourceValueWrapper;
                    // OpenInNewWindow is a delegate wrapper that yields false each time it is
                    // read.
                    this._lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                    if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper resourceFormatValueWrapper = this._lnkCollapseFields.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in resourceFormatValueWrapper.Values)
                            values.Add(new
                            {
                                NestedPrefix = String.Empty,
                                Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                            });
                        this._lnkCollapseFields.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                    }
                }

                // The first of two click calls runs toggleVisibility on the quick search row.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });

                // The second call toggles the advanced search row. The two calls match the ones on
                // lnkAdvancedSearch, so both links act on the same pair of rows in the same order.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });

                // The link uses the configuration key "toggleadvancedsearch", which
                // lnkAdvancedSearch also uses. Here it is applied before the link is published to
                // ViewData.
                this.GetServiceActionConfiguration(new string[]
                {
                        "toggleadvancedsearch"
                }, this._lnkCollapseFields);

                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }

        /// <summary>
        ///     Sets the "lnkAdvancedSearch" properties.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // This null guard has the same effect as on the other elements: the first call builds
            // the link, and later calls leave the existing instance and its triggers untouched.
            if (this._lnkAdvancedSearch == null)
            {
                this._lnkAdvancedSearch = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkAdvancedSearch");
                this._lnkAdvancedSearch.Controller = this;
                this._lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                // This CssClass is one of the few settings that differ from lnkCollapseFields. The
                // others are the text and Id.
                this._lnkAdvancedSearch.CssClass = "AdvancedSearchText";

                {
                    StringValueWrapper resourceValueWrapper = new StringValueWrapper("(Advanced search)");
                    this._lnkAdvancedSearch.HelpText = resourceValueWrapper;
                    this._lnkAdvancedSearch.Title = resourceValueWrapper;
                    this._lnkAdvancedSearch.Text = resourceValueWrapper;
                    // The link opens in the same window, as with the collapse link.
                    this._lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                    // This block serializes format values into the same data-sentencevalues
                    // attribute that the button and the collapse link use.
                    if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper resourceFormatValueWrapper = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in resourceFormatValueWrapper.Values)
                            values.Add(new
                            {
                                NestedPrefix = String.Empty,
                                Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                            });
                        this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                    }
                }

                // These toggles are the same two calls as on lnkCollapseFields, quick row first,
                // then advanced row.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });

                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });

                // The key is shared with lnkCollapseFields, so both links get the configuration
                // for "toggleadvancedsearch".
                this.GetServiceActionConfiguration(new string[]
                {
                        "toggleadvancedsearch"
                }, this._lnkAdvancedSearch);

                // The link is published under its Id after its triggers and configuration are in
                // place.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        /// <summary>
        ///     Sets the "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1" properties.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The null guard makes the row, and the cell it adds, come into being once, so
            // repeated calls cannot add a second cell.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // ParentElement takes the form table field as it is now. The form table must be
                // built before this row, or the parent stays null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // A fresh collection is created so the cell added below is its only entry.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

                // The cell is built after the row field is assigned, so the cell's ParentElement
                // points to this row. If the cell were built first, its parent would be null, and
                // its own null guard would keep that on later calls.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The row then holds exactly one cell, the FormSeparator cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        ///     Sets the "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1" properties.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // When this is called from the row initializer, the cell field is null on the first
            // pass. The row field is already set by then.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                // The FormSeparator class is the only styling here. The cell has no content or
                // triggers of its own.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
                // The parent link is read from the row field at this moment, which is why the row
                // must be assigned before this method runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }

        /// <summary>
        ///     Sets the "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow" properties.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // As with the separator row, only the first call builds the title row and adds its
            // cell.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                // The title row shares the form table as parent, so that table must already be
                // built for the link to be set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs before Add, so the cell field is read after
                // initialization and the row field is already assigned for it to use.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        #endregion Public Methods
    }
}
