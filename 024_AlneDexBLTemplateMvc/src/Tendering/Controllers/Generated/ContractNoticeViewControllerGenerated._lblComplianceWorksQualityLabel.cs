/*
 * Builds, on first request, part of the view-element tree for the financial settings table of a
 * contract notice view: a read-only checkbox bound to the ComplianceWorksQuality model node, the
 * field cell and text label for that row, a validation cell, and the percentage row with its six
 * cells. Each Initialize method creates its element only while the backing field is null, so
 * calling it again keeps the existing instance. A parent initializer assigns its own field first,
 * then calls each child initializer and adds the child to its collection. Because of that order, a
 * child's ParentElement picks up the parent that was just created. Several model values are
 * wrapped in delegates, so they are read when the view uses them rather than when the tree is
 * built.
 */
using System.Collections.Generic;
using AlneDex.Mvc;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary;
using System.Dynamic;
using Fenlalio.CommonLibrary.Scheduling;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Nodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQuery;
using Fenlalio.CommonLibrary.Extensions;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ContractNoticeViewController generated base
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Declarations
		/// <summary>
		/// Backing fields for elements that the initializers below create lazily; a null field
		/// means the element has not been built yet.
		/// </summary>
		protected MVCViewLabel _lblComplianceWorksQualityLabel;
		protected MVCViewTableCell _trComplianceWorksPercentageRowTdEmptyCell1;
		protected MVCViewTableCell _tdComplianceWorksPercentageRBCell;
		protected MVCViewTableCell _tdComplianceWorksPercentageFieldCell;
		protected MVCViewTableCell _tdComplianceWorksStartDateLabelCell;
		#endregion
		#region Element Getters
		///<summary> 
        ///Initialize ComplianceWorksQualityCB element 
        /// </summary> 
        public virtual void InitializeComplianceWorksQualityCBElement() 
        {
          
            // The null check makes the method idempotent, so several parents can call it without
            // creating duplicate checkboxes.
            if(_chkComplianceWorksQualityCB == null) 
            {
                 
				// One empty wrapper serves as both HelpText and Title, so changing it changes
				// both.
				StringValueWrapper helpText = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated controllerBase = this;
				// ValueNode is a lambda, so the ComplianceWorksQuality node is looked up each time
				// the checkbox reads its value, not captured here; IsEnabled false keeps the
				// checkbox read-only.
				_chkComplianceWorksQualityCB = new MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceWorksQualityCB") 
				{
				
				Controller = this,
				Id = "chkComplianceWorksQualityCB",
				Name = "chkComplianceWorksQualityCB",
				ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality,
				IsEnabled = false,
				
				ParentElement = _tdComplianceWorksQualityLabelCell,
				HelpText = helpText,
				
				Title = helpText

				};
				// The chain checks that CurrentNotice and FinancialSettings have values and that
				// the node is non-null before IsEnabled is read. Only an enabled node gets a
				// NodeId; a disabled or missing node is left unchanged.
				if( Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality != null)
				 	if(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.IsEnabled)
				 	{
						// The identifier links the model node to this checkbox by its element
						// name, tying the node back to the control that shows it.
						MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality);
						nodeIdentifier.Name = "chkComplianceWorksQualityCB";
						Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.NodeId = nodeIdentifier;
					}
            }
            
        }

		///<summary> 
        ///Initialize ComplianceWorksQualityFieldCellElement element 
        /// </summary> 
        public virtual void InitializeComplianceWorksQualityFieldCellElement() 
        {
          
            if(_tdComplianceWorksQualityFieldCell == null) 
            {
                 
				ContractNoticeViewControllerGenerated controllerBase = this;
				// The cell spans four columns in the row it shares with the ComplianceWorksQuality
				// row's other cells.
				_tdComplianceWorksQualityFieldCell = new MVCViewTableCell(null) 
				{
				
				Controller = this,
				Id = "tdComplianceWorksQualityFieldCell",
				CssClass = "Field",
				ParentElement = _trComplianceWorksQualityRow,
				
				ColumnSpan = new IntValueWrapper(4),
				};
				
				// A fresh child collection is set before any children are added, so the label
				// below is its first child.
				controllerBase._tdComplianceWorksQualityFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Add ComplianceWorksQualityLabelElement to MVCCell named tdComplianceWorksQualityFieldCell
				InitializeComplianceWorksQualityLabelElement();
				_tdComplianceWorksQualityFieldCell.ChildElements.Add(_lblComplianceWorksQualityLabel);

				// The cell ends with a span of 4, the same value set in the initializer.
				_tdComplianceWorksQualityFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
            
        }

		///<summary> 
        ///Initialize ComplianceWorksQualityLabelElement element 
        /// </summary> 
        public virtual void InitializeComplianceWorksQualityLabelElement() 
        {
          
            if(_lblComplianceWorksQualityLabel == null) 
            {
                 
				// The literal is shared as the label's Text, HelpText and Title, so all three show
				// the same wording.
				StringValueWrapper helpText = new StringValueWrapper(@"Stability and Quality of Works");
				ContractNoticeViewControllerGenerated controllerBase = this;
				_lblComplianceWorksQualityLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceWorksQualityLabel") 
				{
				
				Controller = this,
				Id = "lblComplianceWorksQualityLabel",
				
				
				ParentElement = _tdComplianceWorksQualityFieldCell,
				HelpText = helpText,
				
				Title = helpText,
				
				Text = helpText,

				};
				
				// This step runs only when Text holds a StringFormatValueWrapper. In that case the
				// wrapper's format values are turned into a JSON list and stored in the
				// data-sentencevalues HTML attribute.
				if(_lblComplianceWorksQualityLabel.Text is StringFormatValueWrapper)
				{
				
				 	List<dynamic> sentenceValuesObjects = new List<dynamic>();
				 	
				 	var stringFormatValueWrapper = _lblComplianceWorksQualityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				 	
				 	foreach(var tempObject in stringFormatValueWrapper.Values)
				 	{
				 	 	// Each value becomes an object with an empty value1 and the value, or an
				 	 	// empty string if it has none, as value2. For example, values "10" and one
				 	 	// with no value give [{value1:"",value2:"10"},{value1:"",value2:""}], so
				 	 	// the list length always matches Values.
				 	 	sentenceValuesObjects.Add(new {  value1 = "", value2 = (tempObject.HasValue ? tempObject.Value : string.Empty) } );
				 	}
				
				 	_lblComplianceWorksQualityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesObjects);
				
				}
            }
            
        }

		///<summary> 
        ///Initialize ComplianceWorksQualityRowCell3Element element 
        /// </summary> 
        public virtual void InitializeComplianceWorksQualityRowCell3Element() 
        {
          
            // A cell with the Validation CSS class and no children, placed in the
            // ComplianceWorksQuality row.
            if(_trComplianceWorksQualityRowTdCell3 == null) 
            {
                		
				ContractNoticeViewControllerGenerated controllerBase = this;
				_trComplianceWorksQualityRowTdCell3 = new MVCViewTableCell(null) 
				{
				
				Controller = this,
				Id = "trComplianceWorksQualityRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trComplianceWorksQualityRow,
				
				};
				
            }
            
        }

		///<summary> 
        ///Initialize ComplianceWorksPercentageRowElement element 
        /// </summary> 
        public virtual void InitializeComplianceWorksPercentageRowElement() 
        {
          
            if(_trComplianceWorksPercentageRow == null) 
            {
                 
				ContractNoticeViewControllerGenerated controllerBase = this;
				// IsVisible is a delegate evaluated on use. The row shows only when Warranties,
				// Compliance and ComplianceWorksQuality each have a value that is true, and
				// WarrantiesByLotsGroupsStages either has no value or is false. For example, with
				// all three flags true and WarrantiesByLotsGroupsStages true, the row is hidden.
				_trComplianceWorksPercentageRow = new MVCViewTableRow(null) 
				{
				
				Controller = this,
				Id = "trComplianceWorksPercentageRow",
				
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value && (Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)),
				
				ParentElement = _tblFinancialSettingsTable,
				
				};
				
				// The cell collection is replaced before the cells are added, so the row holds
				// exactly the six cells added below.
				controllerBase._trComplianceWorksPercentageRow.Cells = new MVCViewTableCellCollection();
				
				// Add ComplianceWorksPercentageRowEmptyCell1Element to MVCTableRow named trComplianceWorksPercentageRow
				InitializeComplianceWorksPercentageRowEmptyCell1Element();
				// The order of the Add calls sets the column order: empty label cell, RB cell,
				// percentage field, start-date label, start-date field, then the validation cell.
				_trComplianceWorksPercentageRow.Cells.Add(_trComplianceWorksPercentageRowTdEmptyCell1);
				
				// Add ComplianceWorksPercentageRBCellElement to MVCTableRow named trComplianceWorksPercentageRow
				InitializeComplianceWorksPercentageRBCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksPercentageRBCell);
				
				// Add ComplianceWorksPercentageFieldCellElement to MVCTableRow named trComplianceWorksPercentageRow
				InitializeComplianceWorksPercentageFieldCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksPercentageFieldCell);
				
				// Add ComplianceWorksStartDateLabelCellElement to MVCTableRow named trComplianceWorksPercentageRow
				InitializeComplianceWorksStartDateLabelCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksStartDateLabelCell);
				
				// Add ComplianceWorksStartDateFieldCellElement to MVCTableRow named trComplianceWorksPercentageRow
				InitializeComplianceWorksStartDateFieldCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksStartDateFieldCell);
				
				// Add ComplianceWorksPercentageRowCell3Element to MVCTableRow named trComplianceWorksPercentageRow
				InitializeComplianceWorksPercentageRowCell3Element();
				_trComplianceWorksPercentageRow.Cells.Add(_trComplianceWorksPercentageRowTdCell3);
            }
            
        }

		///<summary> 
        ///Initialize ComplianceWorksPercentageRowEmptyCell1Element element 
        /// </summary> 
        public virtual void InitializeComplianceWorksPercentageRowEmptyCell1Element() 
        {
          
            // Same lazy pattern. This empty cell uses the Label class to keep the row's first
            // column aligned with the label columns of other rows.
            if(_trComplianceWorksPercentageRowTdEmptyCell1 == null) 
            {
                		
				ContractNoticeViewControllerGenerated controllerBase = this;
				_trComplianceWorksPercentageRowTdEmptyCell1 = new MVCViewTableCell(null) 
				{
				
				Controller = this,
				Id = "trComplianceWorksPercentageRow_tdEmptyCell1",
				CssClass = "Label",
				ParentElement = _trComplianceWorksPercentageRow,
				
				};
				
            }
            
        }
		#endregion
	}
}
