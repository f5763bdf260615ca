/*
 * Lazily builds part of the view-element tree for the administrative document template edit
 * screen: a company-type radio button group, and a chain of rows, cells, a div, a table and
 * fieldsets under the target-companies table. Each initializer returns at once if its backing
 * field is already set. Otherwise it creates the element with Controller, Id and ParentElement,
 * creates the child collection, calls the child's initializer and adds that child's field. Calling
 * an outer initializer therefore builds its whole subtree, and repeated calls leave existing
 * elements untouched. ParentElement reads the parent's field when the element is created, so a
 * parent must be assigned before its children are initialized.
 */
using System;




using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Interface;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;




using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.CommonLibrary.MvcLib.Attributes;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using Fenlalio.Translator.Services.Contracts;

using Fenlalio.Translator.Services.Contracts.Models;


using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.Mvc.Community.Administrativedocuments.Models;

using AlneDex.Services.Community.Contracts;


using System.ServiceModel.Configuration;

using AlneDex.Services.Community.Contracts.Administrativedocuments;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;


using Fenlalio.CommonLibrary.MvcLib.Command;


using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Cache;






using Fenlalio.CommonLibrary.Globalization;

using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;

#pragma warning disable CS0105 //Ignore duplicate 'using' statements.
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller for the AdministrativeDocumentTemplateEdit View. 
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : Community.CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        #region Element Initializers
        /// <summary>
        /// Builds the company-type radio group once, wiring its model node, label, postback
        /// trigger, item factory, node identifier and action configuration.
        /// </summary>
        public virtual void InitializeCompanyTypeElement()
        {
          	// The null guard makes this idempotent, so the trigger is added to OnClick only once
          	// and is not duplicated on later calls.
          	if(_rdbgCompanyType == null)
            {
                // One empty wrapper instance is shared by both HelpText and Title.
                StringValueWrapper temp_CompanyType_label = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.CurrentAdministrativeDocumentTemplate is
                // dereferenced only when the element reads its value, not during construction.
                _rdbgCompanyType = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgCompanyType")
                {
                    Controller = this,
                    Id = @"rdbgCompanyType",
                    Name = @"rdbgCompanyType",
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType,
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2,
                    HelpText = temp_CompanyType_label,
                    Title = temp_CompanyType_label,
                };
                // This copies the label field's current value, so _lblCompanyTypeLabel has to be
                // initialized before this method runs for the association to hold a label.
                _rdbgCompanyType.AssociatedLabel = _lblCompanyTypeLabel;
                // A click posts back through Ajax to the TargetCompaniesSetup action of this area
                // and controller. BypassFormSubmit is false, so the form is submitted with the
                // request, and BlockForm is set.
                _rdbgCompanyType.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "TargetCompaniesSetup",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The factory makes one radio button per NationalityValueNode in
                // Model.NationalityType. Each button's sentence code is the nationality prefix
                // plus the enum name, its Value is the underlying integer, and it is checked only
                // when the template's CompanyType has a value equal to the item's value. For
                // example, an item whose underlying value is 2 gets Value "2". The cast to int
                // reads itemCompanyType.Value.Value, so each item's value must be non-null.
                _rdbgCompanyType.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<NationalityValueNode, NationalityDataContract?>(Model.NationalityType,
                    (NationalityValueNode itemCompanyType) => new MVCViewRadioButton("Community.Administrativedocuments.Nationality." + itemCompanyType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemCompanyType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemCompanyType.Value.Value).ToString()),
                        Checked = Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value.Equals(itemCompanyType.Value),
                    });
                // Registers the screen code that prefixes the item sentence codes above; AddIfNew
                // keeps repeated calls from adding it twice.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.Nationality");
                // The node identifier is attached only when a template is present, its CompanyType
                // node exists and that node is enabled. ReferenceEquals bypasses any overloaded
                // equality operator on the node type.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !object.ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType, null) && Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.IsEnabled)
                {
                    // The identifier's Name and SentenceCode repeat the group's Id and screen
                    // code, which ties the model node back to this element.
                    MVCViewElementNodeIdentifier companyTypeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType);
                    companyTypeNodeId.Name = "rdbgCompanyType";
                    companyTypeNodeId.Label = new StringValueWrapper("Companies to which this Document applies to:");
                    companyTypeNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgCompanyType");
                    Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.NodeId = companyTypeNodeId;
                }
                // The action key uses the same action name as the click trigger, so the
                // configuration is looked up for the action this group posts to.
                GetServiceActionConfiguration(new string[] { "AdministrativeDocumentTemplateEdit.TargetCompaniesSetup" }, _rdbgCompanyType);
            }
        }
        /// <summary>
        /// The cell's parent is the Row1 field as it stands when this runs. This method does not
        /// add the cell to any collection, so attaching it is left to the row's own initializer.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Cell3Element()
        {
          	if(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow1_tdCell3",
                    CssClass = @"Validation",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1,
                };
            }
        }
        /// <summary>
        /// Builds the second row of the target-companies table, whose single cell carries the
        /// foreign-country content.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Element()
        {
          	if(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow2",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable,
                };
				// The collection must exist before the Add below, so it is created first.
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The row field was assigned above, so the child cell's ParentElement picks up
				// this row rather than null.
				this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Cell1Element();
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2.Cells.Add(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Builds a cell spanning three columns. It holds the FCD1 div and, through it, the nested
        /// form table.
        /// </summary>
        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Cell1Element()
        {
          	if(_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1 == null)
            {
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow2_tdCell1",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2,
                    ColumnSpan = new IntValueWrapper(3),
                };
				// Same pattern as the other initializers: create the collection, build the child
				// so it sees this cell as its parent, then add it.
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFCD1Element();
				_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1.ChildElements.Add(_divFCD1);
                _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// The div only wraps a single form table; it is created before that table so the table can
        /// take it as its parent.
        /// </summary>
        public virtual void InitializeFCD1Element()
        {
          	if(_divFCD1 == null)
            {
                _divFCD1 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"divFCD1",
					ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1,
                };
				_divFCD1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFCD1FCT1Element();
				_divFCD1.ChildElements.Add(_divFCD1TblFCT1);
            }
        }
        /// <summary>
        /// Builds a form-styled table. Unlike the row initializers, its rows go into ChildElements
        /// rather than a Cells collection.
        /// </summary>
        public virtual void InitializeFCD1FCT1Element()
        {
          	if(_divFCD1TblFCT1 == null)
            {
                _divFCD1TblFCT1 = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"divFCD1_tblFCT1",
                    CssClass = @"Form",
					ParentElement = _divFCD1,
                };
				_divFCD1TblFCT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFCD1FCT1FCT1R1Element();
				_divFCD1TblFCT1.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1);
            }
        }
        /// <summary>
        /// Creates the table's only row and fills its Cells with one cell.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1Element()
        {
          	if(_divFCD1TblFCT1TrFCT1R1 == null)
            {
                _divFCD1TblFCT1TrFCT1R1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"divFCD1_tblFCT1_trFCT1R1",
					ParentElement = _divFCD1TblFCT1,
                };
				_divFCD1TblFCT1TrFCT1R1.Cells = new MVCViewTableCellCollection();
				this.InitializeFCD1FCT1FCT1R1FCT1C1Element();
				_divFCD1TblFCT1TrFCT1R1.Cells.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1);
            }
        }
        /// <summary>
        /// This cell holds two fieldsets. The foreign-countries fieldset is added before the
        /// document-relate fieldset, and that add order fixes their order in ChildElements.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1Element()
        {
          	if(_divFCD1TblFCT1TrFCT1R1TdFCT1C1 == null)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"divFCD1_tblFCT1_trFCT1R1_tdFCT1C1",
					ParentElement = _divFCD1TblFCT1TrFCT1R1,
                };
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetElement();
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet);
				// The second fieldset is built only after the first one has been added. Both use
				// this cell, assigned above, as their parent.
				this.InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetElement();
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet);
            }
        }
        /// <summary>
        /// The fieldset's IsVisible delegate returns false on every evaluation, so the fieldset and
        /// the table it contains are still built but report themselves as not visible.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetElement()
        {
          	if(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet == null)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = @"divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {  return new bool?( false ); } ),
					ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1,
					SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.swForeignCountries",
                };
                // The legend is a fixed literal wrapper, separate from the SentenceCode set in the
                // initializer.
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.Legend = new StringValueWrapper("Select Foreign Countries");
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableElement();
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable);
            }
        }
        /// <summary>
        /// Builds a form-styled table inside the foreign-countries fieldset. Its single row is
        /// added to ChildElements.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableElement()
        {
          	if(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable == null)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet_tblForeignCountriesTable",
                    CssClass = @"Form",
					ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet,
                };
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Element();
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0);
            }
        }
        /// <summary>
        /// Creates row 0 of the foreign-countries table. Its Cells collection is created before the
        /// cell initializer runs, and then that one cell is added.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Element()
        {
          	if(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0 == null)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet_tblForeignCountriesTable_trRow0",
					ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable,
                };
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0.Cells = new MVCViewTableCellCollection();
				this.InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Cell1Element();
				_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0.Cells.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1);
            }
        }
        #endregion
    }
}

#pragma warning restore CS0105 //Ignore duplicate 'using' statements.
