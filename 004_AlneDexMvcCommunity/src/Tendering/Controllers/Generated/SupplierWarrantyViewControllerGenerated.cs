/*
 * Builds, on first call, part of the element tree for the supplier warranty view: a form table
 * inside the general information fieldset, its rows, its cells and the spans inside those cells.
 * Each Initialize method does work only while its backing field is null. It creates the element
 * with Controller set to this, an Id and ParentElement set to the parent's field, then calls the
 * child initializers and adds each child in turn. Because each child reads its parent's field when
 * it is created, a parent must be initialized before its children. Delegates such as IsVisible and
 * ValueNode read the Model again each time they are called, while Text values are read from the
 * Model once, when the element is built.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Web.Routing;
	using AlneDex.Mvc.Community.Tendering.Controllers;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Database;
	using Fenlalio.CommonLibrary.ExceptionHandling;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Messaging;
	using Fenlalio.CommonLibrary.MvcLib.Navigation;
	using Fenlalio.CommonLibrary.Paging;
	using Fenlalio.CommonLibrary.Settings;

	using AlneDex.Mvc.Community.Tendering;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Client;
	using AlneDex.Services.Community.Contracts.Services;
	using AlneDex.Services.Community.Contracts.DataContracts;

	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Objects;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;

	public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
	{

		#region Elements initialization
		/// <summary>
		/// View elements. Variables definition.
		/// </summary>

		/// <summary>
		/// Method creates the structure of child elements within view element.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationElement()
		{
			// The null guard makes a repeated call do nothing, so calling this twice never adds
			// the rows a second time.
			if (_fdsGeneralInformationFieldsetTblGenericContractInformation == null)
			{
				// ParentElement is read from _fdsGeneralInformationFieldset at this moment, so the
				// fieldset has to be initialized first, or this table keeps a null parent.
				_fdsGeneralInformationFieldsetTblGenericContractInformation = new MVCViewTable() { Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation", CssClass = "Form PaddingTop10", ParentElement = _fdsGeneralInformationFieldset };
				// The child collection must exist before the Add calls below.
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// WarrantyIdRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationWarrantyIdRowElement();
				// Each row initializer runs before its Add because the Add reads the field that
				// the initializer sets. The rows enter the collection in exactly the sequence of
				// these calls.
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow);
				// WarrantyReferenceRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationWarrantyReferenceRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow);
				// WarrantyState
				this.InitializeGeneralInformationFieldsetGenericContractInformationWarrantyStateElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState);
				// WarrantyNumberRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationWarrantyNumberRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow);
				// trWarrantyPurposeRow
				this.InitializeWarrantyPurposeRowElement();
				// From here on, the rows come from initializers and fields without the
				// fieldset-and-table prefix, but they are appended to the same table in the same
				// way.
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_trWarrantyPurposeRow);
				// trWarrantySeriousnessOfferValueRow
				this.InitializeWarrantySeriousnessOfferValueRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_trWarrantySeriousnessOfferValueRow);
				// trWarrantySeriousnessOfferEndDateRow
				this.InitializeWarrantySeriousnessOfferEndDateRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_trWarrantySeriousnessOfferEndDateRow);
				// trWarrantyTypeRow
				this.InitializeWarrantyTypeRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_trWarrantyTypeRow);
				// trEmptyRow
				this.InitializeEmptyRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_trEmptyRow);
				// TrInsuranceCompanyRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationInsuranceCompanyRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow);
				// TrInsurancePolicyNumberRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow);
				// TrInsuredCompanyRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow);
				// TrInsuranceBeneficiaryRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow);
				// TrTrustCompanyRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow);
				// TrBankWarrantyRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationBankWarrantyRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow);
				// TrWarrantySubTypeRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationWarrantySubTypeRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow);
				// TrCertificateNumberRow
				this.InitializeGeneralInformationFieldsetGenericContractInformationCertificateNumberRowElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow);
			}
		}

		/// <summary>
		/// Method creates the structure of child elements within view element.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyIdRowElement()
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow == null)
			{
				// IsVisible is a delegate, so it is evaluated from the current Model whenever
				// visibility is read, not once here. It negates IsSeriousnessOfTheOffer, so this
				// row shows only when that flag is false.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow = new MVCViewTableRow() { Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyIdRow", IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.IsSeriousnessOfTheOffer.Value.Value; }), ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation };
				// The row holds cells instead of generic child elements, so it gets a cell
				// collection.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow.Cells = new MVCViewTableCellCollection();

				// tdCell1
				this.InitializeGeneralInformationFieldsetGenericContractInformationWarrantyIdRowCell1Element();
				// The label cell is added before the field cell, so the label comes first in the
				// row.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1);

				// tdCell2
				this.InitializeGeneralInformationFieldsetGenericContractInformationWarrantyIdRowCell2Element();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2);
			}
		}

		/// <summary>
		/// Method creates the structure of child elements within view element.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyIdRowCell1Element()
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1 == null)
			{
				// This cell uses the "Label" class, while its sibling tdCell2 uses "Field".
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyIdRow_tdCell1", CssClass = "Label", ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow };
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// WarrantyIdLabel
				this.InitializeWarrantyIdLabelElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1.ChildElements.Add(_spnWarrantyIdLabel);
			}
		}

		/// <summary>
		/// Method creates the structure of child elements within view element.
		/// </summary>
		public virtual void InitializeWarrantyIdLabelElement()
		{
			if (_spnWarrantyIdLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same fixed label text.
				StringValueWrapper spnWarrantyIdLabelText = new StringValueWrapper("Warranty ID");
				// Unlike the value span below, this span passes a dotted key string to its
				// constructor and uses a fixed text instead of a ValueNode.
				_spnWarrantyIdLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantyIdLabel") { Controller = this, Id = "spnWarrantyIdLabel", ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1, HelpText = spnWarrantyIdLabelText, Title = spnWarrantyIdLabelText, Text = spnWarrantyIdLabelText };
				// The block runs only when Text holds a StringFormatValueWrapper. It then passes
				// each format value on to the page as JSON.
				if (_spnWarrantyIdLabel.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var formattedValues = _spnWarrantyIdLabel.Text as StringFormatValueWrapper;
					foreach (var item in formattedValues.Values)
					{
						// Each value becomes a pair with an empty name, and a value that is absent
						// becomes an empty string. For example, values "A" and a missing one give
						// [{name:"",value:"A"},{name:"",value:""}].
						list.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					// The list is serialized with the helper meant for HTML attributes and stored
					// under data-sentencevalues.
					_spnWarrantyIdLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
			}
		}

		/// <summary>
		/// Method creates the structure of child elements within view element.
		/// </summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationWarrantyIdRowCell2Element()
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2 == null)
			{
				// The "Field" cell holds two spans for the same warranty ID, one for the supplier
				// side and one for the buyer side.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trWarrantyIdRow_tdCell2", CssClass = "Field", ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow };
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// WarrantyIdValueSupplierSide
				this.InitializeWarrantyIdValueSupplierSideElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2.ChildElements.Add(_spnWarrantyIdValueSupplierSide);

				// WarrantyIdValueBuyerSide
				this.InitializeWarrantyIdValueBuyerSideElement();
				// Both spans are always added here. Nothing in this method decides which one is
				// shown.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2.ChildElements.Add(_spnWarrantyIdValueBuyerSide);
			}
		}

		/// <summary>
		/// Method creates the structure of child elements within view element.
		/// </summary>
		public virtual void InitializeWarrantyIdValueSupplierSideElement()
		{
			if (_spnWarrantyIdValueSupplierSide == null)
			{
				// ValueNode is called later, and it reads CurrentWarranty.Value without checking
				// HasValue. So it depends on the model having a current warranty at the time it is
				// called.
				_spnWarrantyIdValueSupplierSide = new MVCViewSpan() { Controller = this, Id = "spnWarrantyIdValueSupplierSide", ValueNode = () => { return Model.CurrentWarranty.Value.UniqueIdentifier; }, ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2 };
				// Text is a copy made once, when the span is built. It is null when there is no
				// current warranty or its UniqueIdentifier has no value, so a later change to the
				// model does not update Text, while ValueNode does see the change.
				_spnWarrantyIdValueSupplierSide.Text = (Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.UniqueIdentifier.HasValue ? Model.CurrentWarranty.Value.UniqueIdentifier : null);
				// This is the same format-value export as for the label, applied to the identifier
				// text.
				if (_spnWarrantyIdValueSupplierSide.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var formattedValues = _spnWarrantyIdValueSupplierSide.Text as StringFormatValueWrapper;
					foreach (var item in formattedValues.Values)
					{
						list.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_spnWarrantyIdValueSupplierSide.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}

				// This test checks for a non-null UniqueIdentifier rather than HasValue, as the
				// Text assignment does. So a node that exists but holds no value can still get a
				// node identifier if it is enabled.
				if (Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.UniqueIdentifier != null)
				{
					// Disabled identifier nodes get no NodeId, so nothing links them to this span.
					if (Model.CurrentWarranty.Value.UniqueIdentifier.IsEnabled)
					{
						// The identifier wraps the model node, takes the span's Id as its Name and
						// is stored back on the model node. This lets the model node point to the
						// element that shows it.
						var _spnWarrantyIdValueSupplierSideNodeId = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.UniqueIdentifier);
						_spnWarrantyIdValueSupplierSideNodeId.Name = "spnWarrantyIdValueSupplierSide";
						Model.CurrentWarranty.Value.UniqueIdentifier.NodeId = _spnWarrantyIdValueSupplierSideNodeId;
					}
				}
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
