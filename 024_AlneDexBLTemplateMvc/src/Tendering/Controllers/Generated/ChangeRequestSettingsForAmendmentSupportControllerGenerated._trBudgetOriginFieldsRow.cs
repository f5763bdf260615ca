/*
 * Builds the view elements for the budget origin part of an amendment's budget settings table: a
 * select bound to the amendment's SIIF integration budget origin, a validation cell in the budget
 * origin row, and a fields row whose first cell holds a title label. Each Initialize method runs
 * its body only while its backing field is null, so repeated calls reuse the element already
 * built. Each one creates the element with this controller, an id and a parent, stores it in its
 * field, and registers it by name through AddViewElementInstance. Parents are read from fields
 * when the child is created, so a parent's field must be set before its children are initialized.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Generated partial class for ChangeRequestSettingsForAmendmentSupportController
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		
		
		
		
		
		
        /// <summary>
        /// Row holding the budget origin fields, built and made visible by
        /// InitializeBudgetOriginFieldsRowElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginFieldsRow;
		
        /// <summary>
        /// First cell of the fields row, styled as a label cell and holding the title label.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginFieldsRowTdCell1;
		
        /// <summary>
        /// Title label placed inside the first cell of the fields row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginTitleLabel;
		
        /// <summary>
        /// Second cell of the fields row, added to the row after the first cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginFieldsRowTdCell2;
		
        /// <summary>
        /// Third cell of the fields row, added last so it is the row's final column.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginFieldsRowTdCell3;

        #region GeneratedInitializeMethodsCreator
		/// <summary>
		/// Enablement is computed once here as a plain bool from the budget origin node and the
		/// model's BudgetSettingsEditable flag. The bound value is instead read through a delegate
		/// each time it is needed.
		/// </summary>
		public virtual void InitializeBudgetOriginSelectElement()
        {
            if (_selBudgetOriginSelect == null)
            {
				// A single empty wrapper is shared as both the help text and the title.
				var GeneratedInitializeMethodsCreatorselBudgetOriginSelectHelpTextTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); 
				var GeneratedInitializeMethodsCreatorselBudgetOriginSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selBudgetOriginSelect")
                {
                    Controller = this, 
                    Id = "selBudgetOriginSelect", 
                    Name = "selBudgetOriginSelect", 
                    ValueNode = delegate()
                    {
                        // Called on demand, so the select always reads the current budget origin
                        // node rather than a copy taken at creation.
                        return Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin;
                    }, 
                    IsEnabled = Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.IsEnabled && Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value != null && Model.BudgetSettingsEditable.Value.Value, 
                    ParentElement = _trBudgetOriginRowTdCell2,
                    HelpText = GeneratedInitializeMethodsCreatorselBudgetOriginSelectHelpTextTitle,
                    Title = GeneratedInitializeMethodsCreatorselBudgetOriginSelectHelpTextTitle,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto
                };
				// Builds one option per entry in Model.SIIFBudgetOrigins. The option key is the
				// enum name prefixed with "Marketplace.ExternalIntegration.BudgetOriginEnum.", the
				// text is the enum name, and the submitted value is its integer, so an entry whose
				// enum value is 2 posts "2". An option is selected only when the amendment's
				// budget origin has a value equal to that entry's value.
				GeneratedInitializeMethodsCreatorselBudgetOriginSelect.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BudgetOriginEnumValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract>>(Model.SIIFBudgetOrigins, (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BudgetOriginEnumValueNode itemBudgetOriginSelect) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Marketplace.ExternalIntegration.BudgetOriginEnum." + itemBudgetOriginSelect.Value.ToString()) {Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemBudgetOriginSelect.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemBudgetOriginSelect.Value.Value).ToString()), Selected = Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.Value.Equals(itemBudgetOriginSelect.Value)});
                this._selBudgetOriginSelect = GeneratedInitializeMethodsCreatorselBudgetOriginSelect;
                
                // This content screen code was included for the Lookup screen code collection
                IncludedScreenCodes.AddIfNew<string>("Marketplace.ExternalIntegration.BudgetOriginEnum");
                
                // The node id is attached only when the amendment and its SIIF integration both
                // have values and the budget origin node exists and is enabled. In every other
                // case the node keeps whatever id it already had.
                if(Model.CurrentAmendment.HasValue)
                {
                    if(Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
                    {
                        if(Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin != null)
                        {
                            if(Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.IsEnabled)
                            {
                                var GeneratedInitializeMethodsCreatorselBudgetOriginSelectNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin);

                                GeneratedInitializeMethodsCreatorselBudgetOriginSelectNodeId.Name = "selBudgetOriginSelect";
                                Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.NodeId = GeneratedInitializeMethodsCreatorselBudgetOriginSelectNodeId;
	                        }
                        }
                    }
                }
				
                // The select is registered under the key "BudgetOriginSelect".
                AddViewElementInstance("BudgetOriginSelect", _selBudgetOriginSelect);
            }
        }
		/// <summary>
		/// Creates the third cell of the budget origin row with the "Validation" CSS class and no
		/// child elements. Its parent is whatever _trBudgetOriginRow holds when this method runs.
		/// </summary>
		public virtual void InitializeBudgetOriginRowCell3Element()
        {
            if (_trBudgetOriginRowTdCell3 == null)
            {
				var GeneratedInitializeMethodsCreatorthis_trBudgetOriginRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trBudgetOriginRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trBudgetOriginRow
                };
                this._trBudgetOriginRowTdCell3 = GeneratedInitializeMethodsCreatorthis_trBudgetOriginRowTdCell3;
				
                AddViewElementInstance("BudgetOriginRowCell3", _trBudgetOriginRowTdCell3);
            }
        }
		/// <summary>
		/// Builds the fields row and its three cells in order.
		/// </summary>
		public virtual void InitializeBudgetOriginFieldsRowElement()
        {
            if (_trBudgetOriginFieldsRow == null)
            {
				var GeneratedInitializeMethodsCreatorthis_trBudgetOriginFieldsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trBudgetOriginFieldsRow", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                    {
                        // The row's visibility is evaluated through this delegate each time it is
                        // read. It is true only when every listed SIIF integration node is
                        // visible, so hiding any one of them hides the whole row.
                        return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsVisible;
                    }), 
                    ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable
                };
                // The field is set before the cell initializers run because each cell reads
                // _trBudgetOriginFieldsRow as its ParentElement. If the cells were built first,
                // they would receive a null parent.
                this._trBudgetOriginFieldsRow = GeneratedInitializeMethodsCreatorthis_trBudgetOriginFieldsRow;
                // A new collection is created here, and the order of the Add calls below fixes the
                // column order as cell 1, cell 2, cell 3.
                _trBudgetOriginFieldsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBudgetOriginFieldsRowCell1Element();
                _trBudgetOriginFieldsRow.Cells.Add(_trBudgetOriginFieldsRowTdCell1);
                InitializeBudgetOriginFieldsRowCell2Element();
                _trBudgetOriginFieldsRow.Cells.Add(_trBudgetOriginFieldsRowTdCell2);
                InitializeBudgetOriginFieldsRowCell3Element();
                _trBudgetOriginFieldsRow.Cells.Add(_trBudgetOriginFieldsRowTdCell3);
				
                AddViewElementInstance("BudgetOriginFieldsRow", _trBudgetOriginFieldsRow);
            }
        }
		/// <summary>
		/// Creates the label-styled first cell and fills it with the budget origin title label.
		/// </summary>
		public virtual void InitializeBudgetOriginFieldsRowCell1Element()
        {
            if (_trBudgetOriginFieldsRowTdCell1 == null)
            {
				var GeneratedInitializeMethodsCreatorthis_trBudgetOriginFieldsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trBudgetOriginFieldsRow_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _trBudgetOriginFieldsRow
                };
                // The field is stored before the label is initialized, so it is already set while
                // that initializer runs.
                this._trBudgetOriginFieldsRowTdCell1 = GeneratedInitializeMethodsCreatorthis_trBudgetOriginFieldsRowTdCell1;
                // Top-aligns the label text, which keeps it level with taller content in the
                // neighbouring cells.
                _trBudgetOriginFieldsRowTdCell1.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("vertical-align: text-top;");
                _trBudgetOriginFieldsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetOriginTitleLabelElement();
                _trBudgetOriginFieldsRowTdCell1.ChildElements.Add(_lblBudgetOriginTitleLabel);
				
                // The cell is registered under "BudgetOriginFieldsRowCell1" only after its label
                // child has been added.
                AddViewElementInstance("BudgetOriginFieldsRowCell1", _trBudgetOriginFieldsRowTdCell1);
            }
        }
		#endregion
	}
}
