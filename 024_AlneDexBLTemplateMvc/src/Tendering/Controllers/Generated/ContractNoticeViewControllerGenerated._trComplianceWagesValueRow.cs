/*
 * Builds part of a view-element tree for one table row. One cell holds a fixed-width div with a
 * disabled radio button bound to the model's compliance-wages value check, and the other holds a
 * nested one-row table whose first cell holds a numeric box. Each container initializer creates
 * its element only while its field is still null and sets Controller, Id and ParentElement. It
 * then runs its child's initializer and adds the child field to its ChildElements or Cells
 * collection. A parent must already be created when its child is initialized, because the child
 * copies the parent field into ParentElement at construction. The radio button also gives the
 * model value a node identifier, and the nested table works out its visibility from two model
 * flags each time it is read.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    #region Using Directives
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Consts;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.DocumentsManager.Enums;
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;
    using Fenlalio.CommonLibrary.EntitiesBase.Files;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MetaModels.Validation;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Extensions.Html;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Managers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
    using Fenlalio.CommonLibrary.MvcModels;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;        
    #endregion
    

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        #region Elements
        /// <summary>
        /// InitializeComplianceWagesValueFieldCellElement reads this row into the field cell's
        /// ParentElement when it builds the cell, so the row must be set by then or the link stays
        /// null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWagesValueRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesValueRBCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv;
        /// <summary>
        /// The radio button is built by
        /// InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement
        /// and added as the only child of the div above.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesValueFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1;
        /// <summary>
        /// The numeric box is placed as the only child of row 1 cell 1 of the nested table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceWagesValueField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2;


        #region Initializers
        #region ComplianceWagesValueRBCell_divComplianceWagesValueRBDiv element
        /// <summary>
        /// Builds the 160px div inside the radio-button cell, then builds the radio button and adds
        /// it as the div's only child.
        /// </summary>
        public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement()
        {
	        // The null guard makes repeat calls do nothing, so the tree keeps a single div
	        // instance and its child is never added twice.
	        if (_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv == null)
	        {
		        // ParentElement takes the value _tdComplianceWagesValueRBCell has at this moment;
		        // it is not looked up again later.
		        this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
		        {
		        	Controller = this,
		        	Id = @"tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv",
			        Width = new System.Web.UI.WebControls.Unit("160px"),
			        ParentElement = this._tdComplianceWagesValueRBCell
		        };

		        // Note: The _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ValueNode is left undefined!
		        // Note: The Visible is ignored.

		        this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        // This runs after the div exists so the new radio button's ParentElement points at
		        // it; if the radio button was created earlier, its own guard skips and its
		        // ParentElement keeps whatever value it got then.
		        InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement();


		        // The field is added as it stands after the call above, so the child list holds
		        // exactly one element.
		        this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements.Add(this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB);
            }
        }
        #endregion

        #region ComplianceWages value field value (div element div) element
        /// <summary>
        /// Builds the disabled radio button whose checked state comes from
        /// ComplianceWagesValueCheck and whose submitted value is "true". It can also tag the model
        /// value with this element's id.
        /// </summary>
        public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement()
        {
	        if (this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB == null)
	        {
		        // One wrapper instance is reused for HelpText, Title and Text, so all three always
		        // carry the same label.
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sharedLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Value of the warranty");

				this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(@"BusinessLine.Tendering.ContractNoticeView.tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB")
				{
	                Controller = this,                    
					Id = @"tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB",
					Name = @"ComplianceWagesValueRB",
	                ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck,
                    IsEnabled = false,
					ParentElement = this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv,
					HelpText = sharedLabel,
					Title = sharedLabel,
					Text = sharedLabel,
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"true")
				};

                // This block runs only when Text is a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above the test is false unless that type derives
                // from StringFormatValueWrapper.
                if (_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Text is StringFormatValueWrapper)
                {
			        // Each entry becomes an anonymous object with an empty name; for example, two
			        // inner values "5" and one with no value give entries with values "5" and "".
			        List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceSfv = _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Text as StringFormatValueWrapper;
        
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> svi in sentenceSfv.Values)
                    {
				        // An inner wrapper without HasValue contributes an empty string rather
				        // than being skipped, so the list keeps one entry per inner value in the
				        // same order.
				        sentenceValues.Add(
                            new
				            {
                                name = string.Empty,
                                value = svi.HasValue ? svi.Value : string.Empty
				            }
				        );
                    }

                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute of the rendered radio button.
                    _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The && chain short-circuits left to right, so each Value is read only after its
                // HasValue or null check passes; if any test fails, NodeId is left untouched.
                if (this.Model.CurrentNotice.HasValue &&
        			this.Model.CurrentNotice.Value.FinancialSettings.HasValue && 
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck != null &&
        			this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.IsEnabled)
                {
                    // The identifier wraps the model value itself, and its Name is set to the
                    // radio button's Id, so the model node is linked to this element by that id.
                    MVCViewElementNodeIdentifier rdbComplianceWagesValueRBIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck);
                    rdbComplianceWagesValueRBIdentifier.Name = @"tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.NodeId = rdbComplianceWagesValueRBIdentifier;
                }
	        }
        }
        #endregion

        #region ComplianceWagesValueField_field cell element
        /// <summary>
        /// Builds the field cell of the row and fills it with the nested table.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellElement()
        {
            // The guard leaves an existing cell, and whatever it already holds, as it is on later
            // calls.
            if (_tdComplianceWagesValueFieldCell == null)
	        {
		        // ParentElement is copied from _trComplianceWagesValueRow now, so the row must be
		        // created before this method runs.
		        this._tdComplianceWagesValueFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		        {
			        Controller = this,
			        Id = "tdComplianceWagesValueFieldCell",
			        ParentElement = this._trComplianceWagesValueRow,
		        };

		        // Note: The _tdComplianceWagesValueFieldCell.ValueNode is left undefined!
		        // Note: The Visible is ignored.

		        this._tdComplianceWagesValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        // The table is built after the cell, so its ParentElement refers to this cell.
		        InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement();

		        // The table is the cell's only child.
		        this._tdComplianceWagesValueFieldCell.ChildElements.Add(this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable);
            }
        }
        #endregion

        #region ComplianceWagesValueField_field cell Table (table) element
        /// <summary>
        /// Builds the nested table that holds the numeric field and whose visibility follows the
        /// model's compliance-wages flags.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement()
        {
            if (_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable == null)
	        {
				// IsVisible parses as (ComplianceWages has a value, is non-null, its inner flag is
				// true, and ComplianceWagesValueCheck has a value) ? the check's inner flag :
				// false. For example, ComplianceWages true with the check false gives false, and
				// ComplianceWages false gives false without reading the check. The delegate is
				// read again at each evaluation and goes through CurrentNotice.Value and
				// FinancialSettings.Value directly.
				this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = @"tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable",
				    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.HasValue ? this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesValueCheck.Value.Value : false),
					ParentElement = this._tdComplianceWagesValueFieldCell,
				};

		        // NOTE: _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 tr1 is always visible and the only one.
		        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        // The row is created after the table exists, so its ParentElement points to this
		        // table.
		        InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element();

		        // Row 1 is the table's only child.
		        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ChildElements.Add(this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1);
            }
        }
        #endregion

        #region ComplianceWagesValueField_field cell Table (table) element row 1
        /// <summary>
        /// Builds row 1 of the nested table. Unlike the cell and table initializers, it fills the
        /// row's Cells collection rather than ChildElements.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element()
        {
            if (_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 == null)
	        {
		        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
		        {
			        Controller = this,
			        Id = @"tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1",
			        ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable,
		        };

                // The Cells collection must exist before the two Add calls below.
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized right before it is added, so the field it adds is
                // already filled in and its ParentElement refers to this row.
                InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element();
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1);
                InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element();
                // The Add order places cell 1 before cell 2 in the collection.
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2);
            }
        }
        #endregion
        #region ComplianceWagesValueField_field cell Table (table) element row 1 cell 1
        /// <summary>
        /// Builds row 1 cell 1, which holds the numeric box.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element()
        {
            if (_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 == null)
	        {
		        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		        {
			        Controller = this,
			        Id = @"tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell1",
			        ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1,
		        };

		        // Note: The _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ValueNode is left undefined!
		        // Note: The Visible is ignored.

		        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        // This runs before the Add so that _nbxComplianceWagesValueField holds its element
		        // by the time it is added; whatever the field holds after this call is what goes
		        // into the list.
		        InitializeComplianceWagesValueFieldElement();

		        // The numeric box is this cell's only child.
		        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceWagesValueField);
            }
        }
        #endregion
        #endregion        
        #endregion
        
    }
}
