/*
 * Builds, once per controller instance, the view elements of the blocking policy management page
 * and publishes the search controls into ViewData. The search button sends an AJAX GET to the
 * AdvancedSearchAjax action. Its arguments are the model's perspective, paging, ordering and
 * search state, together with the current values of the search form fields. Two links each call
 * the script method toggleVisibility on the quick and the advanced search parameter rows. The row
 * and cell initializers build the main form table, and each row calls its cell initializer before
 * adding that cell. Every Initialize method is guarded by a null check on its backing field, so
 * repeated calls reuse the first instance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel>
    {
        #region methods

        /// <summary>
        /// Creates the search button only while _btnSearchButton is null; once set, later calls do
        /// nothing, so arguments captured here are not refreshed if the model changes afterwards.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (this._btnSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Go" text.
                var elemLinkText = new StringValueWrapper("Go");

                this._btnSearchButton = new MVCViewButton("Community.Users.BlockingPolicyManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = @"btnSearchButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = elemLinkText,
                    Title = elemLinkText,
                    Text = elemLinkText,
                };


                // Only a format-style text carries placeholder values; for any other wrapper type
                // no data-sentencevalues attribute is added.
                if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // Each placeholder value becomes an entry with an empty key, and a value that
                    // is absent becomes an empty string; for example, values "a" and none give two
                    // entries, the second with an empty value.
                    List<Object> lstVariables = new List<Object>();

                    var variables = this._btnSearchButton.Text as StringFormatValueWrapper;

                    foreach (var variable in variables.Values)
                    {
                        lstVariables.Add(new
                        {
                            key = String.Empty,
                            value = variable.HasValue ? variable.Value : String.Empty,
                        });
                    }
                    // The entry list is serialized into a single HTML attribute on the element.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = lstVariables.SerializeToHtmlAttribute();
                }

                // The click runs AdvancedSearchAjax as an AJAX GET with BlockForm set. Model-based
                // arguments (perspective, initAction, pageNumber, startIndex, endIndex,
                // currentPagingStyle, orderParam, searchExecuted) are converted with ToString
                // right now. Form-field arguments hold lambdas that return the field, so they read
                // whatever element the field holds when the argument is resolved, even if it is
                // null at this point. displayAdvancedParams is a literal script expression, so it
                // is evaluated in the browser when the click happens and reports whether
                // #trAdvancedSearchParams is visible.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BlockingPolicyManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // These ToString calls run during initialization. For example, a
                            // PageNumber of 3 is sent as "3" even if the model later moves to page
                            // 4.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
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
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue($"$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "policyName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtPolicyName,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "company",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._hdnCompanyHidden,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "companyText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtCompanyText,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selState,
                                AddEncodeUri = true
                            }
                        },
                    })
                });

                // The view looks the button up by the key "btnSearchButton". ViewData holds a
                // reference to the same object, so the configuration applied on the next line is
                // still visible to the view.
                ViewData["btnSearchButton"] = this._btnSearchButton;
                // Applies the service action configuration keyed
                // "BlockingPolicyManagement.AdvancedSearchAjax" to the button.
                this.GetServiceActionConfiguration(new[] { @"BlockingPolicyManagement.AdvancedSearchAjax" }, this._btnSearchButton);
            }
        }
        /// <summary>
        /// Builds the link that leaves advanced search. Its two click triggers are identical to
        /// those of the advanced search link, so the two links differ only in id, text and CSS
        /// class.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (this._lnkCollapseFields == null)
            {

    // The same wrapper supplies the link's help text, title and visible text.
    var elemLinkText = new StringValueWrapper("(Back to simple search)");


                // OpenInNewWindow is a delegate wrapper that yields false whenever it is read.
                this._lnkCollapseFields = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = @"lnkCollapseFields",
                    HelpText = elemLinkText,
                    Title = elemLinkText,
                    Text = elemLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                };

                // This follows the same placeholder handling as the search button: values are
                // copied into data-sentencevalues with empty keys, and missing values become empty
                // strings.
                if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<Object> lstVariables = new List<Object>();

                    var variables = this._lnkCollapseFields.Text as StringFormatValueWrapper;

                    foreach (var variable in variables.Values)
                    {
                        lstVariables.Add(new
                        {
                            key = String.Empty,
                            value = variable.HasValue ? variable.Value : String.Empty,
                        });
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = lstVariables.SerializeToHtmlAttribute();
                }

                // The first trigger passes the quick search row selector to toggleVisibility.
                // Triggers are added in order, so the quick row is handled before the advanced
                // row.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    }),
                });

                // The second trigger passes the advanced search row selector to the same script
                // method.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    }),
                });
                // Uses the shared "toggleadvancedsearch" configuration key, which is the same key
                // the advanced search link uses.
                this.GetServiceActionConfiguration(new[] { @"toggleadvancedsearch" }, this._lnkCollapseFields);
                // Here the configuration is applied before publishing to ViewData. Both steps act
                // on the same object, so the order does not change what the view receives.
                ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
        /// <summary>
        /// Builds the link that opens advanced search. Unlike the collapse link, it carries the
        /// AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (this._lnkAdvancedSearch == null)
            {

    // This single wrapper serves as the link's help text, title and text.
    var elemLinkText = new StringValueWrapper("(Advanced search)");


                this._lnkAdvancedSearch = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = @"lnkAdvancedSearch",
                    CssClass = @"AdvancedSearchText",
                    HelpText = elemLinkText,
                    Title = elemLinkText,
                    Text = elemLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                };

                // Placeholder values, if any, go into data-sentencevalues exactly as for the other
                // two controls.
                if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> lstVariables = new List<Object>();

                    var variables = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;

                    foreach (var variable in variables.Values)
                    {
                        lstVariables.Add(new
                        {
                            key = String.Empty,
                            value = variable.HasValue ? variable.Value : String.Empty,
                        });
                    }
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = lstVariables.SerializeToHtmlAttribute();
                }

                // Its click triggers match the collapse link's: the quick row selector first, then
                // the advanced row selector.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    }),
                });

                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    }),
                });
                // Shares the "toggleadvancedsearch" configuration with lnkCollapseFields, so any
                // setting applied under that key affects both links.
                this.GetServiceActionConfiguration(new[] { @"toggleadvancedsearch" }, this._lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        /// <summary>
        /// Builds the separator row of the form table. ParentElement takes whatever
        /// _tblMainTableTrRowMiddleTdCell1TblForm holds at this moment, so the form table must be
        /// initialized first for the row to be linked to it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row field is assigned before the cell initializer runs, because that
                // initializer reads this field as the cell's ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                  Controller = this,
                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // A fresh collection is created before any cell is added, so Cells.Add on the
                // following lines has a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Fills the cell field if it is still null. If the cell had been initialized
                // before this row existed, its ParentElement would already be null and would not
                // be updated here.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the cell field as the row's only cell. The surrounding null check means the
                // cell is added once per row instance.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);


            }
        }
        /// <summary>
        /// Creates the row's single separator cell, with no content.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // The null check keeps an existing cell, including its original ParentElement.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // Links the cell to the separator row through the row field, and marks it with the
                // FormSeparator CSS class.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };

            }
        }
        /// <summary>
        /// Builds the title row of the form table with the same sequence as the separator row:
        /// assign the row, create Cells, initialize the cell, then add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Skips everything once the title row exists, so its cell is not added twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Like the separator row, it is parented to the form table field as that field
                // stands now.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                  Controller = this,
                  Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection must exist before the Add call below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Sets the title cell field when it is null, so the next line adds an initialized
                // cell rather than null.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // Adds the title cell as the row's only cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);


            }
        }
        #endregion methods


    }
}
