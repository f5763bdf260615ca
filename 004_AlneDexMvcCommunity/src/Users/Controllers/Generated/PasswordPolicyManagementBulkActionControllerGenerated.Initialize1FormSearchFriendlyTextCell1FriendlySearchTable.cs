/*
 * Lazily builds one branch of a view element tree: a table that is visible only when the model
 * reports that a search ran. The table holds one row with two cells, a text cell holding an
 * ellipsis span and a buttons cell holding a reset link and a save link. Each Initialize method
 * returns at once if its backing field is already set. Otherwise it creates the element, sets the
 * controller, id and parent, stores it, then initializes its children and appends them in order,
 * so repeated calls reuse the same objects. Container elements are stored in their fields before
 * their children are built, because each child reads its parent's field to set ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using AlneDex.CommonBusiness.Mvc.Models.Common;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;
using System.Web;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Entry point for this branch. Calling it builds the table, its row, both cells, the span
        /// and the reset link in one pass.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // Guard that makes the method idempotent: a second call neither replaces the table nor
            // appends the row again, so the child collection cannot gain duplicates.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                == null)
            {
                MVCViewTable element = new  MVCViewTable(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
                    // The lambda is wrapped rather than run here, so the model is read whenever
                    // the wrapper is asked for its value, not once at construction.
                    element.IsVisible = new DelegateValueWrapper<bool?>(
                        () => 
                        {
                            // object.Equals compares against a boxed true, so only a true value
                            // shows the table; false, or a null from object.Equals' side, hides
                            // it.
                            return object.Equals(Model.SearchExecuted.Value.Value,true);
                        }
                    );
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
                // Stored before the row initializer runs, since the row takes this field as its
                // ParentElement; reversing the two steps would give the row a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = element;
                // A fresh collection is created only on first build, so it starts empty and holds
                // exactly the children added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                    .ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        /// <summary>
        /// Builds the single row under the table, with the text cell first and the buttons cell
        /// second; that Add order is the cell order in the row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                == null)
            {
                MVCViewTableRow element = new  MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
                // As with the table, the row is stored before its cells are built, because both
                // cells read this field as their parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = element;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells
                    .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells
                    .Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Builds the cell that holds the search result text, marked with the SearchFriendlyText
        /// CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
                == null)
            {
                MVCViewTableCell element = new  MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
                element.CssClass = "SearchFriendlyText";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                // Stored before the span initializer runs, because the span takes this cell as its
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = element;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
                    .ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>
        /// Builds a leaf span with no children, so it is stored only at the end, after all its
        /// settings are applied.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
                == null)
            {
                MVCViewSpanEllipsis element = new  MVCViewSpanEllipsis(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
                // The ellipsis settings are a display length of 150 characters and the marker
                // "(...)".
                element.NumberOfCharactersToDisplay = 150;
                element.EllipsisSymbol = "(...)";
                // The text starts as a plain empty string wrapper, not one computed from the
                // model.
                element.Text = new StringValueWrapper("");
                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty Key. A value with none becomes an empty string. For example, the values
                // "a" and one with none serialize as [{Key:"",Value:"a"},{Key:"",Value:""}] into
                // the data-sentencevalues attribute.
                if(element.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = element.Text as StringFormatValueWrapper;

                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty });
                    }

                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // If any setting above throws, the field stays null and the next call rebuilds the
                // span from scratch.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = element;
            }
        }

        /// <summary>
        /// Builds the buttons cell; the reset link is appended before the save link, which fixes
        /// their order in the cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                == null)
            {
                MVCViewTableCell element = new  MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
                element.CssClass = "Buttons";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                // Stored before the link initializers run, since both links take this cell as
                // their ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = element;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                    .ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                    .ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the reset link, which triggers an Ajax call on the same controller when clicked.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper resetSearch = new StringValueWrapper("Reset search");

                MVCViewLink element = new  MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                element.HelpText = resetSearch;
                element.Title = resetSearch;
                element.Text = resetSearch;
                // The delegate always returns false, so the link never opens a new window.
                element.OpenInNewWindow=new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return false;
                    }
                );
                // Same sentence-values step as for the span. It only applies if the shared label
                // wrapper is a format wrapper.
                if(element.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = element.Text as StringFormatValueWrapper;

                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty });
                    }

                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking sends a GET over Ajax to ResetSearchAjax and blocks the form while the
                // call runs. The call passes the perspective and the init action as named
                // arguments.
                element.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "PasswordPolicyManagementBulkAction",
                        ActionName = "ResetSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection()
                        {
                                new MVCViewArgument
                                {
                                    // Both argument values are turned into strings now, at build
                                    // time, so a click sends the model state as it was when the
                                    // link was built. This differs from the visibility delegate
                                    // above, which reads the model each time.
                                    Name="perspective",
                                    Value=new StringValueWrapper(Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument
                                {
                                    Name="initAction",
                                    Value=new StringValueWrapper(Model.InitAction.ToString())
                                }
                        }
                    }
                );
                // Called after the click trigger is attached, passing the controller.action key of
                // that trigger together with the link itself.
                GetServiceActionConfiguration(new List<string>()
                {
                    ("PasswordPolicyManagementBulkAction.ResetSearchAjax")
                }, element);
                // The link is stored last because it has no children that need to read this field
                // as their parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = element;
            }
        }
    }
}
