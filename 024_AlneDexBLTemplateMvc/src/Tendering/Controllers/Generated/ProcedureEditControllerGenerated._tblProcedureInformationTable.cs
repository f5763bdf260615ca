/*
 * Builds, on demand, part of an edit screen's element tree: a team-and-workflow fieldset inside a
 * row of the procedure information table, plus one validation cell in a budget row. Each
 * Initialize method creates its element only while its field is null, sets Controller, Id and
 * parent, calls its children's initializers, adds them, and then registers the element with
 * AddViewElementInstance under a fixed key. A call to InitializeRowTeamConfigurationElement walks
 * top-down to the checkbox, so each parent field is set before its children link to it. Visibility
 * and the bound value are lambdas over base.Model, so they read the model each time they are
 * evaluated, not once at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

        /// <summary>
        /// Parent of the team-configuration row. The initializers below only read this field and
        /// never assign it, so it must be set before InitializeRowTeamConfigurationElement runs, or
        /// the row's parent link stays null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblProcedureInformationTable;

        /// <summary>
        /// Budget row that owns the validation cell. The cell's initializer only links to it, so it
        /// must be created first.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowTeamConfiguration;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowTeamConfigurationTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsTeamConfiguration;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsTeamConfigurationTblTeamConfigurationTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTeamConfigurationTblTeamConfigurationTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2;

        /// <summary>
        /// Checkbox bound to the current dossier's DismissWorkflow node. A click fires an Ajax call
        /// to DismissWorkflowChanged.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkDismissWorkflow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3;

        /// <summary>
        /// Second row of the team-configuration table, after Row1. It is filled by
        /// InitializeDismissWorkflowRowElement and then added by the table initializer.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDismissWorkflowRow;

        /// <summary>
        /// Creates the cell with CSS class Validation and links it to the budget row. It gets no
        /// children, and this method does not add it to the row's Cells.
        /// </summary>
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell3Element() {
            // The null guard makes every repeated call a no-op. Each element is therefore
            // registered only once, and a parent that calls the initializer again never adds a
            // second copy.
            if ((_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3 == null)) {
                this._fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3.Controller = this;
                this._fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3.Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo3_tdCell3";
                this._fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3.CssClass = "Validation";
                this._fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3.ParentElement = this._fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3;
                base.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell3", this._fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3);
            }
        }

        /// <summary>
        /// Builds the team-configuration row with one cell, which holds the whole fieldset subtree.
        /// </summary>
        public virtual void InitializeRowTeamConfigurationElement() {
            if ((_trRowTeamConfiguration == null)) {
                this._trRowTeamConfiguration = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trRowTeamConfiguration.Controller = this;
                this._trRowTeamConfiguration.Id = "trRowTeamConfiguration";
                // Takes the table field's value at call time. A table assigned later is not picked
                // up.
                this._trRowTeamConfiguration.ParentElement = this._tblProcedureInformationTable;
                this._trRowTeamConfiguration.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child initializer must run before Add because it is what fills the field.
                // Adding first would put null into Cells.
                InitializeRowTeamConfigurationCell2Element();
                this._trRowTeamConfiguration.Cells.Add(this._trRowTeamConfigurationTdCell2);
                base.AddViewElementInstance("RowTeamConfiguration", this._trRowTeamConfiguration);
            }
        }

        /// <summary>
        /// Builds the Field-styled cell that wraps the team-configuration fieldset.
        /// </summary>
        public virtual void InitializeRowTeamConfigurationCell2Element() {
            if ((_trRowTeamConfigurationTdCell2 == null)) {
                this._trRowTeamConfigurationTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trRowTeamConfigurationTdCell2.Controller = this;
                this._trRowTeamConfigurationTdCell2.Id = "trRowTeamConfiguration_tdCell2";
                this._trRowTeamConfigurationTdCell2.CssClass = "Field";
                // This link is only non-null when called from
                // InitializeRowTeamConfigurationElement, which assigns the row field first. A
                // direct first call would link a null parent.
                this._trRowTeamConfigurationTdCell2.ParentElement = this._trRowTeamConfiguration;
                this._trRowTeamConfigurationTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTeamConfigurationElement();
                this._trRowTeamConfigurationTdCell2.ChildElements.Add(this._fdsTeamConfiguration);
                base.AddViewElementInstance("RowTeamConfigurationCell2", this._trRowTeamConfigurationTdCell2);
            }
        }

        public virtual void InitializeTeamConfigurationElement() {
            if ((_fdsTeamConfiguration == null)) {
                // One wrapper instance is used as HelpText, Title and Legend, so a change to it
                // shows in all three.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team & Workflows Configuration");
                this._fdsTeamConfiguration = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsTeamConfiguration");
                this._fdsTeamConfiguration.Controller = this;
                this._fdsTeamConfiguration.Id = "fdsTeamConfiguration";
                // Visible if teams are used and the perspective is UpdateProcedure, or if
                // DismissWorkflow is unset or not true. Example: UsingTeams false and
                // DismissWorkflow true gives false || (false || false), so the fieldset is hidden.
                // With UsingTeams true under UpdateProcedure, the || short-circuits to true and
                // the dossier is not read. The explicit cast needs CurrentDossier.Value to be a
                // BuyerDossierModelGenerated.
                this._fdsTeamConfiguration.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((((object.Equals(base.Model.UsingTeams.Value.Value, true) 
                                    && object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure)) 
                                    || (!((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow.HasValue 
                                    || !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow.Value, true))))));
                this._fdsTeamConfiguration.ParentElement = this._trRowTeamConfigurationTdCell2;
                this._fdsTeamConfiguration.HelpText = title;
                this._fdsTeamConfiguration.Title = title;
                this._fdsTeamConfiguration.Legend = title;
                // Sentence code for the fieldset's help text, separate from the literal title
                // wrapper above.
                this._fdsTeamConfiguration.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsTeamConfiguration.ScreenElementHelpText";
                this._fdsTeamConfiguration.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the inner table before adding it, for the same reason as the cell and row
                // above.
                InitializeTeamConfigurationTeamConfigurationTableElement();
                this._fdsTeamConfiguration.ChildElements.Add(this._fdsTeamConfigurationTblTeamConfigurationTable);
                base.AddViewElementInstance("TeamConfiguration", this._fdsTeamConfiguration);
            }
        }

        /// <summary>
        /// Builds the full-width table that holds the checkbox row and the dismiss-workflow row.
        /// </summary>
        public virtual void InitializeTeamConfigurationTeamConfigurationTableElement() {
            if ((_fdsTeamConfigurationTblTeamConfigurationTable == null)) {
                this._fdsTeamConfigurationTblTeamConfigurationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsTeamConfigurationTblTeamConfigurationTable.Controller = this;
                this._fdsTeamConfigurationTblTeamConfigurationTable.Id = "fdsTeamConfiguration_tblTeamConfigurationTable";
                this._fdsTeamConfigurationTblTeamConfigurationTable.CssClass = "FullWidth";
                this._fdsTeamConfigurationTblTeamConfigurationTable.ParentElement = this._fdsTeamConfiguration;
                this._fdsTeamConfigurationTblTeamConfigurationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row order in ChildElements follows the order of these Add calls: Row1 first,
                // then the dismiss-workflow row.
                InitializeTeamConfigurationTeamConfigurationTableRow1Element();
                this._fdsTeamConfigurationTblTeamConfigurationTable.ChildElements.Add(this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1);
                InitializeDismissWorkflowRowElement();
                this._fdsTeamConfigurationTblTeamConfigurationTable.ChildElements.Add(this._trDismissWorkflowRow);
                base.AddViewElementInstance("TeamConfigurationTeamConfigurationTable", this._fdsTeamConfigurationTblTeamConfigurationTable);
            }
        }

        /// <summary>
        /// Builds the row whose two cells carry the checkbox and its neighbour.
        /// </summary>
        public virtual void InitializeTeamConfigurationTeamConfigurationTableRow1Element() {
            if ((_fdsTeamConfigurationTblTeamConfigurationTableTrRow1 == null)) {
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Controller = this;
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Id = "fdsTeamConfiguration_tblTeamConfigurationTable_trRow1";
                // The row's visibility follows the DismissWorkflow node's own IsVisible. Hiding
                // that node hides both cells, including Cell3.
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow.IsVisible);
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1.ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTable;
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are created and added in order, so Cell2 with the checkbox comes
                // before Cell3.
                InitializeTeamConfigurationTeamConfigurationTableRow1Cell2Element();
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Cells.Add(this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2);
                InitializeTeamConfigurationTeamConfigurationTableRow1Cell3Element();
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1.Cells.Add(this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell3);
                base.AddViewElementInstance("TeamConfigurationTeamConfigurationTableRow1", this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1);
            }
        }

        /// <summary>
        /// Builds the narrow cell that holds only the checkbox.
        /// </summary>
        public virtual void InitializeTeamConfigurationTeamConfigurationTableRow1Cell2Element() {
            if ((_fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2 == null)) {
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.Controller = this;
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.Id = "fdsTeamConfiguration_tblTeamConfigurationTable_trRow1_tdCell2";
                // Unit parses "15px" into a fixed pixel width.
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.Width = new System.Web.UI.WebControls.Unit("15px");
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1;
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDismissWorkflowElement();
                this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2.ChildElements.Add(this._chkDismissWorkflow);
                base.AddViewElementInstance("TeamConfigurationTeamConfigurationTableRow1Cell2", this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Builds the checkbox, binds it to DismissWorkflow, attaches its click trigger, and tags
        /// the model node with an identifier when the node is editable.
        /// </summary>
        public virtual void InitializeDismissWorkflowElement() {
            if ((_chkDismissWorkflow == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._chkDismissWorkflow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkDismissWorkflow");
                this._chkDismissWorkflow.Controller = this;
                this._chkDismissWorkflow.Id = "chkDismissWorkflow";
                this._chkDismissWorkflow.Name = "chkDismissWorkflow";
                // The value node is resolved through a lambda, so it always points at whichever
                // dossier the model holds when read.
                this._chkDismissWorkflow.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow;
                this._chkDismissWorkflow.ParentElement = this._fdsTeamConfigurationTblTeamConfigurationTableTrRow1TdCell2;
                this._chkDismissWorkflow.HelpText = title;
                this._chkDismissWorkflow.Title = title;
                // On click, a GET is sent by Ajax to the ProcedureEdit controller's
                // DismissWorkflowChanged action in AREA_NAME, and the form is blocked while the
                // call runs.
                this._chkDismissWorkflow.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ProcedureEdit", 
                        ActionName = "DismissWorkflowChanged", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = System.Web.Mvc.HttpVerbs.Get, 
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The single argument, value, is read from the checkbox's
                                        // form element and URI-encoded. The Element lambda defers
                                        // the field lookup until the trigger fires.
                                        Name = "value", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () => _chkDismissWorkflow, 
                                            AddEncodeUri = true
                                        }}})});
                // The node id is set only when a dossier is present, its DismissWorkflow node is
                // non-null, and that node is enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if (((base.Model.CurrentDossier.HasValue 
                            && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow, null) 
                            && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow.IsEnabled)))) {
                    // The identifier wraps the DismissWorkflow node and is named after the
                    // checkbox, which ties the model node to this element's name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow);
                    nodeId.Name = "chkDismissWorkflow";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier.Value)).DismissWorkflow.NodeId = nodeId;
                }
                // Looks up service action configuration for the DismissWorkflowChanged action and
                // applies it to the checkbox after the trigger and binding are set.
                base.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.DismissWorkflowChanged"}, this._chkDismissWorkflow);
                // Registered last, so the key DismissWorkflow maps to the fully configured
                // checkbox.
                base.AddViewElementInstance("DismissWorkflow", this._chkDismissWorkflow);
            }
        }
    }
}
