/*
 * Lazily builds a tree of view elements: a form table whose rows hold a page title span and a
 * search widget, plus two text boxes that are both bound to the same search-criteria field of the
 * model. Each initializer returns at once if its backing field is already set. Otherwise it
 * creates the element with this controller, a fixed Id and a ParentElement taken from its parent's
 * field, then runs its children's initializers and adds the results. Parents must therefore be
 * assigned before their children's initializers run. A child created earlier keeps whatever
 * ParentElement it got then, because its initializer will not rebuild it.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.BaseClasses;
using AlneDex.Mvc.Community.SupportData.BaseClasses;
using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
 

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    // Action Controller for the Action Object DocumentsTypeClassManagementBulkAction
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
    {   
        /// <summary>
        /// Creates the form table and its seven rows; the null check on the field makes a second
        /// call a no-op, so rows are never added twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
        
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // ParentElement is read from _tblMainTableTrRowMiddleTdCell1 at this moment. If
                // that field is still null, the table keeps a null parent. The table is not added
                // to that parent's ChildElements here.
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
            
                    
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The order of these Add calls fixes the row order: page title, widget, separator
                // 1, title, search friendly text, grid, separator 2. Each initializer runs after
                // the table field is assigned, so a row created here points back to the table. A
                // row that already exists is added as it stands.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                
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
        /// Builds the page title row, which holds one cell containing the title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
        
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
            
                    
            
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Cells must exist before the cell initializer runs and before the Add on the next
                // lines, or Add would be called on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
                
            }
        }
        
        
        
        
        
        /// <summary>
        /// Builds the page title cell; its ChildElements collection is created in the initializer
        /// so the span can be added right after.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
        
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
            
                    
            
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                
            }
        }
        
        
        
        
        
        /// <summary>
        /// Builds the title span. Its help text, tooltip and text all come from the perspective
        /// placeholder helpers called with the key "Title".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
        
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                // HelpText and Title are computed once here, when the span is first built, from
                // the "Title" placeholder.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
            
                    
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, 
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        
        
        
        
        /// <summary>
        /// Builds the widget row, which holds one cell containing the search widget; the structure
        /// mirrors the page title row.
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
                };
                // As with the page title row, Cells is created before the child cell is
                // initialized and added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                
            }
        }
        
        
        
        
        
        /// <summary>
        /// Builds the widget cell with the "SingleTD" class; its only child is the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
        
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // The parent is the widget row field, so
                // InitializeMainTableRowMiddleCell1FormWidgetRowElement must have assigned it
                // first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
            
                    
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                
            }
        }
        
        
        
        
        
        /// <summary>
        /// Builds the search widget and connects it to the simple and advanced search controls. It
        /// is visible only while Model.CustomSearchMode is false. The delegate is evaluated
        /// whenever IsVisible is read, so visibility follows later changes to the model.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
        
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                
                // One empty wrapper serves as both HelpText and Title. Title is replaced below
                // with the real heading, so only HelpText keeps the empty one.
                StringValueWrapper initializationHelperStringValueWrapper = new StringValueWrapper("");
                    
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
            
                    
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
                    HelpText = initializationHelperStringValueWrapper,
                    Title = initializationHelperStringValueWrapper,
                };
                // These six initializers must run before the assignments below, which read
                // _txtAllWords2Search, _btnGoButton, _lnkAdvancedSearch, _lnkCollapseFields,
                // _btnSearchButton and _txtAllWords2SearchAdvanced. A field that is still null
                // would be assigned to the widget as null. Running the advanced box last also
                // decides the final NodeId of the shared model field.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                
                // Sentence codes for the widget title and for the top and bottom sections. The
                // display strings set after them are fixed English texts for the same places.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Documents Type Class");
                // The simple box and the Go button form the one-line search. The Search button,
                // the advanced toggle and the collapse link drive the expanded form.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                // Only the advanced text box goes into the top section. The simple box is attached
                // through SimpleSearchField instead.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        
        
        
        
        
        /// <summary>
        /// Builds the simple search text box and its label and binds both to
        /// Model.SearchCriteria.Value.AllWords2Search. It also registers the box in ViewData and
        /// makes Enter fire the Go button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
        
            if(_txtAllWords2Search == null)
            {
                StringValueWrapper initializationHelperStringValueWrapper = new StringValueWrapper("");
                    
                // ValueNode is a lambda, so it returns the model field current at each read. Value
                // holds the object that was current when this line ran. MaxLength caps the input
                // at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("Community.SupportData.DocumentsTypeClassManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
            
                        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                        HelpText = initializationHelperStringValueWrapper,
                        Title = initializationHelperStringValueWrapper,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength= 80,
                };
                
                // The node identifier links the model field to this box by name. It is stored on
                // the field itself as NodeId.
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodeIdentifier.Name = "txtAllWords2Search";
                // InitializeAllWords2SearchAdvancedElement sets NodeId on the same model field.
                // Whichever runs last wins. When the search widget builds both, the advanced box
                // runs second, so NodeId ends up named "txtAllWords2SearchAdvanced".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                // The label's Text is the same wrapper object as nodeIdentifier.Label, so both
                // show "...all these words".
                MVCViewLabel lbl = new MVCViewLabel("Community.SupportData.DocumentsTypeClassManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                _txtAllWords2Search.AssociatedLabel = lbl;
                // The ViewData key equals the element's Id and Name, so a view can look the box up
                // by that string.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // The trigger gets only the id string that GetId returns for "btnGoButton", not
                // the button object. So it does not need _btnGoButton, which the widget
                // initializer builds after this method.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        
        
        
        
        
        /// <summary>
        /// Builds the advanced-search twin of the simple box, bound to the same model field with
        /// the same 80-character cap. It has its own Id, Name, label and ViewData key, and no
        /// Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
        
            if(_txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper initializationHelperStringValueWrapper = new StringValueWrapper("");
                    
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.SupportData.DocumentsTypeClassManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
            
                        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                        HelpText = initializationHelperStringValueWrapper,
                        Title = initializationHelperStringValueWrapper,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength= 80,
                };
                
                // This replaces the NodeId set by InitializeAllWords2SearchElement if that ran
                // first, so the model field then points to this box's identifier.
                MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                MVCViewLabel lbl = new MVCViewLabel("Community.SupportData.DocumentsTypeClassManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = lbl;
                // Registered under its own Id, so both text boxes are in ViewData at once even
                // though they share one model field.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        
        
    }
}
