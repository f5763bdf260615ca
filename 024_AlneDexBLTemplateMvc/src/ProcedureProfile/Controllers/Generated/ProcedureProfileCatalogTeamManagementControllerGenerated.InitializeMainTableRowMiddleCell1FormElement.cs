/*
 * Builds, on first use, the form table inside the middle cell of the main table, together with its
 * nested rows, cells and the team search widget with its text boxes. Each Initialize method
 * creates its element only while the backing field is still null, so repeated calls are harmless
 * and keep the first instance. A parent creates itself, then calls each child's Initialize method
 * and adds the child's field to its collection, so a child reads the parent field as its
 * ParentElement while that field is already set. The search widget is different: it is not given a
 * child collection, and the elements it receives are assigned to its named properties and section
 * lists instead. Two text boxes bind to the same model criterion, AllWords2Search, so both show
 * the same value.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using rt =  Fenlalio.CommonLibrary.Resources;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        /// <summary>
        /// Method that allows initializing MainTable_trRowMiddle_tdCell1_tblForm element and all its children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // The null check makes the whole subtree build once; a second call leaves the existing
            // table and its six children untouched, and no row is added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                // This is the node that holds the children.
                #region View element with id 'tblMainTable_trRowMiddle_tdCell1_tblForm', holding 6 children

                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                    /* Other simple attributes */
                };
                // The collection must exist before the Add calls below, otherwise the first Add
                // would throw a NullReferenceException.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize the child nodes.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement(); // Child (no.1)
                // Each Add follows the matching Initialize call because that call is what fills
                // the field; the six rows go into ChildElements in the order listed, from widget
                // row to second separator.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                // If a child's field was already set before this method ran, its Initialize call
                // does nothing and the existing instance is added, with whatever ParentElement it
                // captured at that time.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element(); // Child (no.2)
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement(); // Child (no.3)
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement(); // Child (no.4)
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement(); // Child (no.5)
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element(); // Child (no.6)
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
                #endregion
            }
        }

        /// <summary>
        /// Method that allows initializing MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow element and all its children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Built once, and normally reached through the form table, so that
            // _tblMainTableTrRowMiddleTdCell1TblForm is already assigned when it is read as
            // ParentElement below; if this runs first, ParentElement is captured as whatever the
            // field holds at that moment.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {

                // This is the node that holds the children.
                #region View element with id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow', holding 1 children

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    /* Other simple attributes */
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    /* Other simple attributes */
                };
                // Rows hold their children in a Cells collection rather than ChildElements; it is
                // created before the single Add below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                // Initialize the child nodes.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element(); // Child (no.1)
                // The cell field is filled by the call on the previous line, so this Add depends
                // on that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                #endregion
            }
        }

        /// <summary>
        /// Method that allows initializing MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1 element and all its children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // Same once-only guard; the cell's ParentElement is read from the widget row field at
            // construction time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                // This is the node that holds the children.
                #region View element with id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1', holding 1 children

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                    /* Other simple attributes */
                };
                // The collection exists before the Add so the search widget can be placed in the
                // cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize the child nodes.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement(); // Child (no.1)
                // The widget is the only child of this cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                #endregion
            }
        }

        /// <summary>
        /// Method that allows initializing MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_searchWidget element and all its children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Once-only guard; all the wiring below runs inside it, so the widget's properties and
            // section lists are filled only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper instance is shared by HelpText and Title at construction;
                // Title is replaced later with its own wrapper.
                var empty = new StringValueWrapper("");
                // This is the node that holds the children.
                #region View element with id 'tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget'

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") // constructor parameters
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    /* Other simple attributes */
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = empty,
                    Title = empty
                };

                #endregion
                // Initialize the child nodes.
                this.InitializeAllWords2SearchElement(); // Child (no.1)
                // Every field that is read by the assignments further down must have been set
                // before them; if one of these calls did not assign its field, the matching
                // property would receive null.
                this.InitializeAllWords2SearchAdvancedElement(); // Child (no.2)
                this.InitializeNameElement(); // Child (no.3)
                this.InitializeDescriptionElement(); // Child (no.4)
                this.InitializeStateElement(); // Child (no.5)
                this.InitializeOriginSideElement(); // Child (no.6)
                this.InitializeTeamDefaultElement(); // Child (no.7)
                this.InitializeGoButtonElement(); // Child (no.8)
                this.InitializeSearchButtonElement(); // Child (no.9)
                this.InitializeCollapseFieldsElement(); // Child (no.10)
                this.InitializeAdvancedSearchElement(); // Child (no.11)
                // From here on the widget is configured from the fields set above. The sentence
                // codes name the title, bottom section and top section text, and the same
                // bottom-section code is also passed to the constructor.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the shared empty Title given in the initializer with its own wrapper
                // holding the visible heading.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Team");
                // The simple search uses the first text box and the Go button; the Enter key in
                // that box is also pointed at the Go button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                // The toggle and collapse links and the advanced button are wired by reference, so
                // later changes to those objects show through the widget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Five fields go into the bottom section in this order: name, description, state,
                // origin side and the default-team radio group.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selOriginSide);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_rdbgTeamDefault);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced copy of the all-words text box, which is
                // bound to the same criterion as the simple box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Method that allows initializing AllWords2Search element.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Once-only guard, so the label, the ViewData entry and the key-press trigger are each
            // created a single time.
            if (_txtAllWords2Search == null)
            {
                // Shared empty wrapper for HelpText and Title of this text box.
                var empty = new StringValueWrapper("");

                // Other widget attributes.
                #region View element with id 'txtAllWords2Search'

                _txtAllWords2Search = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtAllWords2Search") // constructor parameters
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, /* Prioritary rendering */
                    /* Other simple attributes */
                    HelpText = empty,
                    Title = empty,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // Get information about this widget's Node ID.
                var l_txtAllWords2Search_IDSpecification = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search"
                };
                // The identifier is created from the model node and stored back on that node, so
                // the node refers to this box by its name;
                // InitializeAllWords2SearchAdvancedElement later overwrites the same NodeId.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = l_txtAllWords2Search_IDSpecification;
                // Optional labels.
                l_txtAllWords2Search_IDSpecification.Label = new StringValueWrapper("...all these words");
                // The label's Text is the same wrapper object as the identifier's Label, not a
                // copy, so both show the same text.
                var l_txtAllWords2Search_Label1 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtAllWords2Search") // constructor parameters
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = l_txtAllWords2Search_IDSpecification.Label
                };
                // Only a second reference to the same label object; it does not create a new
                // label.
                var l_txtAllWords2Search_AssociatedLabel1 = l_txtAllWords2Search_Label1;

                // Add the associated label to the element itself.
                _txtAllWords2Search.AssociatedLabel = l_txtAllWords2Search_AssociatedLabel1;
                // The text box is published in ViewData under its id, so the view can look it up
                // by that key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box fires a trigger aimed at the Go button. The button is
                // found through GetId by its id string, so this line does not read the
                // _btnGoButton field, which is set later in the widget's call order.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
                #endregion
            }
        }

        /// <summary>
        /// Method that allows initializing AllWords2SearchAdvanced element.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Once-only guard for the advanced copy of the all-words box.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // Shared empty wrapper for HelpText and Title of this text box.
                var empty = new StringValueWrapper("");

                // Other widget attributes.
                #region View element with id 'txtAllWords2SearchAdvanced'

                _txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtAllWords2SearchAdvanced") // constructor parameters
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, /* Prioritary rendering */
                    /* Other simple attributes */
                    HelpText = empty,
                    Title = empty,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // Get information about this widget's Node ID.
                var l_txtAllWords2SearchAdvanced_IDSpecification = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2SearchAdvanced"
                };
                // This targets the same model node as the simple box. Because the widget calls
                // this method after InitializeAllWords2SearchElement, this identifier, named
                // txtAllWords2SearchAdvanced, is the one the node keeps.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = l_txtAllWords2SearchAdvanced_IDSpecification;
                // Optional labels.
                l_txtAllWords2SearchAdvanced_IDSpecification.Label = new StringValueWrapper("...all these words");
                // The label's Text is the same wrapper object as the identifier's Label, so both
                // show the same text.
                var l_txtAllWords2SearchAdvanced_Label2 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtAllWords2SearchAdvanced") // constructor parameters
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = l_txtAllWords2SearchAdvanced_IDSpecification.Label
                };
                // Only a second reference to the label created just above.
                var l_txtAllWords2SearchAdvanced_AssociatedLabel2 = l_txtAllWords2SearchAdvanced_Label2;

                // Add the associated label to the element itself.
                _txtAllWords2SearchAdvanced.AssociatedLabel = l_txtAllWords2SearchAdvanced_AssociatedLabel2;
                // Published in ViewData under its own id. Unlike the simple box, no Enter-key
                // trigger is attached here.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

                #endregion
            }
        }
    }
}
