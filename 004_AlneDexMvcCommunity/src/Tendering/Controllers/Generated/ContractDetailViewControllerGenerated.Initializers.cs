/*
 * Builds parts of a read-only contract detail view on demand: table rows, each row's label, field
 * and validation cells, text labels and disabled yes/no radio button groups bound to nodes of the
 * model's contract detail. Each initializer creates its element only while its backing field is
 * null, so repeated calls reuse the same instance. A parent initializer calls its child's
 * initializer before adding the child's field to its collection. A child copies the parent field
 * into ParentElement when it is built, so the parent should exist by then.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region Elements
        

          
        

          

            


                              

    

          

            


                    

            


                              

    

          

            


                    

    

    
        #endregion
        
		
        #region Initializers

        public virtual void InitializeContractualObligationsAssociatedRowCell2Element()
        {
			// The null guard makes this idempotent: a second call leaves the existing cell and its
			// children untouched.
			if (_trContractualObligationsAssociatedRowTdCell2 == null)
			{
			_trContractualObligationsAssociatedRowTdCell2 = new MVCViewTableCell
			{
				Controller = this,
				Id = "trContractualObligationsAssociatedRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trContractualObligationsAssociatedRow
			};
			
			// The child collection is created here, and the value initializer must run before Add,
			// otherwise a null field would be added as the child.
			_trContractualObligationsAssociatedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeContractualObligationsAssociatedValueElement();
			_trContractualObligationsAssociatedRowTdCell2.ChildElements.Add(_rdbgContractualObligationsAssociatedValue);
			}
		}
        
        public virtual void InitializeContractualObligationsAssociatedValueElement()
        {
			if (_rdbgContractualObligationsAssociatedValue == null)
			{
			// One empty-text wrapper instance is shared by HelpText and Title.
			StringValueWrapper helpAndNotUseStringValueWrapper = new StringValueWrapper(string.Empty);
			// IsEnabled is false, so the group is shown but not editable. ValueNode is a lambda,
			// so the node is read from the model each time it is evaluated, and it reads
			// ContractDetail.Value without checking HasValue.
			_rdbgContractualObligationsAssociatedValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgContractualObligationsAssociatedValueFalseText")
			{
				Controller = this,
				Id = "rdbgContractualObligationsAssociatedValue",
				Name = "rdbgContractualObligationsAssociatedValue",
				ValueNode = () => Model.ContractDetail.Value.ContractualObligationsAssociated,
				IsEnabled = false,
				ParentElement = _trContractualObligationsAssociatedRowTdCell2,
				HelpText = helpAndNotUseStringValueWrapper,
				Title = helpAndNotUseStringValueWrapper
			};
			
			// Unlike ValueNode, the creator receives the node as it is at this moment. The
			// arguments are the Yes and No texts followed by the true and false resource keys, in
			// that same order.
			_rdbgContractualObligationsAssociatedValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgContractualObligationsAssociatedValue, Model.ContractDetail.Value.ContractualObligationsAssociated, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgContractualObligationsAssociatedValueTrueText", "Community.Tendering.ContractDetailView.rdbgContractualObligationsAssociatedValueFalseText");
			// The node identifier is attached only when the contract detail has a value, the node
			// exists and the node itself is enabled. Any one of these failing leaves NodeId unset.
			if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.ContractualObligationsAssociated != null && Model.ContractDetail.Value.ContractualObligationsAssociated.IsEnabled)
			{
			// Ties the model node to the element name, which matches the group's Name above.
			Model.ContractDetail.Value.ContractualObligationsAssociated.NodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ContractualObligationsAssociated){ Name = "rdbgContractualObligationsAssociatedValue" };
			}
			}
        }
        
        public virtual void InitializeContractualObligationsAssociatedRowCell3Element()
        {
			if (_trContractualObligationsAssociatedRowTdCell3 == null)
			{
			// The validation cell gets no child collection here, unlike the label and field cells.
			_trContractualObligationsAssociatedRowTdCell3 = new MVCViewTableCell
			{
				Controller = this,
				Id = "trContractualObligationsAssociatedRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trContractualObligationsAssociatedRow
			};
			}
		}
        
        public virtual void InitializeEcoLabelingUsedRowElement()
        {
			if (_trEcoLabelingUsedRow == null)
			{
			// The visibility test is a lambda, so it reads the model when the wrapper evaluates
			// it, not when the row is built. The row shows only if EnvironmentObligation is true,
			// EnvironmentalSustainability is true and EcoLabelingUsed has any value. For example,
			// obligation true with sustainability false hides the row, whatever EcoLabelingUsed
			// holds.
			_trEcoLabelingUsedRow = new MVCViewTableRow
			{
				Controller = this,
				Id = "trEcoLabelingUsedRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.EnvironmentObligation != null && Model.ContractDetail.Value.EnvironmentObligation.Value != null && Model.ContractDetail.Value.EnvironmentObligation.Value == true && Model.ContractDetail.Value.EnvironmentalSustainability != null && Model.ContractDetail.Value.EnvironmentalSustainability.Value != null && Model.ContractDetail.Value.EnvironmentalSustainability.Value == true && Model.ContractDetail.Value.EcoLabelingUsed != null && Model.ContractDetail.Value.EcoLabelingUsed.Value != null),
				ParentElement = _tblContractOptionsTable
			};
			
			// Cells are added as label, field, validation. Each initializer runs just before its
			// Add, so the cell field is set by the time it is added.
			_trEcoLabelingUsedRow.Cells = new MVCViewTableCellCollection();
			InitializeEcoLabelingUsedRowCell1Element();
			_trEcoLabelingUsedRow.Cells.Add(_trEcoLabelingUsedRowTdCell1);
			InitializeEcoLabelingUsedRowCell2Element();
			_trEcoLabelingUsedRow.Cells.Add(_trEcoLabelingUsedRowTdCell2);
			InitializeEcoLabelingUsedRowCell3Element();
			_trEcoLabelingUsedRow.Cells.Add(_trEcoLabelingUsedRowTdCell3);
			}
		}
        
        public virtual void InitializeEcoLabelingUsedRowCell1Element()
        {
			if (_trEcoLabelingUsedRowTdCell1 == null)
			{
			_trEcoLabelingUsedRowTdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = "trEcoLabelingUsedRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trEcoLabelingUsedRow
			};
			
			// The label initializer must run before Add so that the label field is not null.
			_trEcoLabelingUsedRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeEcoLabelingUsedLabelElement();
			_trEcoLabelingUsedRowTdCell1.ChildElements.Add(_lblEcoLabelingUsedLabel);
			}
		}
        
        public virtual void InitializeEcoLabelingUsedLabelElement()
        {
			if (_lblEcoLabelingUsedLabel == null)
			{
			// The same English text serves as help, title and displayed text.
			StringValueWrapper helpAndNotUseAndTextStringValueWrapper = new StringValueWrapper("Is eco-labeling used to score proposals or define the criteria for the product, good or service to be procured?");
			_lblEcoLabelingUsedLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblEcoLabelingUsedLabel")
			{
				Controller = this,
				Id = "lblEcoLabelingUsedLabel",
				ParentElement = _trEcoLabelingUsedRowTdCell1,
				HelpText = helpAndNotUseAndTextStringValueWrapper,
				Title = helpAndNotUseAndTextStringValueWrapper,
				Text = helpAndNotUseAndTextStringValueWrapper
			};
			
			// This runs only when Text is a StringFormatValueWrapper. The attribute then carries
			// one entry per format value, each with an empty name, and an empty value when the
			// wrapper has none. For two values where the second is missing, the result is
			// [{name:"",value:v1},{name:"",value:""}].
			if (_lblEcoLabelingUsedLabel.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper sentenceValueWrapper = _lblEcoLabelingUsedLabel.Text as StringFormatValueWrapper;
				foreach(var valueWrapper in sentenceValueWrapper.Values)
				{
					sentenceValues.Add(new { name=string.Empty, value=valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
				}
				// The serialized list goes into an HTML attribute, so it is encoded by the
				// attribute helper rather than written raw.
				_lblEcoLabelingUsedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			}
        }
        
        public virtual void InitializeEcoLabelingUsedRowCell2Element()
        {
			if (_trEcoLabelingUsedRowTdCell2 == null)
			{
			_trEcoLabelingUsedRowTdCell2 = new MVCViewTableCell
			{
				Controller = this,
				Id = "trEcoLabelingUsedRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trEcoLabelingUsedRow
			};
			
			// Same order as the other field cells: create the collection, build the radio group,
			// then add it.
			_trEcoLabelingUsedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeEcoLabelingUsedValueElement();
			_trEcoLabelingUsedRowTdCell2.ChildElements.Add(_rdbgEcoLabelingUsedValue);
			}
		}
        
        public virtual void InitializeEcoLabelingUsedValueElement()
        {
			if (_rdbgEcoLabelingUsedValue == null)
			{
			StringValueWrapper helpAndNotUseStringValueWrapper = new StringValueWrapper(string.Empty);
			// This is the eco-labeling counterpart of the contractual obligations group: disabled,
			// empty help and title, and bound lazily to EcoLabelingUsed.
			_rdbgEcoLabelingUsedValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgEcoLabelingUsedValueFalseText")
			{
				Controller = this,
				Id = "rdbgEcoLabelingUsedValue",
				Name = "rdbgEcoLabelingUsedValue",
				ValueNode = () => Model.ContractDetail.Value.EcoLabelingUsed,
				IsEnabled = false,
				ParentElement = _trEcoLabelingUsedRowTdCell2,
				HelpText = helpAndNotUseStringValueWrapper,
				Title = helpAndNotUseStringValueWrapper
			};
			
			// The node is passed as it is now, together with the Yes/No texts and the true and
			// false keys.
			_rdbgEcoLabelingUsedValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgEcoLabelingUsedValue, Model.ContractDetail.Value.EcoLabelingUsed, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgEcoLabelingUsedValueTrueText", "Community.Tendering.ContractDetailView.rdbgEcoLabelingUsedValueFalseText");
			// As before, NodeId is set only for a present and enabled EcoLabelingUsed node.
			if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.EcoLabelingUsed != null && Model.ContractDetail.Value.EcoLabelingUsed.IsEnabled)
			{
			Model.ContractDetail.Value.EcoLabelingUsed.NodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.EcoLabelingUsed){ Name = "rdbgEcoLabelingUsedValue" };
			}
			}
        }
        
        public virtual void InitializeEcoLabelingUsedRowCell3Element()
        {
			if (_trEcoLabelingUsedRowTdCell3 == null)
			{
			// This cell has no children, and its CssClass "Validation" sets it apart from the
			// label and field cells.
			_trEcoLabelingUsedRowTdCell3 = new MVCViewTableCell
			{
				Controller = this,
				Id = "trEcoLabelingUsedRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trEcoLabelingUsedRow
			};
			}
		}
        
        public virtual void InitializePostConsumptionObligationRowElement()
        {
			if (_trPostConsumptionObligationRow == null)
			{
			// This row sets no IsVisible, unlike the eco-labeling row, so no model condition hides
			// it here.
			_trPostConsumptionObligationRow = new MVCViewTableRow
			{
				Controller = this,
				Id = "trPostConsumptionObligationRow",
				ParentElement = _tblContractOptionsTable
			};
			
			// The three cells are built and added in the same label, field, validation order.
			_trPostConsumptionObligationRow.Cells = new MVCViewTableCellCollection();
			InitializePostConsumptionObligationRowCell1Element();
			_trPostConsumptionObligationRow.Cells.Add(_trPostConsumptionObligationRowTdCell1);
			InitializePostConsumptionObligationRowCell2Element();
			_trPostConsumptionObligationRow.Cells.Add(_trPostConsumptionObligationRowTdCell2);
			InitializePostConsumptionObligationRowCell3Element();
			_trPostConsumptionObligationRow.Cells.Add(_trPostConsumptionObligationRowTdCell3);
			}
		}
        
        public virtual void InitializePostConsumptionObligationRowCell1Element()
        {
			if (_trPostConsumptionObligationRowTdCell1 == null)
			{
			_trPostConsumptionObligationRowTdCell1 = new MVCViewTableCell
			{
				Controller = this,
				Id = "trPostConsumptionObligationRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trPostConsumptionObligationRow
			};
			
			// The label initializer must run before Add. The cell records the row field as its
			// parent, so the row should be created first.
			_trPostConsumptionObligationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializePostConsumptionObligationLabelElement();
			_trPostConsumptionObligationRowTdCell1.ChildElements.Add(_lblPostConsumptionObligationLabel);
			}
		}
        #endregion
        
    }
}
