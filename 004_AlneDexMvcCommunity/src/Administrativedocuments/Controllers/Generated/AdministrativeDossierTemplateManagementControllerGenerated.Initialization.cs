/*
 * Builds, on first use, the view elements of the dossier template management screen and stores
 * each one in ViewData: a search button, two links that switch between the simple and advanced
 * search rows, and two rows of the form table with their single cells. Each Initialize method
 * checks its backing field for null before doing anything, so calling it again leaves the existing
 * element untouched and adds no second copy of its triggers. The button reads the model and
 * several form fields to build the arguments of an Ajax request. The table row methods build their
 * own cell through a nested Initialize call, and the row field must be assigned before that call
 * so the cell can point back to it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;

using AlneDex.CommonBusiness.Common;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase< AdministrativeDossierTemplateManagementModel>
    {
        #region Initialization

        /// <summary>
        /// Creates the search button once and registers a click trigger that sends a GET Ajax
        /// request to the AdvancedSearchAjax action. That request carries the current paging,
        /// ordering and perspective state together with the values typed into the search form. It
        /// is virtual, so a derived controller can replace or extend how the button is built.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes this method idempotent; without it, each call would build a new
            // button and append another copy of the OnClick trigger, so one click would fire the
            // search twice.
            if (_btnSearchButton == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Go" text.
                StringValueWrapper textStringValue = new StringValueWrapper("Go");
                // The string passed to the constructor is a dotted key that includes the area,
                // controller and element name, while Id is the value used for the element on the
                // page.
                this._btnSearchButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.btnSearchButton")
                                         {
                                             Id = "btnSearchButton",
                                             CssClass = "btn btn-main btn-sm",
                                             HelpText = textStringValue,
                                             Title = textStringValue,
                                             Text = textStringValue,
                                             Controller = this
                                         };
                // The attribute is written only when the text is a format wrapper with substituted
                // values; a plain string wrapper skips this block and the element gets no
                // data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty Name and the value's text,
                    // and an unset value becomes an empty string rather than null. For example,
                    // values "3" and one unset value give
                    // [{Name:"",Value:"3"},{Name:"",Value:""}].
                    List<object> chunks = new List<object>();
                    StringFormatValueWrapper stringFormat = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormat.Values)
                    {
                        chunks.Add(
                           new
                           {
                               Name = string.Empty,
                               Value = value.HasValue ? value.Value : string.Empty
                           });
                    }
                    // The list is serialized to JSON through the library's HTML-attribute helper
                    // and stored under data-sentencevalues, where page scripts can read the
                    // substituted values.
                    _btnSearchButton.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(chunks);
                }
                // UseAjax and BlockForm are set together, and Method is GET, so the arguments are
                // sent in the query string rather than in a posted form body.
                _btnSearchButton.OnClick.Add(
                   new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AdministrativeDossierTemplateManagement",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new [] 
                                                                      {
                                                                          new MVCViewArgument
                                                                              {
                                                                                  // Two kinds of argument value are mixed here.
                                                                                  // Perspective, initAction, pageNumber, startIndex,
                                                                                  // endIndex, currentPagingStyle, orderParam and
                                                                                  // searchExecuted are turned into strings now, while
                                                                                  // the button is built, so they hold the model state
                                                                                  // as it was at that moment. The form element values
                                                                                  // use lambdas that read their fields only when the
                                                                                  // lambda runs, so those fields may still be null
                                                                                  // here. Model and Model.SearchCriteria.Value must be
                                                                                  // non-null at this point, or the ToString calls
                                                                                  // throw a NullReferenceException. The
                                                                                  // displayAdvancedParams value is a jQuery expression
                                                                                  // that is evaluated in the browser.
                                                                                  Name = "perspective", 
                                                                                  Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "initAction", 
                                                                                  Value = new StringValueWrapper(Model.InitAction.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "allWords2Search", 
                                                                                  Value = new MVCViewFormElementArgumentValue
                                                                                              {
                                                                                                  Element = () => _txtAllWords2SearchAdvanced,
                                                                                                  AddEncodeUri = true
                                                                                              }
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "pageNumber", 
                                                                                  Value = new StringValueWrapper(Model.PageNumber.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "startIndex", 
                                                                                  Value = new StringValueWrapper(Model.StartIndex.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "endIndex", 
                                                                                  Value = new StringValueWrapper(Model.EndIndex.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "currentPagingStyle", 
                                                                                  Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "displayAdvancedParams", 
                                                                                  Value = new MVCViewLiteralArgumentValue
                                                                                  {
                                                                                      Literal = "$('#trAdvancedSearchParams').is(':visible')",
                                                                                      AvoidCommas = true
                                                                                  },
                                                                                  AvoidEncode = true
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "orderParam", 
                                                                                  Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "searchExecuted", 
                                                                                  Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "name", 
                                                                                  Value = new MVCViewFormElementArgumentValue
                                                                                              {
                                                                                                  Element = () => _txtName,
                                                                                                  AddEncodeUri = true
                                                                                              }
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "description", 
                                                                                  Value = new MVCViewFormElementArgumentValue
                                                                                              {
                                                                                                  Element = () => _txtDescription,
                                                                                                  AddEncodeUri = true
                                                                                              }
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "country", 
                                                                                  Value = new MVCViewFormElementArgumentValue
                                                                                              {
                                                                                                  Element = () => _txtCountry,
                                                                                                  AddEncodeUri = true
                                                                                              }
                                                                              },
                                                                          new MVCViewArgument
                                                                              {
                                                                                  Name = "state", 
                                                                                  Value = new MVCViewFormElementArgumentValue
                                                                                              {
                                                                                                  Element = () => _selState,
                                                                                                  AddEncodeUri = true
                                                                                              }
                                                                              }}
                                                                  )
                    });

                //ViewData
                ViewData["btnSearchButton"] = _btnSearchButton;

                //Access
                GetServiceActionConfiguration(new List<string>() { "AdministrativeDossierTemplateManagement.AdvancedSearchAjax" }, this._btnSearchButton);
            }
        }

        /// <summary>
        /// Creates the "(Back to simple search)" link once, with two click triggers that call
        /// toggleVisibility first on the quick search row and then on the advanced search row.
        /// Clicking it therefore acts on both rows in one step.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Like the button, this link is built once only; a repeated call would otherwise add a
            // further pair of toggle calls to OnClick.
            if (_lnkCollapseFields == null)
            {
                // As with the button, one wrapper instance is shared by HelpText, Title and Text.
                StringValueWrapper textStringValue = new StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkCollapseFields")
                                         {
                                             Id = "lnkCollapseFields",
                                             HelpText = textStringValue,
                                             Title = textStringValue,
                                             Text = textStringValue,
                                             OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                                             Controller = this
                                         };
                // This is the same data-sentencevalues handling as the search button, applied to
                // this link's text.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> chunks = new List<object>();
                    StringFormatValueWrapper stringFormat = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormat.Values)
                    {
                        chunks.Add(
                           new
                           {
                               Name = string.Empty,
                               Value = value.HasValue ? value.Value : string.Empty
                           });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(chunks);
                }
                // Each toggleVisibility call takes one literal argument, and the two triggers are
                // added in order. The first acts on #trQuickSearchParams.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                                                                                new MVCViewArgument
                                                                                {
                                                                                    // The selector is passed as a literal argument,
                                                                                    // which is the same kind of value used for the
                                                                                    // jQuery expression on the search button.
                                                                                    Value =  new MVCViewLiteralArgumentValue( "#trQuickSearchParams")
                                                                                }
                                                                   })
                });
                // The second call acts on #trAdvancedSearchParams; the search button's
                // displayAdvancedParams argument tests whether that same row is visible.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                                                                                new MVCViewArgument
                                                                                {
                                                                                    // This selector must match the one inside the
                                                                                    // displayAdvancedParams literal, otherwise the
                                                                                    // search request would report the visibility of a
                                                                                    // different element.
                                                                                    Value =  new MVCViewLiteralArgumentValue( "#trAdvancedSearchParams")
                                                                                }
                                                                   })
                });
                // Both links pass the same key, "toggleadvancedsearch", and unlike the button this
                // call comes before the ViewData assignment. Because ViewData stores the same
                // instance, changes made after that assignment still reach the view.
                GetServiceActionConfiguration(new List<string>() { "toggleadvancedsearch" }, this._lnkCollapseFields);

                //ViewData
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Creates the "(Advanced search)" link, which gets the same two toggleVisibility triggers
        /// as the collapse link, in the same order. The two links differ only in Id, text and the
        /// AdvancedSearchText CSS class, so either one switches both search rows.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                // This text is shared by the link's help text, title and visible text.
                StringValueWrapper textStringValue = new StringValueWrapper("(Advanced search)");
                // OpenInNewWindow is a delegate wrapper that always returns false, so the link
                // never opens a new window.
                this._lnkAdvancedSearch = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkAdvancedSearch")
                                         {
                                             Id = "lnkAdvancedSearch",
                                             CssClass = "AdvancedSearchText",
                                             HelpText = textStringValue,
                                             Title = textStringValue,
                                             Text = textStringValue,
                                             OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                                             Controller = this
                                         };
                // The data-sentencevalues attribute is written only if this link's text is a
                // format wrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> chunks = new List<object>();
                    StringFormatValueWrapper stringFormat = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormat.Values)
                    {
                        chunks.Add(
                           new
                           {
                               Name = string.Empty,
                               Value = value.HasValue ? value.Value : string.Empty
                           });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(chunks);
                }
                // The quick search row is toggled first.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                                                                                new MVCViewArgument
                                                                                {
                                                                                    Value =  new MVCViewLiteralArgumentValue( "#trQuickSearchParams")
                                                                                }
                                                                   })
                });
                // The advanced search row is toggled second, matching the order used by the
                // collapse link.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                                                                                new MVCViewArgument
                                                                                {
                                                                                    Value =  new MVCViewLiteralArgumentValue( "#trAdvancedSearchParams")
                                                                                }
                                                                   })
                });
                // This is the same configuration key as the collapse link, so both links are
                // configured under one action name.
                GetServiceActionConfiguration(new List<string>() { "toggleadvancedsearch" }, this._lnkAdvancedSearch);

                //ViewData
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the first separator row of the form table together with its single cell. The
        /// row's ParentElement is taken from the form table field as it stands at this moment, so
        /// if the form table has not been created yet, the row's parent is null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The row and its cell collection are built only once; a second call does not add the
            // cell again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row is created with a null key, unlike the button and links, and is
                // identified only by its Id, which spells out its path through the nested tables.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow((string)null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Controller = this
                };
                // Cells
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned when this call runs, so the cell's
                // ParentElement points at this row. Calling the cell initializer before assigning
                // the row would leave the cell with a null parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cell field is read after the initializer returns. If the cell had been
                // created earlier by a direct call, the existing instance is added here with
                // whatever parent it received at that time.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

            }
        }
        /// <summary>
        /// Creates the separator cell once, with the FormSeparator CSS class and no content; its
        /// parent is the separator row field as it is when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The cell is created with a null key, like its row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell((string)null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                    Controller = this
                };
            }
        }
        /// <summary>
        /// Builds the title row of the form table in the same way as the separator row: it creates
        /// the row, gives it a new cell collection, initializes its first cell and adds that cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // ParentElement is the same form table field used by the separator row, so both
                // rows belong to the same table.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow((string)null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Controller = this
                };
                // Cells
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // This runs after the title row is assigned, so any parent reference the cell
                // takes from the row field is already set.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // Whatever the cell field holds once the call above returns is what gets added, so
                // this row's content depends on that initializer having assigned the field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

            }
        }

        #endregion
    }
}
