/*
 * Builds, on first use, part of the page's object-classification table: the "Type of Contract"
 * label, the contract-type dropdown cell, a validation cell, and the second row holding the
 * "Sub-Type of Contract" label. Each method creates its element only while the backing field is
 * still null, so repeated calls reuse the same instance. Parent builders call a child's
 * initializer and then add that child's field, which links the elements into a tree through
 * ParentElement and ChildElements or Cells. The dropdown reads its options and selected value from
 * the model and posts changes to the ChangeTypeOfContract action.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Core;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
	{
		/// <summary>
		/// Initializes the MVCViewLabel element with Id 'lblTypeOfContractGen' assigning values to the 'Text', 'Title' and 'HelpText' element properties
		/// </summary>
		public virtual void InitializeTypeOfContractGenElement()
		{
			// The null check makes this idempotent, so a parent cell can call it any number of
			// times and still get one label instance.
			if (_lblTypeOfContractGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper _lblTypeOfContractGenText = new StringValueWrapper("Type of Contract:"); 
				_lblTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.lblTypeOfContractGen")
				{ 
					Controller = this,
					Id = @"lblTypeOfContractGen",
					ParentElement = _divDiv1TblObjectClassificationTrRow1TdCell1,
					HelpText = _lblTypeOfContractGenText,
					Title = _lblTypeOfContractGenText,
					Text = _lblTypeOfContractGenText,
				}; 
				// The sentence-values attribute is written only when Text is a format wrapper; for
				// any other wrapper the label gets no extra attribute.
				if (_lblTypeOfContractGen.Text is StringFormatValueWrapper)
				{
					List<object> _lblTypeOfContractGenValues = new List<object>();
					StringFormatValueWrapper _lblTypeOfContractGenStringFormatValuesWrapper = (_lblTypeOfContractGen.Text as StringFormatValueWrapper);
					// Each format value becomes an entry with an empty ElementId, and a value with
					// no content becomes an empty string. For example, two values where only the
					// first has content give the list [first, ""].
					foreach (var _lblTypeOfContractGenFormatValues in _lblTypeOfContractGenStringFormatValuesWrapper.Values)
					{ 							
						_lblTypeOfContractGenValues.Add(new { 
    						ElementId = string.Empty,
    						Value = (_lblTypeOfContractGenFormatValues.HasValue ? _lblTypeOfContractGenFormatValues.Value : string.Empty),
						});
					}
					// The collected entries are stored as JSON in the label's data-sentencevalues
					// HTML attribute.
					_lblTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblTypeOfContractGenValues);
				}
			}
		}

		/// <summary>
		/// Initializes the MVCViewTableCell element with Id 'divDiv1_tblObjectClassification_trRow1_tdCell2' assigning the 'CssClass' element property and adding the 'selTypeOfContract' child element
		/// </summary>
		public virtual void InitializeDiv1ObjectClassificationRow1Cell2Element()
		{
			// The cell's child collection is created here, so it exists only on the call that also
			// builds the cell.
			if (_divDiv1TblObjectClassificationTrRow1TdCell2 == null)
			{
				_divDiv1TblObjectClassificationTrRow1TdCell2 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = @"divDiv1_tblObjectClassification_trRow1_tdCell2",
					CssClass = @"Field",
					ParentElement = _divDiv1TblObjectClassificationTrRow1,
				}; 
				_divDiv1TblObjectClassificationTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The select must be initialized before the Add below, because the Add reads the
				// _selTypeOfContract field. Calling it afterwards would add a null child.
				InitializeTypeOfContractElement();
				_divDiv1TblObjectClassificationTrRow1TdCell2.ChildElements.Add(_selTypeOfContract);
			}
		}

		/// <summary>
		/// Initializes the MVCViewSelect element with Id 'selTypeOfContract' assigning values to the 'Name', 'ValueNode', 'HelpText', 'Title', 'ItemCreator' and 'OnChange' element properties and arguments
		/// </summary>
		public virtual void InitializeTypeOfContractElement()
		{
			// Builds the contract-type dropdown once. Its value is bound through a lambda to the
			// dossier's TypeOfContractCode, and its options come from Model.ContractTypes.
			if (_selTypeOfContract == null)
			{
				// An empty string is shared as both HelpText and Title, so the select has no
				// tooltip text.
				StringValueWrapper _selTypeOfContractTitle = new StringValueWrapper(""); 
				_selTypeOfContract = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierFromScratch.selTypeOfContract")
				{ 
					Controller = this,
					Id = @"selTypeOfContract",
					Name = @"selTypeOfContract",
					ValueNode = () => Model.OpportunityDossier.Value.TypeOfContractCode,
					ParentElement = _divDiv1TblObjectClassificationTrRow1TdCell2,
					HelpText = _selTypeOfContractTitle,
					Title = _selTypeOfContractTitle,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(Model.ContractTypes, new MVCViewOptionValueNodeCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(
					item => 
					{
						// Each contract-type item becomes one option, with its Description as the
						// visible text and its ExternalID as the submitted value. It is selected
						// only when the dossier's code has a value and its string form equals the
						// item's ExternalID. For example, code "X" marks only the item whose
						// ExternalID is "X".
						return new MVCViewOption(null) 
						{
							Text = item.Value.Description,
							Value = item.Value.ExternalID,
							Selected = (Model.OpportunityDossier.Value.TypeOfContractCode.HasValue && ((string)Model.OpportunityDossier.Value.TypeOfContractCode).Equals((string)item.Value.ExternalID)),
						}; 
					})), 
				}; 
        		// The trigger is added to the select's existing OnChange collection instead of
        		// replacing it, so any triggers already present are kept.
        		MVCViewElementTriggerCollection _selTypeOfContractChangeArguments = _selTypeOfContract.OnChange;
				MVCViewElementCallActionTrigger _selTypeOfContractChangeTrigger = new MVCViewElementCallActionTrigger()
				{
    				AreaName = AREA_NAME,
    				ControllerName = @"OpportunityDossierFromScratch",
    				ActionName = @"ChangeTypeOfContract",
    				UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
    				 
    				Arguments = new MVCViewArgumentCollection(new[] {
    					new MVCViewArgument()
    					{
    						// On change, the select's current value is sent URI-encoded as
    						// typeOfContractSelected. The element is supplied through a lambda, so
    						// it is resolved when the trigger runs rather than captured as null
    						// during construction.
    						Name =  "typeOfContractSelected",
    						Value = new MVCViewFormElementArgumentValue()
    						{
    							Element = () => _selTypeOfContract,
        						AddEncodeUri = true,
    						}
    					},
					}), 
				};
				_selTypeOfContractChangeArguments.Add(_selTypeOfContractChangeTrigger);
				// The node identifier is attached only when a dossier is present and its
				// TypeOfContractCode exists and is enabled. A missing or disabled code keeps
				// whatever NodeId it already had.
				if (Model.OpportunityDossier.HasValue && Model.OpportunityDossier.Value.TypeOfContractCode != null && Model.OpportunityDossier.Value.TypeOfContractCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier NodeId = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.TypeOfContractCode) { Name = "selTypeOfContract" };
					Model.OpportunityDossier.Value.TypeOfContractCode.NodeId = NodeId;
				} 
				// This runs last, after the select and its change trigger are complete, and passes
				// the select together with the
				// "OpportunityDossierFromScratch.ChangeTypeOfContract" key.
				this.GetServiceActionConfiguration(new[] { "OpportunityDossierFromScratch.ChangeTypeOfContract" }, _selTypeOfContract);
			}
		}

		/// <summary>
		/// Initializes the MVCViewTableCell element with Id 'divDiv1_tblObjectClassification_trRow1_tdCell3' assigning the 'CssClass' element property
		/// </summary>
		public virtual void InitializeDiv1ObjectClassificationRow1Cell3Element()
		{
			// The validation cell is created empty; this method adds no child elements.
			if (_divDiv1TblObjectClassificationTrRow1TdCell3 == null)
			{
				_divDiv1TblObjectClassificationTrRow1TdCell3 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = @"divDiv1_tblObjectClassification_trRow1_tdCell3",
					CssClass = @"Validation",
					ParentElement = _divDiv1TblObjectClassificationTrRow1,
				}; 
			}
		}

		/// <summary>
		/// Initializes the MVCViewTableRow element with Id 'divDiv1_tblObjectClassification_trRow2' assigning the 'IsVisible' element property and adding its cells
		/// </summary>
		public virtual void InitializeDiv1ObjectClassificationRow2Element()
		{
			if (_divDiv1TblObjectClassificationTrRow2 == null)
			{
				// IsVisible wraps a delegate, so the row's visibility is read from
				// SubTypeOfContractCode.IsVisible when the wrapper is evaluated, not when the row
				// is built.
				_divDiv1TblObjectClassificationTrRow2 = new MVCViewTableRow(null)
				{ 
					Controller = this,
					Id = @"divDiv1_tblObjectClassification_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.OpportunityDossier.Value.SubTypeOfContractCode.IsVisible),
					ParentElement = _divDiv1TblObjectClassification,
				}; 
				// Cells are initialized and added in order 1, 2, 3, which fixes their column
				// order. Each add follows its initializer so the field it reads is already set.
				_divDiv1TblObjectClassificationTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeDiv1ObjectClassificationRow2Cell1Element();
				_divDiv1TblObjectClassificationTrRow2.Cells.Add(_divDiv1TblObjectClassificationTrRow2TdCell1);
				InitializeDiv1ObjectClassificationRow2Cell2Element();
				_divDiv1TblObjectClassificationTrRow2.Cells.Add(_divDiv1TblObjectClassificationTrRow2TdCell2);
				InitializeDiv1ObjectClassificationRow2Cell3Element();
				_divDiv1TblObjectClassificationTrRow2.Cells.Add(_divDiv1TblObjectClassificationTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Initializes the MVCViewTableCell element with Id 'divDiv1_tblObjectClassification_trRow2_tdCell1' assigning the 'CssClass' element property and adding the 'lblSubTypeOfContractGen' child element
		/// </summary>
		public virtual void InitializeDiv1ObjectClassificationRow2Cell1Element()
		{
			// Holds the sub-type caption in a cell with CSS class "Label", mirroring the first
			// row's label cell.
			if (_divDiv1TblObjectClassificationTrRow2TdCell1 == null)
			{
				_divDiv1TblObjectClassificationTrRow2TdCell1 = new MVCViewTableCell(null)
				{ 
					Controller = this,
					Id = @"divDiv1_tblObjectClassification_trRow2_tdCell1",
					CssClass = @"Label",
					ParentElement = _divDiv1TblObjectClassificationTrRow2,
				}; 
				_divDiv1TblObjectClassificationTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSubTypeOfContractGenElement();
				_divDiv1TblObjectClassificationTrRow2TdCell1.ChildElements.Add(_lblSubTypeOfContractGen);
			}
		}

		/// <summary>
		/// Initializes the MVCViewLabel element with Id 'lblSubTypeOfContractGen' assigning values to the 'Text', 'Title' and 'HelpText' element properties
		/// </summary>
		public virtual void InitializeSubTypeOfContractGenElement()
		{
			if (_lblSubTypeOfContractGen == null)
			{
				// A single wrapper again serves as HelpText, Title and Text for the sub-type
				// label.
				StringValueWrapper _lblSubTypeOfContractGenText = new StringValueWrapper("Sub-Type of Contract:"); 
				_lblSubTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.lblSubTypeOfContractGen")
				{ 
					Controller = this,
					Id = @"lblSubTypeOfContractGen",
					ParentElement = _divDiv1TblObjectClassificationTrRow2TdCell1,
					HelpText = _lblSubTypeOfContractGenText,
					Title = _lblSubTypeOfContractGenText,
					Text = _lblSubTypeOfContractGenText,
				}; 
				// This follows the same rule as the contract-type label: format values are
				// serialized only when Text is a format wrapper.
				if (_lblSubTypeOfContractGen.Text is StringFormatValueWrapper)
				{
					List<object> _lblSubTypeOfContractGenValues = new List<object>();
					StringFormatValueWrapper _lblSubTypeOfContractGenStringFormatValuesWrapper = (_lblSubTypeOfContractGen.Text as StringFormatValueWrapper);
					foreach (var _lblSubTypeOfContractGenFormatValues in _lblSubTypeOfContractGenStringFormatValuesWrapper.Values)
					{ 							
						_lblSubTypeOfContractGenValues.Add(new { 
    						ElementId = string.Empty,
    						Value = (_lblSubTypeOfContractGenFormatValues.HasValue ? _lblSubTypeOfContractGenFormatValues.Value : string.Empty),
						});
					}
					// Absent format values are stored as empty strings, so the JSON keeps one
					// entry per format value.
					_lblSubTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSubTypeOfContractGenValues);
				}
			}
		}
	}
}
