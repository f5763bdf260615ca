/*
 * Builds, on demand, part of a supplier warranty view's element tree: the label, input and
 * validation cells of the bank warranty row, and the warranty sub-type row with its cells. Each
 * initializer creates its element only while the backing field is still null, so calling it again
 * keeps the existing instance. Row and cell initializers store their own element first and only
 * then call the child initializers, because each child reads that field as its ParentElement. Each
 * child is then added to the parent's Cells or ChildElements collection in the order it was
 * created.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel> {
	
		/// <summary>
		/// Creates the "Bank" label span in the bank warranty row's first cell, using the same
		/// wrapper for help text, title and text, so all three show the same string.
		/// </summary>
		public virtual void InitializeBankWarrantyLabelElement(){
			if (_spnBankWarrantyLabel == null){
				StringValueWrapper sValue = new StringValueWrapper("Bank");
				_spnBankWarrantyLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnBankWarrantyLabel"){ 
					Controller = this,
					Id = "spnBankWarrantyLabel",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1,
					HelpText = sValue,
					Title = sValue, 
					Text = sValue
					
				};
				// When the text is a format wrapper, each of its values is collected with an empty
				// Index, and a value that is absent becomes an empty string. The list is
				// serialized into the data-sentencevalues HTML attribute. For a plain string
				// wrapper nothing is added.
				if (_spnBankWarrantyLabel.Text is StringFormatValueWrapper){
				
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = _spnBankWarrantyLabel.Text as StringFormatValueWrapper;
				foreach(var valueWrapper in formatValues.Values){
							sentenceValues.Add(new { Index = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
						}
					_spnBankWarrantyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			
			}
			
		}
		
		/// <summary>
		/// Creates the bank warranty row's field cell holding the bank text box and then the
		/// required marker. Calling this a second time adds no duplicate children, because the
		/// whole body is skipped once the cell exists.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowCell2Element(){
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2 == null){
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2 = new MVCViewTableCell{ 
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trBankWarrantyRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow
				};
				// The collection must exist before the two Add calls below. The cell field is
				// already set at this point, so both children get this cell as their parent.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBankWarrantyValueElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2.ChildElements.Add(_txtBankWarrantyValue);
				InitializespanRequiredBankWarrantyElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2.ChildElements.Add(_spnspanRequiredBankWarranty);
				
			}
		}
		
		/// <summary>
		/// Creates the bank name text box, bound through ValueNode to the model's Bank node and
		/// limited to 150 characters.
		/// </summary>
		public virtual void InitializeBankWarrantyValueElement(){
			if (_txtBankWarrantyValue == null){
				StringValueWrapper sValue = new StringValueWrapper("");
				// IsEnabled is computed once, here, from the model's current state. For example,
				// an enabled warranty type with IsBuyerSide holding false gives true. IsBuyerSide
				// without a value, or holding true, gives false. Later model changes do not update
				// it, unlike the delegate-based visibility of the required marker.
				_txtBankWarrantyValue = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtBankWarrantyValue"){
					Controller = this,
					Id = "txtBankWarrantyValue",
					Name = "txtBankWarrantyValue",
					ValueNode = () => base.Model.CurrentWarranty.Value.Bank,
					IsEnabled = base.Model.CurrentWarranty.Value.WarrantyType.IsEnabled && base.Model.IsBuyerSide.HasValue && !base.Model.IsBuyerSide.Value.Value,
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2,
					HelpText = sValue,
					Title = sValue,
					Value = base.Model.CurrentWarranty.Value.Bank,
					MaxLength = 150
				};
				// Only when a current warranty exists and its Bank node is present and enabled
				// does the node get an identifier named after the text box. This lets the Bank
				// node refer back to the txtBankWarrantyValue element.
				if (base.Model.CurrentWarranty.HasValue && base.Model.CurrentWarranty.Value.Bank != null && base.Model.CurrentWarranty.Value.Bank.IsEnabled)
				{
					MVCViewElementNodeIdentifier m_txtBankWarrantyValueNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentWarranty.Value.Bank);
					m_txtBankWarrantyValueNodeId.Name = "txtBankWarrantyValue";
					base.Model.CurrentWarranty.Value.Bank.NodeId = (INodeIdentifier)m_txtBankWarrantyValueNodeId;
				}
			}
			
		}
		
		/// <summary>
		/// Creates the red " *" required marker next to the bank text box.
		/// </summary>
		public virtual void InitializespanRequiredBankWarrantyElement(){
			if (_spnspanRequiredBankWarranty == null){
				StringValueWrapper sValue = new StringValueWrapper(" *");
				_spnspanRequiredBankWarranty = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnspanRequiredBankWarranty"){
					Controller = this,
					Id = "spnspanRequiredBankWarranty",
					CssClass = "RedText",
					IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.CurrentWarranty.Value.WarrantyType.IsEnabled && base.Model.IsBuyerSide.HasValue && !base.Model.IsBuyerSide.Value.Value)),
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2,
					HelpText = sValue,
					Title = sValue, 
					Text = sValue
					
				};
				// Same sentence-values serialization as for the bank label, applied to the
				// marker's text.
				if (_spnspanRequiredBankWarranty.Text is StringFormatValueWrapper){
				
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = _spnspanRequiredBankWarranty.Text as StringFormatValueWrapper;
				foreach(var valueWrapper in formatValues.Values){
							sentenceValues.Add(new { Index = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
						}
					_spnspanRequiredBankWarranty.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			
			}
			
		}
		
		/// <summary>
		/// Creates the empty validation cell that closes the bank warranty row. It has no child
		/// elements, only the Validation CSS class.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowValidationElement(){
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdValidation == null){
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdValidation = new MVCViewTableCell{ 
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trBankWarrantyRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow
				};
			}
		}
		
		/// <summary>
		/// Creates the warranty sub-type row and its three cells in label, field and validation
		/// order.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowElement(){
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow == null){
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow = new MVCViewTableRow{
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantySubTypeRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentWarranty.Value.WarrantyType.IsVisible && !base.Model.IsSeriousnessOfTheOffer.Value.Value ? object.Equals(base.Model.CurrentWarranty.Value.WarrantyType.Value, WarrantyTypeDataContract.BidBond) : false),
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation
				};
				// The Cells collection is created after the row field is assigned, so each cell
				// initializer below sees the row as its parent before its cell is added.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow.Cells = new MVCViewTableCellCollection();
				InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowCell1Element();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1);
				InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowCell2Element();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2);
				InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowValidationElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdValidation);
				
			}
		}
		
		/// <summary>
		/// Creates the sub-type row's label cell and places the sub-type label span inside it.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowCell1Element(){
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1 == null){
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1 = new MVCViewTableCell{ 
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantySubTypeRow_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow
				};
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarrantySubTypeLabelElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1.ChildElements.Add(_spnWarrantySubTypeLabel);
				
			}
		}
		
		/// <summary>
		/// Creates the "Warranty Sub-Type" label span. Its text, title and help text share one
		/// wrapper, and format values are serialized the same way as for the other labels.
		/// </summary>
		public virtual void InitializeWarrantySubTypeLabelElement(){
			if (_spnWarrantySubTypeLabel == null){
				StringValueWrapper sValue = new StringValueWrapper("Warranty Sub-Type");
				_spnWarrantySubTypeLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantySubTypeLabel"){ 
					Controller = this,
					Id = "spnWarrantySubTypeLabel",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1,
					HelpText = sValue,
					Title = sValue, 
					Text = sValue
					
				};
				if (_spnWarrantySubTypeLabel.Text is StringFormatValueWrapper){
				
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = _spnWarrantySubTypeLabel.Text as StringFormatValueWrapper;
				foreach(var valueWrapper in formatValues.Values){
							sentenceValues.Add(new { Index = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
						}
					_spnWarrantySubTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			
			}
			
		}
		
		/// <summary>
		/// Creates the sub-type field cell. It adds the sub-type select element first and the
		/// required marker second, so the marker follows the select in ChildElements.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowCell2Element(){
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2 == null){
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2 = new MVCViewTableCell{ 
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantySubTypeRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow
				};
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarrantySubTypeValueElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2.ChildElements.Add(_selWarrantySubTypeValue);
				InitializespanRequiredBWarrantySubTypeElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2.ChildElements.Add(_spnspanRequiredBWarrantySubType);
				
			}
		}
}
}
