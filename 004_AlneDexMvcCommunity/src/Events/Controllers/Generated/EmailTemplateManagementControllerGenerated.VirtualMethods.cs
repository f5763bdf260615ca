/*
 * Builds, on first use, the view elements of a search screen for email templates. It creates a
 * search button that makes an AJAX GET call to AdvancedSearchAjax, carrying model state and form
 * field values. It also creates two links that both toggle the quick and advanced search parameter
 * rows, and a form separator row holding one cell. Each initializer returns at once if its backing
 * field is already set, so repeated calls reuse the same element. Finished buttons and links are
 * stored in ViewData under their id and passed to GetServiceActionConfiguration. The separator row
 * builds its own cell, so the row must exist before the cell is created.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.Logger;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	#region EmailTemplateManagementControllerGenerated

        public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel>
        {
            #region Virtual Methods
            /// <summary>
            /// Builds the search button once and wires its click to the advanced search action.
            /// Model values are read and turned into strings here, during this single build, not at
            /// click time.
            /// </summary>
            public virtual void InitializeSearchButtonElement()
            {
                // Once the field is set the whole body is skipped, so any later change to model
                // values such as PageNumber or StartIndex does not reach the button's arguments
                // unless the field is cleared first.
                if (this._btnSearchButton == null)
                {
                    // One wrapper instance backs HelpText, Title and Text, so all three show the
                    // same string.
                    var ctrl1 = new StringValueWrapper("Go");
                    this._btnSearchButton = new MVCViewButton("Community.Events.EmailTemplateManagement.btnSearchButton")
                    {
                        Controller = this,
                        Id = "btnSearchButton",
                        CssClass = "btn btn-main btn-sm",
                        HelpText = ctrl1,
                        Title = ctrl1,
                        Text = ctrl1
                    };
                    // Runs only when Text holds a StringFormatValueWrapper. Each of its values
                    // becomes an object with an empty Key, and an unset value becomes an empty
                    // string; for example, values "a" and one without HasValue give two entries
                    // with Values "a" and "".
                    if ((this._btnSearchButton.Text is StringFormatValueWrapper))
                    {
                        var ctrl2 = new List<object>();
                        var sfvw = this._btnSearchButton.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> item in sfvw.Values)

                            ctrl2.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : string.Empty });

                        // The list is serialized by JsonHelper into the data-sentencevalues HTML
                        // attribute, so the page receives the format values alongside the button.
                        this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ctrl2);
                    }
                
                
                    // The trigger calls EmailTemplateManagement.AdvancedSearchAjax in AREA_NAME by
                    // AJAX with HTTP GET, and BlockForm is set for the duration of the call.
                    // Arguments are either fixed strings built now from the model, form element
                    // values, or a literal script expression.
                    this._btnSearchButton.OnClick.Add(
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "EmailTemplateManagement",
                            ActionName = "AdvancedSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                            {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    // perspective, initAction, pageNumber, startIndex, endIndex,
                                    // currentPagingStyle, orderParam and searchExecuted are fixed
                                    // strings taken from the model at build time. The text boxes
                                    // and date boxes below are passed as lambdas, so the element
                                    // is looked up when the trigger is rendered or run rather than
                                    // now. Those values are URI-encoded. displayAdvancedParams
                                    // instead sends a jQuery expression testing whether
                                    // #trAdvancedSearchParams is visible, with commas and encoding
                                    // turned off so the script stays intact.
                                    Name = "perspective",
                                    Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString()),
                        },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._txtAllWords2SearchAdvanced,
                                        AddEncodeUri = true
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "pageNumber",
                                    Value = new StringValueWrapper(base.Model.PageNumber.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "startIndex",
                                    Value = new StringValueWrapper(base.Model.StartIndex.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "endIndex",
                                    Value = new StringValueWrapper(base.Model.EndIndex.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "currentPagingStyle",
                                    Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },AvoidEncode = true,
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()),
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "name",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._txtName,
                                        AddEncodeUri = true
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "description",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._txtDescription,
                                        AddEncodeUri = true
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "hTMLCode",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._txtHTMLCode,
                                        AddEncodeUri = true
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "language",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._txtLanguage,
                                        AddEncodeUri = true
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "createDate",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._dtmbCreateDate,
                                        AddEncodeUri = true
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "versionDate",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._dtmbVersionDate,
                                        AddEncodeUri = true
                                    }
                                }})
                        }
                    );
                    // The button goes into ViewData only after its click trigger is attached.
                    // Because the same object reference is stored, any later change made to the
                    // button is still seen through ViewData.
                    base.ViewData["btnSearchButton"] = this._btnSearchButton;
                    // The service action key given here is the same controller and action pair the
                    // click trigger calls.
                    base.GetServiceActionConfiguration(new string[] { "EmailTemplateManagement.AdvancedSearchAjax" }, this._btnSearchButton);
                }
            }

            /// <summary>
            /// Builds the "(Back to simple search)" link once. Its click triggers are the same as
            /// those of the advanced search link, so both links act on the same pair of rows.
            /// </summary>
            public virtual void InitializeCollapseFieldsElement()
            {
                // When the field is already set, nothing is rebuilt and ViewData is not written
                // again.
                if (this._lnkCollapseFields == null)
                {
                    // One wrapper supplies HelpText, Title and Text. OpenInNewWindow is a delegate
                    // that always yields false.
                    var ctrl1 = new StringValueWrapper("(Back to simple search)");
                    this._lnkCollapseFields = new MVCViewLink("Community.Events.EmailTemplateManagement.lnkCollapseFields")
                    {
                        Controller = this,
                        Id = "lnkCollapseFields",
                        HelpText = ctrl1,
                        Title = ctrl1,
                        Text = ctrl1,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };

                    // Same format-value handling as the search button: an empty Key for each
                    // value, and an empty string for any unset value.
                    if ((this._lnkCollapseFields.Text is StringFormatValueWrapper))
                    {
                        var ctrl2 = new List<object>();
                        var sfvw = this._lnkCollapseFields.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> item in sfvw.Values)

                            ctrl2.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : string.Empty });

                        this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ctrl2);
                    }
                    // The first of two client-side toggleVisibility calls. It is given the quick
                    // search row selector as a literal argument, and the second call below is
                    // given the advanced row.
                    this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue( "#trQuickSearchParams"),
                            }
                        })
                    });
                
                    // Toggles #trAdvancedSearchParams, the same row whose visibility the search
                    // button reports through displayAdvancedParams.
                    this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams" ),
                            }
                        })
                    });
                    // Uses the "toggleadvancedsearch" key, shared with the advanced search link.
                    // Here configuration runs before the ViewData write, the reverse of the search
                    // button's order.
                    base.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkCollapseFields);

                    // Published under its id so the view can fetch the link by the name
                    // "lnkCollapseFields".
                    base.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
                }
            }

            /// <summary>
            /// Builds the "(Advanced search)" link once. It differs from the collapse link only in
            /// its id, its text and its AdvancedSearchText CSS class.
            /// </summary>
            public virtual void InitializeAdvancedSearchElement()
            {
                // Guards against a second build, so the two OnClick triggers are attached only
                // once per instance.
                if (this._lnkAdvancedSearch == null)
                {
                    // The shared wrapper feeds HelpText, Title and Text. OpenInNewWindow again
                    // always evaluates to false.
                    var ctrl1 = new StringValueWrapper("(Advanced search)");
                    this._lnkAdvancedSearch = new MVCViewLink("Community.Events.EmailTemplateManagement.lnkAdvancedSearch")
                    {
                        Controller = this,
                        Id = "lnkAdvancedSearch",
                        CssClass = "AdvancedSearchText",
                        HelpText = ctrl1,
                        Title = ctrl1,
                        Text = ctrl1,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };

                    // Turns format values into Key/Value pairs with empty keys, using an empty
                    // string for any unset value.
                    if ((this._lnkAdvancedSearch.Text is StringFormatValueWrapper))
                    {
                        var ctrl2 = new List<object>();
                        var sfvw = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;

                        // Keeps the order of the wrapper's Values collection, so the JSON entries
                        // follow the format arguments in sequence.
                        foreach (IValueWrapper<string> item in sfvw.Values)

                            ctrl2.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : string.Empty });

                        // Stored in the data-sentencevalues attribute in HTML-attribute-safe JSON.
                        this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ctrl2);
                    }
                    // Toggles the quick search row first. The trigger order matches the collapse
                    // link, so both links act on the rows in the same sequence.
                    this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue( "#trQuickSearchParams"),
                            }
                        })
                    });
                
                    // Then toggles the advanced search row. One click on this link therefore
                    // passes both rows to toggleVisibility.
                    this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams" ),
                            }
                        })
                    });
                    // Same "toggleadvancedsearch" key as the collapse link, so both links get the
                    // same service action configuration.
                    base.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);

                    // Published under "lnkAdvancedSearch" after all of its triggers have been
                    // added.
                    base.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
                }
            }

            #region Main view area
            /// <summary>
            /// Builds the first separator row of the form table and puts its only cell in it.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
            {
                // The row is built only once, and so its cell is added to its Cells collection
                // only once.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
                {
                    // ParentElement takes whatever the form table field holds at this moment; if
                    // the table has not been built yet, the row's parent stays null.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                    // The Cells collection must exist before the Add below.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                    // The cell initializer reads the row field for its ParentElement, so the row
                    // must be assigned before this call. If the cell was already built by an
                    // earlier direct call, this call does nothing, and the cell keeps the parent
                    // it got back then, which may be null.
                    this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                    // Adds the cell field as it stands after the initializer. This is either the
                    // newly built cell or one created earlier.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
                }
            }
            /// <summary>
            /// Builds the single cell of the separator row. It can be called on its own, but it
            /// only gets a parent when the row field is already set.
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
            {
                // A second call leaves the existing cell and its ParentElement unchanged.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
                {
                    // The FormSeparator CSS class is the only styling here, and the cell has no
                    // content or triggers.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                    };
                }
            }

            #endregion

            #endregion
        }

        #endregion

}
