/*
 * Builds, on first use, part of the contract detail view's element tree. It creates the cells of
 * row 1 of the seriousness value table: a read-only decimal box bound to the financial settings'
 * seriousness value, and a read-only text box showing the sales contract currency's description.
 * It also creates a styled third cell for the seriousness value row and the compliance row under
 * the warranties section. Each Initialize method fills a shared field only when it is null, and it
 * links ParentElement to fields that must already be set. Cell and row methods first call the
 * child's Initialize method and then add that child's field to their own collection.
 */
using System;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utility;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
      ///<summary>
      ///Represents the generated base class for ContractDetailViewController. This API supports the Fenlalio framework and is not intended to be called directly from your code.
      ///</summary>
      public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
      {
            #region Fields
    
                

                  

                  
    
    
    
    
    

            #endregion

            #region SeriousnessValueFieldElements Methods
            /// <summary>
            /// Initializes the cell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 with id tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell1. This API supports the Fenlalio framework and is not intended to be called directly from your code. This method can be customized in the partial class file ContractDetailViewController.cs.
            /// </summary>        
            public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell1Element()
            {
                  // Lazy guard: calling this again is a no-op, and an element already placed in
                  // the field by an override is kept.
                  if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 == null)
                  {
                        // The parent row field is read at this moment, so the row must be
                        // initialized first or the cell's ParentElement stays null.
                        _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 = new MVCViewTableCell(null)
                        {
                              Controller = this,
                              Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell1",
                              ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1
                        };
                        
                        
                        // Child elements
                        _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        
                        // Initialization of child element:
InitializeSeriousnessValueFieldElement();
// The child method has to run first because it is what fills _nbxSeriousnessValueField. Adding
// before it would add a null entry. The cell field is assigned before the call because the child
// uses it as its ParentElement.
_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements.Add(_nbxSeriousnessValueField);
                  }
            }
            
            
            /// <summary>
            /// Initializes the element _nbxSeriousnessValueField with id nbxSeriousnessValueField. This API supports the Fenlalio framework and is not intended to be called directly from your code. This method can be customized in the partial class file ContractDetailViewController.cs.
            /// </summary>        
            public virtual void InitializeSeriousnessValueFieldElement()
            {
                  // Runs once per controller instance. Later calls leave the existing numeric box
                  // and its bounds untouched even if the model has changed since.
                  if (_nbxSeriousnessValueField == null)
                  {
                        StringValueWrapper localStrWrapper;
                        // One empty wrapper instance is shared below as both HelpText and Title,
                        // so the box starts with no help text and no title.
                        localStrWrapper = new StringValueWrapper("");;
                        
                        ContractDetailViewControllerGenerated currentController = (ContractDetailViewControllerGenerated) this;

                        MvcViewNumericBox localMvcViewNumericBox;
                        // The dotted string passed to the constructor is kept as it stands. It
                        // differs from the short Id and Name set below.
                        localMvcViewNumericBox = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxSeriousnessValueField");
                        localMvcViewNumericBox.Controller = (MVCControllerBase) this;
                        localMvcViewNumericBox.Id = @"nbxSeriousnessValueField";
                        // ValueNode is a delegate, so the model path is walked each time the box
                        // asks for its node, not once here.
                        localMvcViewNumericBox.Name = @"nbxSeriousnessValueField";localMvcViewNumericBox.ValueNode = delegate() { 
        return (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode) Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue
            ;
    }
    // The box is styled with two CSS classes and disabled on the next line, so it is display-only
    // here.
    ;localMvcViewNumericBox.CssClass = @"WidthPixel50 AlignRight";
                        localMvcViewNumericBox.IsEnabled = false;
                        
                        // Links the box to the row 1 cell. That cell field must already be
                        // assigned for the parent link to be non-null.
                        localMvcViewNumericBox.ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1;

                        localMvcViewNumericBox.HelpText = localStrWrapper;
                        localMvcViewNumericBox.Title = localStrWrapper;

                        // The box is published to the field here, and the following lines
                        // configure the same object through that field.
                        currentController._nbxSeriousnessValueField = localMvcViewNumericBox;
                        _nbxSeriousnessValueField.MaskType = NumberDataMask.DecimalNumber;
                        // Unlike ValueNode, Value is set once to the seriousness value node as it
                        // is at initialization time.
                        _nbxSeriousnessValueField.Value = Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue;
                        // A minimum is applied only when the model supplies one that has a value.
                        // Otherwise MinValue is left as the box's default.
                        if (Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue != null && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.MinValue.HasValue)
                        {
                              _nbxSeriousnessValueField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.MinValue;
                        }
                        // A maximum from the model takes priority. For example, a model MaxValue
                        // of 500 gives 500, while a missing or empty MaxValue falls through to the
                        // fixed bound in the else branch.
                        if (Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue != null && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.MaxValue.HasValue)
                        {
                              _nbxSeriousnessValueField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.MaxValue;
                        }
                        else
                        {
                              // Fallback upper bound used whenever the model gives no usable
                              // maximum.
                              _nbxSeriousnessValueField.MaxValue = new LongValueWrapper(9999999999L);
                        }
           // With the DecimalNumber mask, the box allows two fraction digits, for example 1234.56.
           _nbxSeriousnessValueField.DecimalDigits = new ShortValueWrapper(2);
           // Negative entries are refused regardless of any model minimum.
           _nbxSeriousnessValueField.AllowNegativeValues = new BooleanValueWrapper(false);


			// The node is tagged only when the contract detail and financial settings have values
			// and the seriousness value node exists and is enabled. A disabled node keeps whatever
			// NodeId it had.
			if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.IsEnabled) {

				// The identifier wraps the bound node and is named after the input, so the node
				// carries the name of the element that edits it.
				MVCViewElementNodeIdentifier localFlickrViewInputElementNodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue);

				localFlickrViewInputElementNodeId.Name = @"nbxSeriousnessValueField";

				this.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValue.NodeId = localFlickrViewInputElementNodeId;
			}
                  }
                  
            }
            #endregion

            #region SeriousnessValueCurrencyP3GenElements Methods
            /// <summary>
            /// Initializes the cell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 with id tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell2. This API supports the Fenlalio framework and is not intended to be called directly from your code. This method can be customized in the partial class file ContractDetailViewController.cs.
            /// </summary>        
            public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element()
            {
                  // Same once-only guard as the first cell. Repeated calls keep the existing cell
                  // and its children.
                  if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 == null)
                  {
                        // Shares row 1 as parent with the first cell, and this is the second cell
                        // of that row.
                        _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
                        {
                              Controller = this,
                              Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell2",
                              ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1
                        };
                        
                        
                        // Child elements
                        _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        
                        // Initialization of child element:
InitializeSeriousnessValueCurrencyP3GenElement();
// The text box field is filled by the call above, so the add must come after it.
_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements.Add(_txtSeriousnessValueCurrencyP3Gen);
                  }
            }
            
            
            /// <summary>
            /// Initializes the element _txtSeriousnessValueCurrencyP3Gen with id txtSeriousnessValueCurrencyP3Gen. This API supports the Fenlalio framework and is not intended to be called directly from your code. This method can be customized in the partial class file ContractDetailViewController.cs.
            /// </summary>        
            public virtual void InitializeSeriousnessValueCurrencyP3GenElement()
            {
                  // Builds the currency text box once. Its displayed text is computed here and is
                  // not refreshed on later calls.
                  if (_txtSeriousnessValueCurrencyP3Gen == null)
                  {
                        StringValueWrapper localStrWrapper;
                        localStrWrapper = new StringValueWrapper("");;
                        
                        ContractDetailViewControllerGenerated currentController = (ContractDetailViewControllerGenerated) this;

                        MVCViewTextBox localMVCViewTextBox;
                        localMVCViewTextBox = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtSeriousnessValueCurrencyP3Gen");
                        localMVCViewTextBox.Controller = (MVCControllerBase) this;
                        localMVCViewTextBox.Id = @"txtSeriousnessValueCurrencyP3Gen";
                        // The bound node is the currency code, while the text shown is the
                        // currency's description set further down.
                        localMVCViewTextBox.Name = @"txtSeriousnessValueCurrencyP3Gen";localMVCViewTextBox.ValueNode = delegate() { 
        return (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode) Model.ContractDetail.Value.SalesContractCurrencyCode
            ;
    }
    // Disabled, so the currency appears as read-only text beside the amount.
    ;localMVCViewTextBox.IsEnabled = false;
                        
                        localMVCViewTextBox.ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2;

                        localMVCViewTextBox.HelpText = localStrWrapper;
                        localMVCViewTextBox.Title = localStrWrapper;
                        // When a currency code is present, its description is looked up through
                        // the shared CurrencyRefDataCache instance and wrapped as the value. With
                        // no code, the box shows an empty string.
                        localMVCViewTextBox.Value = new StringValueWrapper(Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.ContractDetail.Value.SalesContractCurrencyCode.Value).Description.Value : String.Empty);
                        // Caps the box at 100 characters.
                        localMVCViewTextBox.MaxLength = 100;

                        currentController._txtSeriousnessValueCurrencyP3Gen = localMVCViewTextBox;

			// The currency code node is tagged with this input's name only when the contract
			// detail has a value and the node exists and is enabled.
			if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.SalesContractCurrencyCode != null && this.Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled) {

				MVCViewElementNodeIdentifier localFlickrViewInputElementNodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.SalesContractCurrencyCode);

				localFlickrViewInputElementNodeId.Name = @"txtSeriousnessValueCurrencyP3Gen";

				this.Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = localFlickrViewInputElementNodeId;
			}
                  }
                  
            }
            #endregion

            #region SeriousnessValueRowElements Methods
            #region Cell_trSeriousnessValueRow_tdCell2_Methods
            #region Cell_trSeriousnessValueRow_tdCell3_Methods
            /// <summary>
            /// Initializes the cell _trSeriousnessValueRowTdCell3 with id trSeriousnessValueRow_tdCell3. This API supports the Fenlalio framework and is not intended to be called directly from your code. This method can be customized in the partial class file ContractDetailViewController.cs.
            /// </summary>        
            public virtual void InitializeSeriousnessValueRowCell3Element()
            {
                  // The third cell gets no children here. It is created once with the Validation
                  // CSS class.
                  if (_trSeriousnessValueRowTdCell3 == null)
                  {
                        // Parented to _trSeriousnessValueRow, which must be initialized beforehand
                        // for the link to be set.
                        _trSeriousnessValueRowTdCell3 = new MVCViewTableCell(null)
                        {
                              Controller = this,
                              Id = @"trSeriousnessValueRow_tdCell3",
                              CssClass = @"Validation",
                              ParentElement = _trSeriousnessValueRow
                        };
                        
                  }
            }
            #endregion

            #endregion

            #endregion

            #region ComplianceRowElements Methods
            #region Cell_trComplianceRow_tdLabelCell2_Methods
            #region Cell_trComplianceRow_tdCell3_Methods
            /// <summary>
            /// Initializes the element _trComplianceRow with id trComplianceRow. This API supports the Fenlalio framework and is not intended to be called directly from your code. This method can be customized in the partial class file ContractDetailViewController.cs.
            /// </summary>        
            public virtual void InitializeComplianceRowElement()
            {
                  // Builds the compliance row once, and its cells are created through their own
                  // Initialize methods below.
                  if (_trComplianceRow == null)
                  {
                        ContractDetailViewControllerGenerated currentController = (ContractDetailViewControllerGenerated) this;

                        MVCViewTableRow localMVCViewTableRow;
                        localMVCViewTableRow = new MVCViewTableRow(null);
                        localMVCViewTableRow.Controller = (MVCControllerBase) this;
                        // IsVisible wraps a delegate, so visibility is re-evaluated from the model
                        // each time it is read. The row shows only when the Warranties node is
                        // non-null, has a value, and that inner value is true. A null or false
                        // value hides it.
                        localMVCViewTableRow.Id = @"trComplianceRow";localMVCViewTableRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate {return Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value;})
                            ;
                        
                        // The row hangs under the warranties section table field, which must
                        // already be set to give a non-null parent.
                        localMVCViewTableRow.ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;

                        // The row is stored in the field before its cells are built, so cell
                        // initializers that read _trComplianceRow find it assigned.
                        currentController._trComplianceRow = localMVCViewTableRow;
                        // A fresh collection is set here, and cells are added in order: label,
                        // field, then the third cell.
                        _trComplianceRow.Cells = new MVCViewTableCellCollection();
                        
                        // Initialization of child element:
InitializeComplianceLabelCellElement();
// _tdComplianceLabelCell is only filled by the call above, so the add must follow it.
_trComplianceRow.Cells.Add(_tdComplianceLabelCell);
        
                        // Initialization of child element:
InitializeComplianceFieldCellElement();
// Same order rule: initialize the field cell first, then add it as the second cell.
_trComplianceRow.Cells.Add(_tdComplianceFieldCell);
        
                        // Initialization of child element:
InitializeComplianceRowCell3Element();
// The third cell is added last, after its initializer has filled _trComplianceRowTdCell3.
_trComplianceRow.Cells.Add(_trComplianceRowTdCell3);
                  }
            }
            #endregion

            #endregion

            #endregion
      }
}
