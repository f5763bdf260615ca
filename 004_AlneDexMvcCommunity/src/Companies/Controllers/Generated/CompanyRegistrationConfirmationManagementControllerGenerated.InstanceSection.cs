/*
 * Lazily builds part of the view element tree for the company registration confirmation management
 * page: the back link in the top row's folders bar, and the middle row, whose cell holds a form
 * table that starts with a search widget row. Each Initialize method creates its element only
 * while the backing field is still null, then sets Controller, Id and ParentElement. It then runs
 * its children's initializers and adds the resulting fields to its own Cells or ChildElements
 * collection. Children read their parent's field when they are built, so the parent field must be
 * assigned before the child initializers run. The search text box binds to Model.SearchCriteria
 * and registers itself in ViewData.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Services.Base;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated base class for MVCController 'CompanyRegistrationConfirmationManagement'
    /// </summary>    
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
        #region Instance section

        #region CompanyRegistrationConfirmationManagement
        /// <summary>
        /// The null check makes repeat calls no-ops, so the first link instance and its triggers
        /// are kept for the controller's lifetime.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // A single wrapper instance serves as both HelpText and Title, so both show the
                // same "Back" string.
                StringValueWrapper val1 = new StringValueWrapper("Back");
                // The string passed to the constructor is a sentence code. Text is built from a
                // list with one part, "Back", and OpenInNewWindow is a delegate that always yields
                // false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.nullBrowser")
                {
                         Controller = this, 
                         Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", 
                         CssClass = "LinkBack", 
                         ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                         HelpText = val1, 
                         Title = val1,
                         Text = new  StringBuilderValueWrapper()
                         {
                            Values = new CustomList<IValueWrapper<string>>
                                (
                                  new StringValueWrapper[]
                                  {
                                      new StringValueWrapper("Back")             
                                  }
                                )
                         }
                         , 
                         OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                     };
                     // This branch runs only when Text is a format wrapper. Each part becomes an
                     // object with an empty textIdentifier, and its textValue is empty when the
                     // part has no value. For the single part "Back", the attribute would hold
                     // [{textIdentifier:"", textValue:"Back"}] serialized for use in an HTML
                     // attribute.
                     if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                     {
                         List<object> aggregatedValues = new List<object>();
                         StringFormatValueWrapper stringFormatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                         foreach(IValueWrapper<string> currentValue in stringFormatWrapper.Values)
                         {
                            aggregatedValues.Add(new { textIdentifier = string.Empty, textValue = !currentValue.HasValue ? string.Empty : currentValue.Value});
                         }
                         
                         _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(aggregatedValues);
                     }
                     // PreviousContextUrl is tested once, when the link is built, so the kind of
                     // trigger is fixed at that point. The Referer lambda still reads the URL
                     // again each time the trigger asks for it.
                     if(Model.PreviousContextUrl != null)
                     {
                          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                              new MVCViewElementRedirectToRefererTrigger()
                              {
                                  Controller = this,
                                  Referer = () => Model.PreviousContextUrl
                              }
                          );
                     }
                     else
                     {
                         // With no previous context URL, clicking the link falls back to a
                         // redirect to the all-options target.
                         _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                              new MVCViewElementRedirectToAllOptionsTrigger() 
                         );
                     }
                       
            }
        }
        /// <summary>
        /// Reads _tblMainTable as the parent, so the main table field should be assigned before
        /// this runs, or the row is built with a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if(_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
                {
                     Controller = this, 
                     Id = "tblMainTable_trRowMiddle", 
                     ParentElement = _tblMainTable
                }
                ;
                // The collection is created before the child initializer runs and the Add call
                // follows, so Add never runs against a null collection.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Same build-parent, build-child, add-child pattern as the row above, applied to the row's
        /// single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
                {
                     Controller = this, 
                     Id = "tblMainTable_trRowMiddle_tdCell1", 
                     ParentElement = _tblMainTableTrRowMiddle
                }
                ;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        /// <summary>
        /// The form table's children are added in a fixed order: widget row, first separator, title
        /// row, search-friendly text row, grid row, second separator. The order of these Add calls
        /// decides the order of the rows.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                     Controller = this, 
                     Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
                     CssClass = "Form", 
                     ParentElement = _tblMainTableTrRowMiddleTdCell1
                }
                ;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        /// <summary>
        /// Creates the form row that carries the search widget. The row has one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                {
                     Controller = this, 
                     Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
                     ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                }
                ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        /// <summary>
        /// The cell uses CssClass SingleTD and holds only the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                     Controller = this, 
                     Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
                     CssClass = "SingleTD", 
                     ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                }
                ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        /// <summary>
        /// Builds the search widget and wires its controls into it. IsVisible is a delegate, so
        /// Model.CustomSearchMode is read whenever visibility is evaluated, not at build time. The
        /// widget is hidden while that mode is true.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                StringValueWrapper val1 = new StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                     Controller = this, 
                     Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", 
                     IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.CustomSearchMode.Value.Value)), 
                     ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
                     HelpText = val1, 
                     Title = val1
                }
                ;
                // The control initializers must run before the assignments below. Those
                // assignments copy the current field values, and a field that is not yet set would
                // leave its widget slot null.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The sentence codes for the title, bottom section and top section all follow the
                // pattern of page code plus element id plus section suffix. The bottom section
                // code matches the one passed to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty val1 given as Title in the initializer. HelpText keeps
                // the empty wrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Company Registration Confirmation Pages");
                // The simple search pairs the all-words text box with the go button. The advanced
                // mode uses the toggle link, the collapse link and the separate search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Name and state filters go in the bottom section in that order. The advanced
                // all-words box is the only top-section field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// Creates the simple all-words text box once and binds it to the model's search criteria
        /// node. MaxLength caps input at 80 characters.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if(_txtAllWords2Search == null)
            {
                StringValueWrapper val1 = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads the node whenever it is called. Value stores
                // the node object taken at construction time.
                _txtAllWords2Search = new MVCViewTextBox("Community.Companies.CompanyRegistrationConfirmationManagement.txtAllWords2Search")
                {
                     Controller = this, 
                     Id = "txtAllWords2Search", 
                     Name = "txtAllWords2Search", 
                     ValueNode = () =>Model.SearchCriteria.Value.AllWords2Search, 
                     HelpText = val1, 
                     Title = val1, 
                     Value = Model.SearchCriteria.Value.AllWords2Search, 
                     MaxLength = 80
                }
                ;
                // The identifier names the model node "txtAllWords2Search", the same string as the
                // box's Id and Name. Storing it in the node's NodeId links the model value back to
                // this control.
                MVCViewElementNodeIdentifier val2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                val2.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = val2;
                // The label text is the identifier's Label wrapper itself. The node identifier and
                // the visible label therefore share one "...all these words" value.
                val2.Label = new StringValueWrapper("...all these words");
                _txtAllWords2Search.AssociatedLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagement.txtAllWords2Search")
                {
                     Id = "AllWords2SearchLabel", 
                     Controller = this, 
                     Text = val2.Label
                }
                ;
                // Registers the box in ViewData under the same key as its Id and Name, so views
                // can look it up by that string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires a form trigger that targets the go button,
                // whose id comes from GetId("btnGoButton").
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        #endregion

        #endregion
    }
}
