/*
 * Builds, on demand, the part of a view element tree that shows a summary of an executed search: a
 * table with one row whose first cell holds a text span and whose second cell holds reset and save
 * links. Each initializer creates its element only while its backing field is still null, sets
 * Controller, Id and ParentElement, then calls its children's initializers and adds the fields
 * they filled to its own child or cell collection. These fields are the state the methods share,
 * so a parent must assign its own field before calling down, because the child reads that field as
 * its ParentElement, and each Add must come after the matching child initializer. The reset link
 * gets a POST Ajax click trigger whose arguments are read from the model at build time.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Web;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.SearchEngine;
    using AlneDex.Mvc.Community.Users.Models;
    
    
    /// <summary>
    /// Management controller for the PasswordPolicy entity
    /// </summary>
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {

        /// <summary>
        /// Initializes the <i>FriendlySearchTable</i> child of element <i>Cell1</i> of type <a href="../MVCViewTableCell.html">MVCViewTableCell</a>
        /// </summary>
        /// <invokedby>
        /// 	<ul>
        ///  <li><a class="el" href="Controllers_Generated_PasswordPolicyManagementControllerGenerated.html">InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()</a> :  Initializes the <i>Cell1</i> child of element <i>SearchFriendlyText</i> of type <a href="../MVCViewTableCell.html">MVCViewTableCell</a></li>
        /// </ul>
        /// </invokedby>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // The null guard means the method creates the table only once; a later call keeps the
            // existing table and its children as they are instead of building duplicates. The
            // table is stored in its field before the row initializer runs, which matters because
            // the row reads this field for its ParentElement.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // Create element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable with its visibility rule
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // The delegate is not run here but whenever visibility is evaluated, so
                        // the table follows the model's SearchExecuted state at that moment.
                        // Object.Equals compares the boxed inner value with true, so false and a
                        // null inner value both hide the table.
                        return Object.Equals(this.Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                // Create child element collection for _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                // The row initializer has to run first because it fills the field added here; with
                // the two lines swapped, a first build would add the still-null field to
                // ChildElements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes the <i>FriendlySearchTableRow1</i> child of element <i>FriendlySearchTable</i> of type <a href="../MVCViewTableRow.html">MVCViewTableRow</a>
        /// </summary>
        /// <invokedby>
        /// 	<ul>
        ///  <li><a class="el" href="Controllers_Generated_PasswordPolicyManagementControllerGenerated.html">InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()</a> :  Initializes the <i>FriendlySearchTable</i> child of element <i>Cell1</i> of type <a href="../MVCViewTableCell.html">MVCViewTableCell</a></li>
        /// </ul>
        /// </invokedby>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // Same create-once guard as the table. Unlike the table and cells, the row keeps its
            // children in a Cells collection, and its ParentElement is the table field, which must
            // already be assigned when this runs.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // Create element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                };
                // Create cells for _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Initialize child elements
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                // The text cell is added before the buttons cell, so it holds the first position
                // in Cells. Each Add still depends on the initializer just before it having filled
                // the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built only after the text cell is in the collection, which
                // gives it the second position in Cells.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Initializes the <i>SearchFriendlyText</i> child of element <i>FriendlySearchTableRow1</i> of type <a href="../MVCViewTableCell.html">MVCViewTableCell</a>
        /// </summary>
        /// <invokedby>
        /// 	<ul>
        ///  <li><a class="el" href="Controllers_Generated_PasswordPolicyManagementControllerGenerated.html">InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()</a> :  Initializes the <i>FriendlySearchTableRow1</i> child of element <i>FriendlySearchTable</i> of type <a href="../MVCViewTableRow.html">MVCViewTableRow</a></li>
        /// </ul>
        /// </invokedby>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // Ids extend the parent's Id with one more segment: the row's Id ending in "_trRow1"
            // becomes this cell's Id ending in "_trRow1_tdSearchFriendlyText". The CssClass
            // "SearchFriendlyText" is the only styling hook set on this cell here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // Create element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // Create child element collection for _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                // The span initializer fills the field that is added on this line, so the call
                // must stay ahead of the Add.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>
        /// Initializes the <i>SearchResultText</i> child of element <i>SearchFriendlyText</i> of type <a href="../MVCViewSpanEllipsis.html">MVCViewSpanEllipsis</a>
        /// </summary>
        /// <invokedby>
        /// 	<ul>
        ///  <li><a class="el" href="Controllers_Generated_PasswordPolicyManagementControllerGenerated.html">InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()</a> :  Initializes the <i>SearchFriendlyText</i> child of element <i>FriendlySearchTableRow1</i> of type <a href="../MVCViewTableCell.html">MVCViewTableCell</a></li>
        /// </ul>
        /// </invokedby>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // Create-once guard for the span. The span is given a limit of 150 characters and the
            // "(...)" marker, and its ParentElement is the text cell's field, which must already
            // be set.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // Create element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                    NumberOfCharactersToDisplay = 150,
                    EllipsisSymbol = "(...)"
                };
                // Text starts as a fixed empty-string wrapper, not a delegate, so nothing in this
                // method ties the span's text to the model.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // Only a StringFormatValueWrapper carries a list of sentence values; for any other
                // wrapper type the data-sentencevalues attribute is not set by this method.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per sentence value, in the order format.Values yields
                    // them.
                    List<object> formatList = new List<object>();
                    StringFormatValueWrapper format = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    // Every value produces exactly one entry, so positions in the list line up
                    // with positions in format.Values.
                    foreach (IValueWrapper<string> sentence in format.Values)
                    {
                        // A value without content becomes an empty string, and lpReferenceID is
                        // always empty here. For example, the values "a" and one without content
                        // give the entries { lpReferenceID "", sentence "a" } and { lpReferenceID
                        // "", sentence "" }.
                        formatList.Add(new
                            {
                                lpReferenceID = string.Empty,
                                sentence = sentence.HasValue ? sentence.Value : string.Empty
                            });
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key of the span's Attributes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatList);
                }
            }
        }

        /// <summary>
        /// Initializes the <i>Buttons</i> child of element <i>FriendlySearchTableRow1</i> of type <a href="../MVCViewTableCell.html">MVCViewTableCell</a>
        /// </summary>
        /// <invokedby>
        /// 	<ul>
        ///  <li><a class="el" href="Controllers_Generated_PasswordPolicyManagementControllerGenerated.html">InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()</a> :  Initializes the <i>FriendlySearchTableRow1</i> child of element <i>FriendlySearchTable</i> of type <a href="../MVCViewTableRow.html">MVCViewTableRow</a></li>
        /// </ul>
        /// </invokedby>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Create-once guard for the cell that holds the two links. It gets the CssClass
            // "Buttons", and its ParentElement is the row field set by the row initializer.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // Create element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // Create child element collection for _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize child elements
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                // The reset link is added first and the save link second, so their order in
                // ChildElements follows the order of these calls.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link initializer must fill its field before the Add on the next line.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Initializes the <i>LnkResetSearch</i> child of element <i>Buttons</i> of type <a href="../MVCViewLink.html">MVCViewLink</a>
        /// </summary>
        /// <invokedby>
        /// 	<ul>
        ///  <li><a class="el" href="Controllers_Generated_PasswordPolicyManagementControllerGenerated.html">InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()</a> :  Initializes the <i>Buttons</i> child of element <i>FriendlySearchTableRow1</i> of type <a href="../MVCViewTableCell.html">MVCViewTableCell</a></li>
        /// </ul>
        /// </invokedby>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Create-once guard for the reset link. Because of it, the click trigger arguments
            // below are captured once and are not refreshed by later calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // Create element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                StringValueWrapper wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new StringValueWrapper("Reset search");
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // read "Reset search". Unlike the other elements here, which receive null, the
                // constructor receives "Community.Users.PasswordPolicyManagement." followed by the
                // element's Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
                    Title = wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
                    Text = wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // The delegate returns a constant, so OpenInNewWindow reads false whenever
                        // it is evaluated.
                        return false;
                    })
                };
                // This is the same sentence-values conversion as for the span. Here Text is the
                // shared "Reset search" wrapper, so the attribute is written only if that wrapper
                // is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> formatList = new List<object>();
                    StringFormatValueWrapper format = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentence in format.Values)
                    {
                        formatList.Add(new
                            {
                                lpReferenceID = string.Empty,
                                sentence = sentence.HasValue ? sentence.Value : string.Empty
                            });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatList);
                }

                // Create triggers for _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Clear();
                // Create call action trigger OnClickActionTrigger
                MVCViewElementCallActionTrigger trigger_ResetSearchAjax = new MVCViewElementCallActionTrigger();
                // OnClick was cleared just before this, so after the Add below the link has
                // exactly one click trigger. The area, controller and action names together select
                // ResetSearchAjax on PasswordPolicyManagement in the Users area.
                trigger_ResetSearchAjax.AreaName = "Users";
                trigger_ResetSearchAjax.ControllerName = "PasswordPolicyManagement";
                trigger_ResetSearchAjax.ActionName = "ResetSearchAjax";
                // UseAjax makes the click send an Ajax request instead of a full navigation, and
                // BlockForm is also set for this call.
                trigger_ResetSearchAjax.UseAjax = true;
                trigger_ResetSearchAjax.BlockForm = true;
                // The trigger is sent with HttpVerbs.Post, so the target action must accept POST.
                trigger_ResetSearchAjax.Method = HttpVerbs.Post;
                // Both arguments are converted to strings from the model now, while the element is
                // built, and are stored in plain StringValueWrapper instances. Later changes to
                // CurrentPerspective or InitAction are therefore not reflected in this trigger,
                // because the null guard prevents it from being rebuilt.
                trigger_ResetSearchAjax.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The argument names "perspective" and "initAction" are what
                                    // the target action receives, so renaming them here breaks the
                                    // binding unless the action's parameters change with them.
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())}});
                // The trigger is attached only after its arguments are fully set, because the
                // arguments read Model values at this point in the build.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(trigger_ResetSearchAjax);
                // The key joins the trigger's ControllerName and ActionName with a dot
                // ("PasswordPolicyManagement" and "ResetSearchAjax"), and it is passed together
                // with the link element. If either name changes, this key has to change with it.
                GetServiceActionConfiguration(new List<string>() {
                            "PasswordPolicyManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
