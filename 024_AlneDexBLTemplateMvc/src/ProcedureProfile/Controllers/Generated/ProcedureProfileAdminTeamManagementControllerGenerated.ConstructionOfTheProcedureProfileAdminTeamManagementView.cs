/*
 * Builds one branch of the admin team management view's element tree on demand: a form table whose
 * first row holds a search widget with a simple and an advanced free-text box. Each method creates
 * its element only while the backing field is still null, then sets its controller, id and parent,
 * and runs its children's initializers before attaching the children. Calling the form initializer
 * therefore builds the branch depth first, and calling any method again changes nothing. The
 * elements live in fields of the partial controller, so every method reads fields that other
 * initializers have filled. The two text boxes bind to the same search-criteria node on the model,
 * register in ViewData, and get labels taken from a node identifier.
 */
#region Using directives

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Services.Community.Contracts.Client;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common.Services;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Represents the asbtract base for the View element declaration factory for the Procedure Profile Admin Team Management View.
    /// </summary>
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        #region Construction of the element of the Procedure Profile Admin Team Management View

        /// <summary>
        /// Create and setup the element named _tblMainTableTrRowMiddleTdCell1TblForm and all its child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {

            // The null check makes this idempotent: a second call leaves the existing table and
            // its children untouched, and an element that was assigned earlier by other code is
            // never rebuilt here.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable();

                _tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                _tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                // The parent field is read at this moment, so if the middle cell has not been
                // created yet this table's ParentElement stays null.
                _tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
                // The collection must exist before the Add calls below, which would otherwise fail
                // on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs before the Add that follows it, because the Add reads the
                // field the initializer assigns. The pairs' order sets the row order: widget row,
                // separator, title, search text, grid, separator.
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
        /// Create and setup the element named _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow and all its child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Same lazy pattern as the form table: once the row exists, its cell collection and
            // cell are not rebuilt.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow();

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // Rows keep their children in a Cells collection instead of ChildElements, so the
                // single cell is added there.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Create and setup the element named _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 and all its child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // The cell is created once, and its ChildElements collection is made before the search
            // widget is added to it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell();

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                // The cell carries a CSS class that the form table and the widget row do not set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        
        /// <summary>
        /// Create and setup the element named _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget and all its child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // Builds the search widget and gathers the controls it arranges. Every field it reads
            // is filled by the initializer calls in the middle of this method.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper serves as both HelpText and Title. Title is replaced further
                // down, so only HelpText keeps it.
                var thisStringValue = new StringValueWrapper("");
                // The constructor receives the same code that is later assigned to
                // BottomSectionTitleSentenceCode, not the widget's own title code.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is a delegate and is read again each time it is evaluated, so the
                // widget is hidden whenever CustomSearchMode on the current model is true and
                // shown when it is false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = thisStringValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = thisStringValue;

                // These calls must come before the assignments below, which copy the fields they
                // fill. Without them the widget would take whatever the fields hold, possibly
                // null. The simple box is built before the advanced one, so the advanced box is
                // the last to set the shared node's NodeId.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeNameElement();
                InitializeDescriptionElement();
                InitializeReferenceElement();
                InitializeProcedureUniqueNameElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();

                // The three sentence codes share one prefix and differ only in their suffix: none
                // for the title, BottomSection, TopSection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the shared empty wrapper set as Title above, while HelpText keeps
                // the empty one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Team");
                // The simple search field and its go button are wired to the widget, and so are
                // the two toggle links and the advanced-search button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;

                // The bottom section lists the name, description, reference and
                // procedure-unique-name controls in that order, after its title is set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selProcedureUniqueName);
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds only the advanced free-text box, which edits the same
                // model value as the simple search field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        


        /// <summary>
        /// Create and setup the element named _txtAllWords2Search and all its child elements.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Builds the simple free-text box. An existing field skips everything here, including
            // the label, the ViewData entry and the key-press trigger.
            if (_txtAllWords2Search == null)
            {
                var thisStringValue = new StringValueWrapper("");

                var thisTxtAllWords2Search = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtAllWords2Search");
                thisTxtAllWords2Search.Controller = this;
                thisTxtAllWords2Search.Id = "txtAllWords2Search";
                thisTxtAllWords2Search.Name = "txtAllWords2Search";
                // ValueNode is a delegate that reads the model again on each call, whereas Value
                // below keeps the node found at this moment. If SearchCriteria is replaced later,
                // only ValueNode follows the new node.
                thisTxtAllWords2Search.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                thisTxtAllWords2Search.HelpText = thisStringValue;
                thisTxtAllWords2Search.Title = thisStringValue;
                thisTxtAllWords2Search.Value = Model.SearchCriteria.Value.AllWords2Search;
                // Input is capped at 80 characters, the same as the advanced box.
                thisTxtAllWords2Search.MaxLength = 80;
                _txtAllWords2Search = thisTxtAllWords2Search;

                var thisAllWords2SearchIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                thisAllWords2SearchIdentifier.Name = "txtAllWords2Search";

                // The model node keeps a back-reference to this identifier. The advanced
                // initializer overwrites it on the same node, so after both run in widget order
                // the NodeId carries the name txtAllWords2SearchAdvanced.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = thisAllWords2SearchIdentifier;

                thisAllWords2SearchIdentifier.Label = new StringValueWrapper("...all these words");
                var thisTxtAllWords2SearchLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtAllWords2Search");
                thisTxtAllWords2SearchLabel.Id = "AllWords2SearchLabel";
                thisTxtAllWords2SearchLabel.Controller = this;
                // The label text is the identifier's own Label wrapper instance rather than a new
                // wrapper with the same text.
                thisTxtAllWords2SearchLabel.Text = thisAllWords2SearchIdentifier.Label;
                MVCViewLabel thisAllWords2SearchLabel = thisTxtAllWords2SearchLabel;

                _txtAllWords2Search.AssociatedLabel = thisAllWords2SearchLabel;

                // The box is stored in ViewData under its own name, so a later assignment with the
                // same key would replace it.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box fires the form trigger aimed at the id GetId returns
                // for btnGoButton. The advanced box gets no such trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Create and setup the element named _txtAllWords2SearchAdvanced and all its child elements.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Builds the advanced free-text box. It mirrors the simple box but uses its own id,
            // name and label id, and has no key-press trigger.
            if (_txtAllWords2SearchAdvanced == null)
            {
                var thisStringValue = new StringValueWrapper("");

                var thisTxtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtAllWords2SearchAdvanced");
                thisTxtAllWords2SearchAdvanced.Controller = this;
                thisTxtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                thisTxtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // Both delegate and snapshot point at the same AllWords2Search node as the simple
                // box, so the two controls edit one value.
                thisTxtAllWords2SearchAdvanced.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                thisTxtAllWords2SearchAdvanced.HelpText = thisStringValue;
                thisTxtAllWords2SearchAdvanced.Title = thisStringValue;
                thisTxtAllWords2SearchAdvanced.Value = Model.SearchCriteria.Value.AllWords2Search;
                thisTxtAllWords2SearchAdvanced.MaxLength = 80;
                _txtAllWords2SearchAdvanced = thisTxtAllWords2SearchAdvanced;

                var thisAllWords2SearchIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                thisAllWords2SearchIdentifier.Name = "txtAllWords2SearchAdvanced";

                // This overwrites the NodeId that the simple box's initializer set on the same
                // node, if that ran first.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = thisAllWords2SearchIdentifier;

                // The label text repeats the simple box's, but it is a separate wrapper held by a
                // separate identifier.
                thisAllWords2SearchIdentifier.Label = new StringValueWrapper("...all these words");
                var thisTxtAllWords2SearchAdvancedLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.txtAllWords2SearchAdvanced");
                thisTxtAllWords2SearchAdvancedLabel.Id = "AllWords2SearchAdvancedLabel";
                thisTxtAllWords2SearchAdvancedLabel.Controller = this;
                thisTxtAllWords2SearchAdvancedLabel.Text = thisAllWords2SearchIdentifier.Label;
                MVCViewLabel thisAllWords2SearchAdvancedLabel = thisTxtAllWords2SearchAdvancedLabel;

                _txtAllWords2SearchAdvanced.AssociatedLabel = thisAllWords2SearchAdvancedLabel;

                // The ViewData key differs from the simple box's, so both controls stay reachable
                // by name.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        #endregion
    }
}
