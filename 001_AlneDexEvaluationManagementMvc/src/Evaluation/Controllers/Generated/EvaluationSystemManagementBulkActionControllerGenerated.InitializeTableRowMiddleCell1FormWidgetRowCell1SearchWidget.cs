/*
 * Lazily builds the search widget of a bulk-action page and the text boxes it holds, storing each
 * element in a controller field so later calls reuse it. Each initializer returns at once when its
 * field is already set. That makes repeat calls harmless and lets the widget method call the child
 * initializers first, then read their fields to wire the simple search box, the buttons, the links
 * and the top and bottom field sections. Text boxes bind to nodes of the model's search criteria
 * in two ways: through a delegate that reads the node later, and through a value assigned at build
 * time. Each text box tags its node with an identifier carrying the label text and is put into
 * ViewData under its Id.
 */
#pragma warning disable 1591
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {

    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel> {

        /// <summary>
        /// Builds the search widget once and links it to its child elements, and does nothing if
        /// the widget field is already set. The child initializers run before the wiring below
        /// because the wiring reads the child fields, which would still be null otherwise.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _srchSearchWidgetSsSentenceProvider;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                // One empty text wrapper serves as both the help text and the first title; the
                // title is replaced further down while the help text keeps this empty wrapper.
                _srchSearchWidgetSsSentenceProvider = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor string is the same sentence code that is later assigned to
                // BottomSectionTitleSentenceCode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // The lambda reads the model when it is invoked, not now, so visibility follows
                // CustomSearchMode at read time: false gives true and shows the widget, and true
                // hides it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                            return !this.Model.CustomSearchMode.Value.Value;
                }
                );
                // The parent comes from the cell field as it stands at this moment, so the cell
                // has to be initialized before this method for the widget to get a non-null
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = _srchSearchWidgetSsSentenceProvider;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = _srchSearchWidgetSsSentenceProvider;
                // Storing the field before calling the child initializers means a re-entrant call
                // to this method during them finds the field set and returns.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
                // Order matters for the shared search-criteria node: both this call and the next
                // assign AllWords2Search.NodeId, so after both run the node carries the identifier
                // named txtAllWords2SearchAdvanced.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeTemplateNameElement();
                this.InitializeDescriptionElement();
                this.InitializeTemplateSharingTypeElement();
                this.InitializeAssociatedMarketCodeElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // Replaces the empty title wrapper assigned earlier, so Title now holds this text
                // while HelpText stays empty.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Evaluation Systems");
                // Simple mode pairs the all-words text box with the Go button; advanced mode uses
                // the toggle link, the collapse link and the search button.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                // Bottom-section fields are added in this order; because this block runs once per
                // widget, the list gets no duplicates from here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtTemplateName);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDescription);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selTemplateSharingType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtAssociatedMarketCode);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                // The top section holds a second text box bound to the same AllWords2Search node
                // as the simple box, so both edit one criterion.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Builds the simple all-words text box once, binds it to AllWords2Search, gives it a label
        /// and registers it in ViewData; a field that is already set makes the call a no-op.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtAllWords2SearchSsSentenceProvider;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtAllWords2SearchIIdNodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtAllWords2SearchIdAssociatedLabel;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabel;
            if ((this._txtAllWords2Search == null)) {
                _txtAllWords2SearchSsSentenceProvider = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAllWords2Search");
                _txtAllWords2Search.Controller = this;
                _txtAllWords2Search.Id = "txtAllWords2Search";
                _txtAllWords2Search.Name = "txtAllWords2Search";
                // ValueNode reads the model each time it is called, while Value below takes the
                // node reference now; both point at the same AllWords2Search node of
                // SearchCriteria.
                _txtAllWords2Search.ValueNode = () => {
                            return this.Model.SearchCriteria.Value.AllWords2Search;
                };
                _txtAllWords2Search.HelpText = _txtAllWords2SearchSsSentenceProvider;
                _txtAllWords2Search.Title = _txtAllWords2SearchSsSentenceProvider;
                _txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // Input is capped at 80 characters, the same limit as the advanced box that edits
                // the same criterion.
                _txtAllWords2Search.MaxLength = 80;
                this._txtAllWords2Search = _txtAllWords2Search;
                // The identifier wraps the model node and the node points back to it through
                // NodeId, so the node can be traced to this element's name until the advanced
                // box's initializer replaces it.
                _txtAllWords2SearchIIdNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchIIdNodeIdentifier.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchIIdNodeIdentifier;
                _txtAllWords2SearchIIdNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                _lblLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAllWords2Search");
                _lblLabel.Id = "AllWords2SearchLabel";
                _lblLabel.Controller = this;
                // The label is given the same wrapper object as the identifier's Label, so both
                // show one text.
                _lblLabel.Text = _txtAllWords2SearchIIdNodeIdentifier.Label;
                _txtAllWords2SearchIdAssociatedLabel = _lblLabel;
                this._txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchIdAssociatedLabel;
                // Registering under the Id string lets the view look the box up by that key;
                // assigning the same key again would replace the entry.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Pressing Enter in this box fires a trigger aimed at the Go button's id, so Enter
                // starts a simple search; the advanced box gets no such trigger.
                this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Builds the advanced all-words box once; it mirrors the simple box but uses its own Id,
        /// Name, label Id and ViewData key.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtAllWords2SearchAdvancedSsSentenceProvider;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtAllWords2SearchAdvancedIIdNodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtAllWords2SearchAdvancedIdAssociatedLabel;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabel;
            if ((this._txtAllWords2SearchAdvanced == null)) {
                _txtAllWords2SearchAdvancedSsSentenceProvider = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAllWords2SearchAdvanced");
                _txtAllWords2SearchAdvanced.Controller = this;
                _txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                _txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                _txtAllWords2SearchAdvanced.ValueNode = () => {
                            return this.Model.SearchCriteria.Value.AllWords2Search;
                };
                _txtAllWords2SearchAdvanced.HelpText = _txtAllWords2SearchAdvancedSsSentenceProvider;
                _txtAllWords2SearchAdvanced.Title = _txtAllWords2SearchAdvancedSsSentenceProvider;
                _txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                _txtAllWords2SearchAdvanced.MaxLength = 80;
                this._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
                _txtAllWords2SearchAdvancedIIdNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvancedIIdNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                // Overwrites the NodeId set by the simple box's initializer, since both bind the
                // same model node; in the widget's call order the node ends up with the identifier
                // named txtAllWords2SearchAdvanced.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedIIdNodeIdentifier;
                _txtAllWords2SearchAdvancedIIdNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                _lblLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAllWords2SearchAdvanced");
                _lblLabel.Id = "AllWords2SearchAdvancedLabel";
                _lblLabel.Controller = this;
                _lblLabel.Text = _txtAllWords2SearchAdvancedIIdNodeIdentifier.Label;
                _txtAllWords2SearchAdvancedIdAssociatedLabel = _lblLabel;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedIdAssociatedLabel;
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Builds the template-name box once, bound to SearchCriteria.TemplateName, with a
        /// 100-character limit and the label Name; unlike the simple all-words box it has no
        /// Enter-key trigger.
        /// </summary>
        public virtual void InitializeTemplateNameElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtTemplateNameSsSentenceProvider;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtTemplateNameIIdNodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtTemplateNameIdAssociatedLabel;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTemplateName;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLabel;
            if ((this._txtTemplateName == null)) {
                _txtTemplateNameSsSentenceProvider = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtTemplateName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtTemplateName");
                _txtTemplateName.Controller = this;
                _txtTemplateName.Id = "txtTemplateName";
                _txtTemplateName.Name = "txtTemplateName";
                _txtTemplateName.ValueNode = () => {
                            return this.Model.SearchCriteria.Value.TemplateName;
                };
                _txtTemplateName.HelpText = _txtTemplateNameSsSentenceProvider;
                _txtTemplateName.Title = _txtTemplateNameSsSentenceProvider;
                _txtTemplateName.Value = this.Model.SearchCriteria.Value.TemplateName;
                _txtTemplateName.MaxLength = 100;
                this._txtTemplateName = _txtTemplateName;
                _txtTemplateNameIIdNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.TemplateName);
                _txtTemplateNameIIdNodeIdentifier.Name = "txtTemplateName";
                // This node is bound only to the template-name box, so no other initializer here
                // replaces its NodeId.
                this.Model.SearchCriteria.Value.TemplateName.NodeId = _txtTemplateNameIIdNodeIdentifier;
                _txtTemplateNameIIdNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                _lblLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtTemplateName");
                _lblLabel.Id = "TemplateNameLabel";
                _lblLabel.Controller = this;
                _lblLabel.Text = _txtTemplateNameIIdNodeIdentifier.Label;
                _txtTemplateNameIdAssociatedLabel = _lblLabel;
                this._txtTemplateName.AssociatedLabel = _txtTemplateNameIdAssociatedLabel;
                this.ViewData["txtTemplateName"] = this._txtTemplateName;
            }
        }
    }
}
#pragma warning restore 1591
