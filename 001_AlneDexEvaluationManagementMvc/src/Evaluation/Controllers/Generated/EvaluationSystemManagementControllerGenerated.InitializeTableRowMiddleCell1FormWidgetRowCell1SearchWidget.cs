/*
 * Builds, on first use, the search widget in the middle cell of the main table's form, plus its
 * first three text boxes. The widget initializer stores the new widget in its field, calls one
 * initializer per child element, and then wires the fields those calls filled into the widget's
 * simple search, top section and bottom section. Because the wiring reads those fields, the child
 * calls must come before it. Every initializer returns at once when its field is already set. Each
 * text box reads its value from Model.SearchCriteria, gets a label, is stored in ViewData under
 * its id, and writes a node identifier back onto the model node it edits.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientActionElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementHistory;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementReferences;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementReferences.SubElementReferences;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering.Parameters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.GroupColumns.TableCaptionArrangers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.Rows;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.TableHeaderStrategies;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DatasourceTable;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DatasourceTable.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.PopupStepFormWidgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WorkflowExecutionWidgetsLib;
    using Fenlalio.Translator.Services.Contracts;

    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        #region Element Initialization
        /// <summary>
        /// Creates and fills the search widget only once; later calls find the field set and do
        /// nothing.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One empty wrapper is shared by HelpText and Title; the Title is replaced further
                // down with the real heading.
                StringValueWrapper emptyString = new StringValueWrapper("");
                var searchWidgetLocalVar = new MVCViewSearchWidget("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                searchWidgetLocalVar.Controller = this;
                searchWidgetLocalVar.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // The delegate reads Model.CustomSearchMode each time visibility is asked for, so
                // the widget hides whenever custom search mode is true, not just when the widget
                // was built.
                searchWidgetLocalVar.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                // The parent is whatever the cell field holds at this moment, so the enclosing
                // cell has to be initialized before this method runs.
                searchWidgetLocalVar.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                searchWidgetLocalVar.HelpText = emptyString;
                searchWidgetLocalVar.Title = emptyString;

                // The field is set before the child initializers run, so a nested call back into
                // this method hits the null guard and returns instead of building a second widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = searchWidgetLocalVar;

                // These calls fill the _txt, _sel, _btn and _lnk fields read below. The two
                // AllWords2Search calls both set NodeId on the same model node, so the later one
                // (the advanced box) decides its final identifier name.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                InitializeTemplateNameElement();
                InitializeDescriptionElement();
                InitializeTemplateSharingTypeElement();
                InitializeAssociatedMarketCodeElement();
                InitializeStateElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();

                // Three sentence codes are set here, each next to a literal text assigned below:
                // the widget title, the bottom section title and the top section.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Overwrites the empty Title set when the widget was created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Evaluation Systems");
                // The simple search is the single words box and the Go button. The advanced search
                // has its own button, a toggle link and a collapse link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The bottom section gets five fields, added in this order: name, description,
                // sharing type, market code and state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtTemplateName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selTemplateSharingType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtAssociatedMarketCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // The top section holds the advanced words box. It is bound to the same
                // AllWords2Search criterion as the simple box, so both edit one search value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }


        #endregion

        /// <summary>
        /// Builds the simple "all these words" text box once, binds it to
        /// SearchCriteria.AllWords2Search, labels it, and makes Enter act as the Go button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper("");
                var txtAllWords2SearchLocalVar = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAllWords2Search");
                txtAllWords2SearchLocalVar.Controller = this;
                txtAllWords2SearchLocalVar.Id = "txtAllWords2Search";
                txtAllWords2SearchLocalVar.Name = "txtAllWords2Search";
                // ValueNode is a lambda that re-reads the model node each time it is called, while
                // Value on the line below takes the node as it is now.
                txtAllWords2SearchLocalVar.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                txtAllWords2SearchLocalVar.HelpText = emptyString;
                txtAllWords2SearchLocalVar.Title = emptyString;
                txtAllWords2SearchLocalVar.Value = Model.SearchCriteria.Value.AllWords2Search;
                // Input is limited to 80 characters, the same as the advanced box that edits this
                // criterion.
                txtAllWords2SearchLocalVar.MaxLength = 80;

                _txtAllWords2Search = txtAllWords2SearchLocalVar;

                MVCViewElementNodeIdentifier identifier = null;

                // The identifier wraps the model node and is then stored on that node, so the node
                // and the text box can find each other by the name "txtAllWords2Search".
                identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                identifier.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
                // The label is set after the identifier is attached, and the label element below
                // reuses this same wrapper as its text.
                identifier.Label = new StringValueWrapper("...all these words");

                var AllWords2SearchLabelLocalVar = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAllWords2Search");
                AllWords2SearchLabelLocalVar.Id = "AllWords2SearchLabel";
                AllWords2SearchLabelLocalVar.Controller = this;
                AllWords2SearchLabelLocalVar.Text = identifier.Label;
                var label = AllWords2SearchLabelLocalVar;

                _txtAllWords2Search.AssociatedLabel = label;
                // Registering under the element id lets the view look the text box up by that key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the trigger aimed at the element id that GetId
                // returns for "btnGoButton", so Enter runs the simple search.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Builds the advanced-section words box once. It follows the same steps as the simple box
        /// but has no Enter trigger and uses its own id, name and label id.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper("");
                var txtAllWords2SearchAdvancedLocalVar = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAllWords2SearchAdvanced");
                txtAllWords2SearchAdvancedLocalVar.Controller = this;
                txtAllWords2SearchAdvancedLocalVar.Id = "txtAllWords2SearchAdvanced";
                txtAllWords2SearchAdvancedLocalVar.Name = "txtAllWords2SearchAdvanced";
                // This box binds to the same AllWords2Search node as txtAllWords2Search, so typing
                // in either box changes one criterion.
                txtAllWords2SearchAdvancedLocalVar.ValueNode = () => Model.SearchCriteria.Value.AllWords2Search;
                txtAllWords2SearchAdvancedLocalVar.HelpText = emptyString;
                txtAllWords2SearchAdvancedLocalVar.Title = emptyString;
                txtAllWords2SearchAdvancedLocalVar.Value = Model.SearchCriteria.Value.AllWords2Search;
                txtAllWords2SearchAdvancedLocalVar.MaxLength = 80;

                _txtAllWords2SearchAdvanced = txtAllWords2SearchAdvancedLocalVar;

                MVCViewElementNodeIdentifier identifier = null;

                identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                identifier.Name = "txtAllWords2SearchAdvanced";
                // This replaces the NodeId set by InitializeAllWords2SearchElement, because the
                // widget initializer calls this method second.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
                identifier.Label = new StringValueWrapper("...all these words");

                var AllWords2SearchAdvancedLabelLocalVar = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAllWords2SearchAdvanced");
                AllWords2SearchAdvancedLabelLocalVar.Id = "AllWords2SearchAdvancedLabel";
                AllWords2SearchAdvancedLabelLocalVar.Controller = this;
                AllWords2SearchAdvancedLabelLocalVar.Text = identifier.Label;
                var label = AllWords2SearchAdvancedLabelLocalVar;

                _txtAllWords2SearchAdvanced.AssociatedLabel = label;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Builds the template name text box once, binds it to SearchCriteria.TemplateName, and
        /// labels it "Name"; the widget places it first in the bottom section.
        /// </summary>
        public virtual void InitializeTemplateNameElement()
        {
            if (_txtTemplateName == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper("");
                var txtTemplateNameLocalVar = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtTemplateName");
                txtTemplateNameLocalVar.Controller = this;
                txtTemplateNameLocalVar.Id = "txtTemplateName";
                txtTemplateNameLocalVar.Name = "txtTemplateName";
                txtTemplateNameLocalVar.ValueNode = () => Model.SearchCriteria.Value.TemplateName;
                txtTemplateNameLocalVar.HelpText = emptyString;
                txtTemplateNameLocalVar.Title = emptyString;
                txtTemplateNameLocalVar.Value = Model.SearchCriteria.Value.TemplateName;
                // The name field accepts up to 100 characters, compared with 80 for the words
                // boxes.
                txtTemplateNameLocalVar.MaxLength = 100;

                _txtTemplateName = txtTemplateNameLocalVar;

                MVCViewElementNodeIdentifier identifier = null;

                // As with the words boxes, the identifier is attached to the TemplateName model
                // node under the box's name, and its label text is shared with the label element.
                identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TemplateName);
                identifier.Name = "txtTemplateName";
                Model.SearchCriteria.Value.TemplateName.NodeId = identifier;
                identifier.Label = new StringValueWrapper("Name");

                // The label is built from the BulkAction sentence code, not the
                // EvaluationSystemManagement code its text box uses.
                var TemplateNameLabelLocalVar = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtTemplateName");
                TemplateNameLabelLocalVar.Id = "TemplateNameLabel";
                TemplateNameLabelLocalVar.Controller = this;
                TemplateNameLabelLocalVar.Text = identifier.Label;
                var label = TemplateNameLabelLocalVar;

                _txtTemplateName.AssociatedLabel = label;
                // Stored in ViewData under its id so the view can reach the text box by
                // "txtTemplateName".
                ViewData["txtTemplateName"] = _txtTemplateName;
            }
        }
    }
}
