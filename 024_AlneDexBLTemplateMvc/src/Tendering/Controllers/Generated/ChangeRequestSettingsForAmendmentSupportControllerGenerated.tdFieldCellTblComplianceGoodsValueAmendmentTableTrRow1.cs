/*
 * Builds the first row of a compliance goods value amendment table on demand: one cell holds a
 * numeric box bound to the current amendment's compliance goods value, and a second cell holds a
 * currency text box. Each initializer creates its element only while the backing field is still
 * null. It links the element to this controller and to its parent, then registers it under a
 * string key through AddViewElementInstance. A cell initializer builds its child before adding it
 * to the child list. The cell itself is assigned first, so the numeric box finds its parent
 * already set.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Providers;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.Holders;
using Fenlalio.CommonLibrary.Common.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Controller wrapper - contains generated controls for this container
    /// </summary>    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Parent row of both cells, which copy whatever this field holds when they are built; the
        /// methods below read it but never assign it.
        /// </summary>
        protected MVCViewTableRow _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1;
        protected MVCViewTableCell _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1;
        /// <summary>
        /// Numeric box for the compliance goods value; its ParentElement is the first cell as that
        /// field stood when the box was built.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceGoodsValueAmendmentField;
        protected MVCViewTableCell _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2;
        /// <summary>
        /// Currency text box, filled by the currency initializer that the second cell calls before
        /// adding it.
        /// </summary>
        protected MVCViewTextBox _txtComplianceGoodsValueAmendmentCurrencyP3Gen;

        /// <summary>
        /// Initializes ComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1_Cell1 container (cell in container ComplianceGoodsValueAmendmentField)
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Cell1Element()
        {
            // The null check makes repeat calls do nothing, so the cell is built once and its key
            // is registered only once.
            if (_tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1 == null)
            {
                /*
                    Container objects itself (visible entities that contain other elements)
                */

                // begin creating ComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1_tdCell1
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1 = new MVCViewTableCell();
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1.Controller = this;
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1.Id = "tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1_tdCell1";
                
                // If the row field is still null at this point, the cell keeps a null parent; it
                // is not updated later.
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1.ParentElement = _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1;
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                /*
                    Child elements
                */
                // begin creating ComplianceGoodsValueAmendmentField
                InitializeComplianceGoodsValueAmendmentFieldElement();
                // If the numeric box was built before this cell, its earlier instance is added
                // unchanged and its ParentElement stays as it was then, possibly null.
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceGoodsValueAmendmentField);

                // Registers the finished cell, with its child already attached, under its element
                // key.
                AddViewElementInstance("ComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Cell1", _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1);

            }
        }





        public virtual void InitializeComplianceGoodsValueAmendmentFieldElement()
        {
            // Same build-once guard as the cells: a second call keeps the first box and skips
            // registration.
            if (_nbxComplianceGoodsValueAmendmentField == null)
            {
                // One empty wrapper instance serves as both the help text and the title.
                var emptyString = new StringValueWrapper("");
                _nbxComplianceGoodsValueAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceGoodsValueAmendmentField");
                _nbxComplianceGoodsValueAmendmentField.Controller = this;
                _nbxComplianceGoodsValueAmendmentField.Id = "nbxComplianceGoodsValueAmendmentField";
                _nbxComplianceGoodsValueAmendmentField.Name = "nbxComplianceGoodsValueAmendmentField";
                // ValueNode is a delegate, so the property path is walked again each time it is
                // read, while Value below stores the node reference as it stands now.
                _nbxComplianceGoodsValueAmendmentField.ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue;
                _nbxComplianceGoodsValueAmendmentField.CssClass = "WidthPixel150 AlignTextRight";;

                // The enabled state is copied once at build time. The chain is dereferenced
                // without checks, so CurrentAmendment, FinancialSettings and ComplianceGoodsValue
                // must already be present here.
                _nbxComplianceGoodsValueAmendmentField.IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.IsEnabled;
                _nbxComplianceGoodsValueAmendmentField.ParentElement = _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1;
                _nbxComplianceGoodsValueAmendmentField.HelpText = emptyString;
                _nbxComplianceGoodsValueAmendmentField.Title = emptyString;
                // Uses the price number mask for the input.
                _nbxComplianceGoodsValueAmendmentField.MaskType = NumberDataMask.Price;
                _nbxComplianceGoodsValueAmendmentField.Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue;
                // A limit is copied only when the node carries one that holds a value; otherwise
                // the box keeps its own default minimum.
                if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue.HasValue)
                {
                    _nbxComplianceGoodsValueAmendmentField.MinValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue;
                }

                // Same rule for the upper limit: an unset MaxValue leaves the box's default
                // untouched.
                if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue.HasValue)
                {
                    _nbxComplianceGoodsValueAmendmentField.MaxValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue;
                }

                // Together these settings ask for two decimal places, kept fixed, and reject
                // negative input.
                _nbxComplianceGoodsValueAmendmentField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceGoodsValueAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceGoodsValueAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // Only an enabled value node receives a NodeId, so a disabled compliance goods
                // value gets no identifier from this method.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.IsEnabled)
                {
                    var fieldNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue);
                    // The identifier carries the box's Name, which is the same string set above as
                    // both its Id and its Name.
                    fieldNodeId.Name = _nbxComplianceGoodsValueAmendmentField.Name;
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.NodeId = fieldNodeId;
                }

                // Registers the box under its own key, separate from the key of the cell that
                // contains it.
                AddViewElementInstance("ComplianceGoodsValueAmendmentField", _nbxComplianceGoodsValueAmendmentField);

            }
            
        }



        /// <summary>
        /// Initializes ComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1_Cell2 container (cell in container ComplianceGoodsValueAmendmentField)
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Cell2Element()
        {
            // Build-once guard for the second cell, matching the first.
            if (_tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2 == null)
            {
                /*
                    Container objects itself (visible entities that contain other elements)
                */

                // begin creating ComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1_tdCell2
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2 = new MVCViewTableCell();
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2.Controller = this;
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2.Id = "tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1_tdCell2";

                // Shares the same row parent as the first cell, read at this moment.
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2.ParentElement = _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1;
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                /*
                    Child elements
                */


                // begin creating ComplianceGoodsValueAmendmentCurrencyP3
                InitializeComplianceGoodsValueAmendmentCurrencyP3GenElement();
                // Adds the currency text box as the only child of the second cell.
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2.ChildElements.Add(_txtComplianceGoodsValueAmendmentCurrencyP3Gen);

                // Registers the second cell under its key after its child has been attached.
                AddViewElementInstance("ComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Cell2", _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2);

            }
        }



    }
}
