/*
 * Builds, on demand, part of a view element tree for an amendment's compliance repay value: a
 * table row with two cells, the first holding a numeric box bound to the model value and the
 * second holding a text box. Each Initialize method creates its element only while the backing
 * field is null, sets Controller and ParentElement, and registers the element under a key with
 * AddViewElementInstance. Each cell method calls its child's initializer first and then adds that
 * child, so the child exists before it goes into the collection. Most model reads go through
 * Model.CurrentAmendment.Value.FinancialSettings.Value with no checks, so the amendment and its
 * financial settings need to be in place before the numeric box is built.
 */
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Views;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Parent row of both cells. These methods only read it, so whatever it holds when a cell
        /// is built becomes that cell's ParentElement, which is null if the row has not been set
        /// yet.
        /// </summary>
        protected MVCViewTableRow _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1 = null;
		protected MVCViewTableCell _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1 = null;
		/// <summary>
		/// Numeric box for the repay value, created once by
		/// InitializeComplianceRepayValueAmendmentFieldElement and placed as the only child of the
		/// first cell.
		/// </summary>
		protected MvcViewNumericBox _nbxComplianceRepayValueAmendmentField = null;
		protected MVCViewTableCell _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2 = null;
		/// <summary>
		/// Text box for the second cell, filled by
		/// InitializeComplianceRepayValueAmendmentCurrencyP3GenElement before it is added.
		/// </summary>
		protected MVCViewTextBox _txtComplianceRepayValueAmendmentCurrencyP3Gen = null;
        

        public virtual void InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Cell1Element()
        {
            // The null check means a second call neither rebuilds the cell nor registers it again.
            if (this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1 == null)
            {
                 _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceRepayValueAmendmentFieldCell_tblComplianceRepayValueAmendmentTable_trRow1_tdCell1",
					ParentElement = this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1
				};
				// A fresh collection is set before the box is added, so the cell starts with
				// exactly one child.
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the box was built earlier, this call does nothing and the box keeps the
                // ParentElement it was given then.
                InitializeComplianceRepayValueAmendmentFieldElement();
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceRepayValueAmendmentField);
				AddViewElementInstance("ComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Cell1", _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1);
			}
        }

        public virtual void InitializeComplianceRepayValueAmendmentFieldElement()
        {
            // This is guarded like the cells, so the box, its node identifier and its registration
            // are each set up once.
            if (this._nbxComplianceRepayValueAmendmentField == null)
            {
				// One wrapper object serves as both HelpText and Title.
				StringValueWrapper dummyString = new StringValueWrapper("");
                _nbxComplianceRepayValueAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceRepayValueAmendmentField")
				{
					Controller = this,
					Id = "nbxComplianceRepayValueAmendmentField",
					Name = "nbxComplianceRepayValueAmendmentField",
					ValueNode = () => { return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue; },
					CssClass = "WidthPixel150 AlignTextRight",
					IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.IsEnabled,
					ParentElement = this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell1,
					HelpText = dummyString,
				        				    Title = dummyString
				};

                this._nbxComplianceRepayValueAmendmentField.MaskType = NumberDataMask.PositiveCurrency;
                this._nbxComplianceRepayValueAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue;
 
 
                // Minimum and maximum are copied only when the value node exists and its bound
                // holds a value. Otherwise no bound is assigned here.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue.HasValue) this._nbxComplianceRepayValueAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue; 
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue.HasValue) this._nbxComplianceRepayValueAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue; 
 
                // Two decimal digits, fixed, with negatives refused, alongside the
                // PositiveCurrency mask.
                this._nbxComplianceRepayValueAmendmentField.DecimalDigits = new ShortValueWrapper(2); 
                this._nbxComplianceRepayValueAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false); 
                this._nbxComplianceRepayValueAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
              
                // The identifier is attached only when every level is present and the value is
                // enabled. A disabled value gets no NodeId from this method.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.IsEnabled) 
                { 
                    var nodeIdNbxComplianceRepayValueAmendmentField = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue);
                    // The identifier carries the same name as the box's Id and Name.
                    nodeIdNbxComplianceRepayValueAmendmentField.Name = "nbxComplianceRepayValueAmendmentField";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.NodeId = nodeIdNbxComplianceRepayValueAmendmentField; 
                }
				// The registration key differs from the element's Id, so lookups through the
				// instance registry must use this key.
				AddViewElementInstance("ComplianceRepayValueAmendmentField", this._nbxComplianceRepayValueAmendmentField);
			}
        }

        public virtual void InitializeComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Cell2Element()
        {
            // This follows the same lazy pattern as the first cell, with the text box as its only
            // child.
            if (this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2 == null)
            {
                 _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceRepayValueAmendmentFieldCell_tblComplianceRepayValueAmendmentTable_trRow1_tdCell2",
					ParentElement = this._tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1
				};
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceRepayValueAmendmentCurrencyP3GenElement();
				_tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceRepayValueAmendmentCurrencyP3Gen);
				AddViewElementInstance("ComplianceRepayValueAmendmentFieldCellComplianceRepayValueAmendmentTableRow1Cell2", _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2);
			}
        }

    }
}
