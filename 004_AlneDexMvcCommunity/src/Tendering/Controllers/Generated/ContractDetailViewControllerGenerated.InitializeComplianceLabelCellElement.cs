/*
 * Builds, on first use, the view elements for the compliance rows of a contract detail table. One
 * row gets a label cell, a radio-button field cell and a validation cell; a second row, shown only
 * under a chain of model flags, holds the compliance investment cells. Every initializer returns
 * early when its backing field is already set, so repeated calls reuse the same element. A parent
 * initializer assigns its own field before calling its children's initializers, because each child
 * copies the parent field into ParentElement when it is constructed. The radio group binds to the
 * model's Compliance node and, when that node is enabled, stamps it with an identifier carrying
 * the field's name, label and sentence code.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
   /// <summary>
   /// Generated controller class for the contract detail view
   /// </summary>
   public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
   {
      /// <summary>
      /// Initializes <see cref="_tdComplianceLabelCell"/> instance.
      /// </summary>
      public virtual void InitializeComplianceLabelCellElement()
      {
         // ParentElement takes whatever _trComplianceRow holds at this moment, so the row should
         // be assigned before this runs or the cell ends up with a null parent.
         if (_tdComplianceLabelCell == null) //No need to run InitializeTdComplianceLabelCell() twice
         {
            _tdComplianceLabelCell = new MVCViewTableCell(null) 
            {
               Controller = this
               ,          Id = "tdComplianceLabelCell"
               ,          CssClass = "Label"
               ,          ParentElement = _trComplianceRow
            };
            
            _tdComplianceLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell field is already assigned above, so the label created here receives this
            // cell as its ParentElement.
            InitializeComplianceLabelElement();
            // If the label already existed, that same instance is added rather than a new one.
            _tdComplianceLabelCell.ChildElements.Add(_lblComplianceLabel);
         }
      }
		
      /// <summary>
      /// Initializes <see cref="_lblComplianceLabel"/> instance.
      /// </summary>
      public virtual void InitializeComplianceLabelElement()
      {
         if (_lblComplianceLabel == null) //No need to run InitializeLblComplianceLabel() twice
         {
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValue;


            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same value.
            textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Compliance");

            _lblComplianceLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceLabel")
            {
			   Controller = this
               ,          Id = "lblComplianceLabel"
               ,          ParentElement = _tdComplianceLabelCell
               ,          HelpText = textValue
               ,          Title = textValue
               ,          Text = textValue
               ,          AssociatedElementId = "rdbgComplianceField"
            };

            var dynamicValues = new List<object>();
            // The block runs only when Text is a StringFormatValueWrapper; a plain wrapper skips
            // it and no data-sentencevalues attribute is written.
            if (this._lblComplianceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
            {
               var sentences = this._lblComplianceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
               foreach (var item in sentences.Values)
               {
                  // Each format value becomes an entry with an empty sentenceCode, and a value
                  // without HasValue becomes an empty string; for example, values "A" and an unset
                  // one serialize as two entries whose values are "A" and "".
                  dynamicValues.Add(new { sentenceCode = string.Empty, value = item.HasValue ? item.Value : string.Empty });
               }
               this._lblComplianceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynamicValues);
            }
         }
      }
		
      /// <summary>
      /// Initializes <see cref="_tdComplianceFieldCell"/> instance.
      /// </summary>
      public virtual void InitializeComplianceFieldCellElement()
      {
         if (_tdComplianceFieldCell == null) //No need to run InitializeTdComplianceFieldCell() twice
         {
            _tdComplianceFieldCell = new MVCViewTableCell(null) 
            {
               Controller = this
               ,          Id = "tdComplianceFieldCell"
               ,          CssClass = "Field"
               ,          ParentElement = _trComplianceRow
               ,          ColumnSpan = new IntValueWrapper(4)
            };
            
            _tdComplianceFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Because _tdComplianceFieldCell is assigned first, the radio group built here gets
            // this cell as its parent.
            InitializeComplianceFieldElement();
            _tdComplianceFieldCell.ChildElements.Add(_rdbgComplianceField);
            _tdComplianceFieldCell.ColumnSpan = new IntValueWrapper(4);
         }
      }
		
      /// <summary>
      /// Initializes <see cref="_rdbgComplianceField"/> instance.
      /// </summary>
      public virtual void InitializeComplianceFieldElement()
      {
         if (_rdbgComplianceField == null) //No need to run InitializeRdbgComplianceField() twice
         {
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValue;


            helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

            _rdbgComplianceField = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgComplianceFieldFalseText")
            {
			   Controller = this
               ,          Id = "rdbgComplianceField"
               ,          ValueNode = () => {return base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance;}
               ,          IsEnabled = false
               ,          ParentElement = _tdComplianceFieldCell
               ,          HelpText = helpTextValue
               ,          Title = helpTextValue
            };
            _rdbgComplianceField.Name = "rdbgComplianceField";
            // The link uses whatever _lblComplianceLabel holds now, so it is null unless the label
            // initializer has already run.
            _rdbgComplianceField.AssociatedLabel = _lblComplianceLabel;
            // Unlike ValueNode, this passes the Compliance node evaluated immediately, so
            // ContractDetail and FinancialSettings must have values at this point; true maps to
            // "Yes" and false to "No", each with its own sentence code.
            _rdbgComplianceField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComplianceField, base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgComplianceFieldTrueText", "Community.Tendering.ContractDetailView.rdbgComplianceFieldFalseText");
            
            // These unbraced ifs nest, so the identifier is assigned only when ContractDetail and
            // FinancialSettings have values, Compliance is non-null and Compliance.IsEnabled is
            // true; otherwise the node keeps its current NodeId.
            if (this.Model.ContractDetail.HasValue)
               if (this.Model.ContractDetail.Value.FinancialSettings.HasValue)
                  if (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null)
               if (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.IsEnabled)
               {
                  // The name, label text and sentence code repeat those of the radio group and its
                  // label, so the node can be matched back to this field.
                  var nodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance);
                  nodeId.Name = "rdbgComplianceField";
                  nodeId.Label = new StringValueWrapper("Compliance");
                  nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceLabel");
                  this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.NodeId = nodeId;
               }
         }
      }
		
      /// <summary>
      /// Initializes <see cref="_trComplianceRowTdCell3"/> instance.
      /// </summary>
      public virtual void InitializeComplianceRowCell3Element()
      {
         if (_trComplianceRowTdCell3 == null) //No need to run InitializeTrComplianceRowTdCell3() twice
         {
            // This validation cell has no child elements created here.
            _trComplianceRowTdCell3 = new MVCViewTableCell(null) 
            {
               Controller = this
               ,          Id = "trComplianceRow_tdCell3"
               ,          CssClass = "Validation"
               ,          ParentElement = _trComplianceRow
            };
         }
      }
		
      /// <summary>
      /// Initializes <see cref="_trComplianceInvestmentRow"/> instance.
      /// </summary>
      public virtual void InitializeComplianceInvestmentRowElement()
      {
         if (_trComplianceInvestmentRow == null) //No need to run InitializeTrComplianceInvestmentRow() twice
         {
            // The row field is assigned before its cells are initialized so that each cell's
            // ParentElement resolves to this row.
            _trComplianceInvestmentRow = new MVCViewTableRow(null)
            {
               Controller = this
               ,          Id = "trComplianceInvestmentRow"
               ,          IsVisible = new DelegateValueWrapper<bool?>(() => {
                  // The delegate is evaluated whenever visibility is read, so the row follows the
                  // current model. It shows only when Warranties and Compliance are both true and
                  // ComplianceInvestment has a value; the result is then that value. For example,
                  // Warranties true, Compliance true, ComplianceInvestment false gives false, and
                  // Compliance false falls through to the final return false.
                  if (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null)
                  {
                     var isVisible = this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value;
                     if (isVisible == true)
                     {
                        if (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null)
                        {
                           bool result = this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value;
                           if (result == true)
                           {
                              // Here the row's visibility is exactly the ComplianceInvestment
                              // value; a missing value hides the row.
                              if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment != null)
                              {
                                 return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value;
                              }
                              else 
                              {
                                 return false;
                              }
                           }
                        }
                     }
                  }
                  return false;
               })
               ,          ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
            };
            // Cells are added in label, field, validation order, which fixes their order in the
            // Cells collection.
            _trComplianceInvestmentRow.Cells = new MVCViewTableCellCollection();
            InitializeComplianceInvestmentLabelCellElement();
            _trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentLabelCell);
            InitializeComplianceInvestmentFieldCellElement();
            _trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentFieldCell);
            InitializeComplianceInvestmentRowCell3Element();
            _trComplianceInvestmentRow.Cells.Add(_trComplianceInvestmentRowTdCell3);
         }
      }
		
      /// <summary>
      /// Initializes <see cref="_tdComplianceInvestmentLabelCell"/> instance.
      /// </summary>
      public virtual void InitializeComplianceInvestmentLabelCellElement()
      {
         // ParentElement reads _trComplianceInvestmentRow now, so calling this before the row
         // initializer leaves the cell without a parent.
         if (_tdComplianceInvestmentLabelCell == null) //No need to run InitializeTdComplianceInvestmentLabelCell() twice
         {
            _tdComplianceInvestmentLabelCell = new MVCViewTableCell(null) 
            {
               Controller = this
               ,          Id = "tdComplianceInvestmentLabelCell"
               ,          CssClass = "Label"
               ,          ParentElement = _trComplianceInvestmentRow
            };
            
            _tdComplianceInvestmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The checkbox from InitializeComplianceInvestmentCBElement is placed in the label
            // cell, and it is the only child this initializer adds.
            InitializeComplianceInvestmentCBElement();
            _tdComplianceInvestmentLabelCell.ChildElements.Add(_chkComplianceInvestmentCB);
         }
      }
   }
}
