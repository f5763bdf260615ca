/*
 * Lazily builds part of the supplier warranty form's general-information table: the warranty
 * sub-type dropdown and its required marker, that row's validation cell, and the
 * certificate-number row with its label and field cells. Each Initialize method creates its
 * element only while its backing field is null, so repeated calls reuse the first instance.
 * Container methods assign their own field first, then create the child collection and call each
 * child initializer in turn, adding the result. A child reads its ParentElement field when it is
 * constructed, so a parent built after its child leaves that child's reference null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
	{
		/// <summary>
		/// IsEnabled is evaluated once, when the element is created, not on each render. It is true
		/// only when the warranty type node is enabled and IsBuyerSide holds a value whose inner
		/// value is false. A null IsBuyerSide therefore disables the dropdown.
		/// </summary>
		public virtual void InitializeWarrantySubTypeValueElement() 
		{
			if (_selWarrantySubTypeValue == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper commonParameterIvw = new StringValueWrapper("");
				// The ItemCreator makes one option per entry in Model.WarrantySubTypes. Each
				// option's key appends the enum name to the WarrantySubType prefix, its Text is
				// that name, and its Value is the integer cast. For example, an item whose value
				// casts to 2 submits "2". An option is selected only when the current warranty has
				// a sub-type equal to that item.
				_selWarrantySubTypeValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Tendering.SupplierWarrantyView.selWarrantySubTypeValue"){Controller = this, Id = "selWarrantySubTypeValue", Name = "selWarrantySubTypeValue", ValueNode = () => Model.CurrentWarranty.Value.WarrantySubType, IsEnabled = Model.CurrentWarranty.Value.WarrantyType.IsEnabled && Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value, ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2, HelpText = commonParameterIvw, Title = commonParameterIvw, LoadMSDropdownScript = false, DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Bottom, 
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantySubTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.WarrantySubTypeDataContract>>( Model.WarrantySubTypes, itemWarrantySubTypeValue => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Tendering.WarrantySubType." + itemWarrantySubTypeValue.Value.ToString()){Text = new StringValueWrapper(itemWarrantySubTypeValue.Value.ToString()), Value = new StringValueWrapper(((int)itemWarrantySubTypeValue.Value.Value).ToString()), Selected = Model.CurrentWarranty.Value.WarrantySubType.HasValue && Model.CurrentWarranty.Value.WarrantySubType.Value.Equals(itemWarrantySubTypeValue.Value)})
				};
				// Registers the same screen-code prefix that the option keys above are built from.
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.WarrantySubType");
				// The identifier is attached only when a current warranty exists and its sub-type
				// node is present and enabled. It ties the model node to the element by the same
				// Name, "selWarrantySubTypeValue". When the node is disabled it keeps whatever
				// NodeId it already had.
				if (Model.CurrentWarranty.HasValue && !object.ReferenceEquals(Model.CurrentWarranty.Value.WarrantySubType, null) && Model.CurrentWarranty.Value.WarrantySubType.IsEnabled)
				{
					MVCViewElementNodeIdentifier sNodeId = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.WarrantySubType);
					sNodeId.Name = "selWarrantySubTypeValue";
					
					Model.CurrentWarranty.Value.WarrantySubType.NodeId = sNodeId;
				}
			}
		}
		
		/// <summary>
		/// This is the red " *" marker beside the sub-type dropdown. It uses the same condition as
		/// the dropdown's IsEnabled, so the marker shows exactly when the field is editable.
		/// </summary>
		public virtual void InitializespanRequiredBWarrantySubTypeElement() 
		{
			if (_spnspanRequiredBWarrantySubType == null)
			{
				StringValueWrapper commonParameterIvw = new StringValueWrapper(" *");
				// IsVisible is wrapped in a delegate, so it is re-read from the model whenever it
				// is evaluated. The dropdown's IsEnabled, by contrast, is fixed at creation.
				_spnspanRequiredBWarrantySubType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnspanRequiredBWarrantySubType"){Controller = this, Id = "spnspanRequiredBWarrantySubType", CssClass = "RedText", IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Model.CurrentWarranty.Value.WarrantyType.IsEnabled && Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value), ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2, HelpText = commonParameterIvw, Title = commonParameterIvw, Text = commonParameterIvw}
				;
				// This block runs only when the text is a format wrapper. It then writes each
				// format value, with an empty term key and an empty string for a missing value, as
				// JSON into the data-sentencevalues attribute.
				if (_spnspanRequiredBWarrantySubType.Text is StringFormatValueWrapper)
				{
					List<object> mlist = new List<object>();
					StringFormatValueWrapper sw = _spnspanRequiredBWarrantySubType.Text as StringFormatValueWrapper;
					foreach (var item in sw.Values)
					{
						mlist.Add(new {TermKeyPattern = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					_spnspanRequiredBWarrantySubType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mlist);
				}
			}
		}
		
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowValidationElement() 
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdValidation == null)
			{
				// This cell has no ParentElement-dependent children. It takes the sub-type row as
				// parent, so that row must already be assigned.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantySubTypeRow_tdValidation", CssClass = "Validation", ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow}
				;
			}
		}
		
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowElement() 
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow == null)
			{
				// The row is visible only while the certificate number node is visible and
				// IsSeriousnessOfTheOffer is false. Both are re-read through the delegate.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trCertificateNumberRow", IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Model.CurrentWarranty.Value.CertificateNumber.IsVisible && !Model.IsSeriousnessOfTheOffer.Value.Value), ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation}
				;
				// The row field is already assigned at this point, which lets the three cell
				// initializers below capture it as their parent.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowCell1Element();
				// Cells are added in the order label, field, validation, and that order fixes
				// their column positions in the row.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1);
				this.InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowCell2Element();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2);
				this.InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowValidationElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdValidation);
			}
		}
		
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowCell1Element() 
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1 == null)
			{
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trCertificateNumberRow_tdCell1", CssClass = "Label", ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow}
				;
				// The collection must exist before Add is called below; calling Add on a null
				// collection would throw.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCertificateNumberLabelElement();
				// If the label already existed, the initializer above returns without change and
				// that same instance is added here.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1.ChildElements.Add(_spnCertificateNumberLabel);
			}
		}
		
		public virtual void InitializeCertificateNumberLabelElement() 
		{
			if (_spnCertificateNumberLabel == null)
			{
				// The literal is shared as help text, title and visible text. Because it is a
				// plain wrapper, the format block below is reached only if that wrapper is also a
				// format wrapper.
				StringValueWrapper commonParameterIvw = new StringValueWrapper("Certificate Number");
				_spnCertificateNumberLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnCertificateNumberLabel"){Controller = this, Id = "spnCertificateNumberLabel", ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1, HelpText = commonParameterIvw, Title = commonParameterIvw, Text = commonParameterIvw}
				;
				if (_spnCertificateNumberLabel.Text is StringFormatValueWrapper)
				{
					List<object> mlist = new List<object>();
					StringFormatValueWrapper sw = _spnCertificateNumberLabel.Text as StringFormatValueWrapper;
					foreach (var item in sw.Values)
					{
						mlist.Add(new {TermKeyPattern = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					// The serialized list holds one entry per format value, in the order the
					// values are enumerated.
					_spnCertificateNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mlist);
				}
			}
		}
		
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowCell2Element() 
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2 == null)
			{
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trCertificateNumberRow_tdCell2", CssClass = "Field", ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow}
				;
				// As with the label cell, the child collection is created before the value element
				// is initialized and added.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCertificateNumberValueElement();
				// The field cell holds the certificate-number value element produced by the
				// initializer called just above.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2.ChildElements.Add(_txtCertificateNumberValue);
			}
		}
	}
}
