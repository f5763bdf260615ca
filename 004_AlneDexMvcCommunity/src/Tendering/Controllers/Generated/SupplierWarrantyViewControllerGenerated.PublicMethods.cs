/*
 * Builds, on first use, the view elements for the insurance company field and the insurance policy
 * number row of a warranty form's general information table. Each Initialize method checks its
 * backing field for null and otherwise does nothing, so repeated calls reuse the existing element.
 * Row and cell methods create their container, then call the child initializers and add the
 * resulting fields in order, so children can read their parent field as ParentElement. Text boxes
 * are bound to nodes of the model's current warranty and are enabled only when the warranty type
 * is enabled and IsBuyerSide holds false; the required-marker span uses the same condition for
 * visibility.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>The SupplierWarrantyView View controller base.</summary>
	public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
	{
		#region Public methods

		/// <summary>The InitializeInsuranceCompanyValueElement.</summary>
		public virtual void InitializeInsuranceCompanyValueElement()
		{
			#region Variable declarations

			StringValueWrapper helpTextStringValueWrapper;
			MVCViewElementNodeIdentifier valueNodeInsuranceCompanyNodeIdentifier;
			#endregion

			// Lazy creation: once the text box exists, later calls keep it, including the enabled
			// state computed below.
			if (_txtInsuranceCompanyValue == null)
			{
				#region Initialization

				// One empty wrapper serves as both help text and title.
				helpTextStringValueWrapper = new StringValueWrapper(@"");
				// IsEnabled is computed once, here, from the model. For example, a null
				// IsBuyerSide fails HasValue and disables the box, and false enables it if the
				// warranty type is enabled. ValueNode is a delegate that reads the model each time
				// it is called, while Value is read at this point. MaxLength caps input at 150
				// characters.
				this._txtInsuranceCompanyValue = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtInsuranceCompanyValue")
				{
					Controller = this,
					Id = "txtInsuranceCompanyValue",
					Name = "txtInsuranceCompanyValue",
					ValueNode = () => Model.CurrentWarranty.Value.InsuranceCompany,
					IsEnabled = Model.CurrentWarranty.Value.WarrantyType.IsEnabled && Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value,
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2,
					HelpText = helpTextStringValueWrapper,
					Title = helpTextStringValueWrapper,
					Value = Model.CurrentWarranty.Value.InsuranceCompany,
					MaxLength = 150
				};

				#endregion

				// The node identifier is attached only when a current warranty exists, its
				// insurance company node is present and that node is enabled; otherwise the node
				// keeps whatever NodeId it had.
				if (Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.InsuranceCompany != null
					&& Model.CurrentWarranty.Value.InsuranceCompany.IsEnabled)
				{
					valueNodeInsuranceCompanyNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.InsuranceCompany);
					// The identifier's Name matches the text box Name, linking the model node to
					// this input.
					valueNodeInsuranceCompanyNodeIdentifier.Name = "txtInsuranceCompanyValue";
					Model.CurrentWarranty.Value.InsuranceCompany.NodeId = valueNodeInsuranceCompanyNodeIdentifier;
				}
			}
		}
		
		/// <summary>The InitializespanRequiredInsuranceCompanyElement.</summary>
		public virtual void InitializespanRequiredInsuranceCompanyElement()
		{
			#region Variable declarations

			StringValueWrapper helpTextStringValueWrapper;
			List<object> writerCounterpartTexListCollection;
			StringFormatValueWrapper writerCounterpartSentencesStringFormat;
			#endregion

			if (_spnspanRequiredInsuranceCompany == null)
			{
				#region Initialization

				// The " *" text is used for Text, HelpText and Title alike.
				helpTextStringValueWrapper = new StringValueWrapper(@" *");
				// Unlike the text box's IsEnabled, IsVisible is wrapped in a delegate, so the
				// marker's visibility is re-evaluated from the model whenever the wrapper is read.
				this._spnspanRequiredInsuranceCompany = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnspanRequiredInsuranceCompany")
				{
					Controller = this,
					Id = "spnspanRequiredInsuranceCompany",
					CssClass = "RedText",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentWarranty.Value.WarrantyType.IsEnabled && Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value),
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2,
					HelpText = helpTextStringValueWrapper,
					Title = helpTextStringValueWrapper,
					Text = helpTextStringValueWrapper
				};

				#endregion

				#region Writer counterpart initializagion

				// The block runs only when Text is a StringFormatValueWrapper; for any other
				// wrapper no data-sentencevalues attribute is written.
				if (_spnspanRequiredInsuranceCompany.Text is StringFormatValueWrapper)
				{
					// Builds one entry per format value, in order, with an empty wrapper and the
					// value, or an empty string when that value is absent. For two values where
					// only the first, "A", has a value, the list is
					// [{wrapper:"",value:"A"},{wrapper:"",value:""}].
					writerCounterpartTexListCollection = new List<object>();
					writerCounterpartSentencesStringFormat = _spnspanRequiredInsuranceCompany.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> valueWrapperHelper
						in writerCounterpartSentencesStringFormat.Values)
					{
						writerCounterpartTexListCollection.Add(new
						{
							wrapper = string.Empty,
							value = valueWrapperHelper.HasValue ? valueWrapperHelper.Value : string.Empty
						});
					}
					// The list is serialized by JsonHelper into an HTML attribute on the span.
					_spnspanRequiredInsuranceCompany.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(writerCounterpartTexListCollection);
				}
				#endregion
			}
		}
		
		/// <summary>The InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowElement.</summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowElement()
		{
			// The row and its three cells are built only once; later calls leave the existing row
			// untouched.
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow == null)
			{
				#region Initialization

				// The IsVisible delegate parses as (type visible && !seriousness) ? type equals
				// InsurancePolicy : false. For example, with the type visible,
				// IsSeriousnessOfTheOffer false and type InsurancePolicy, the row shows; with
				// IsSeriousnessOfTheOffer true it is hidden whatever the type.
				this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsurancePolicyNumberRow",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentWarranty.Value.WarrantyType.IsVisible && !Model.IsSeriousnessOfTheOffer.Value.Value ? Object.Equals(Model.CurrentWarranty.Value.WarrantyType.Value, WarrantyTypeDataContract.InsurancePolicy) : false),
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation
				};
				// The row field is assigned before the cell initializers run, because each cell
				// reads it as its ParentElement.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow.Cells = new MVCViewTableCellCollection();
				// Cells are added in label, field, validation order, which sets their column order
				// in the row.
				this.InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowCell1Element();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1);
				this.InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowCell2Element();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2);
				this.InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowValidationElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdValidation);

				#endregion
			}
		}
		
		/// <summary>The InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowCell1Element.</summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowCell1Element()
		{
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1 == null)
			{
				#region Initialization

				// The "Label" cell holds only the policy number caption.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsurancePolicyNumberRow_tdCell1",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow,
					CssClass = "Label"
				};
				// The collection must exist before the label is added, and the cell field is
				// already set so the label's ParentElement points at this cell.
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeInsurancePolicyNumberLabelElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1.ChildElements.Add(_spnInsurancePolicyNumberLabel);

				#endregion
			}
		}

		/// <summary>The InitializeInsurancePolicyNumberLabelElement.</summary>
		public virtual void InitializeInsurancePolicyNumberLabelElement()
		{
			#region Variable declarations

			StringValueWrapper helpTextStringValueWrapper;
			List<object> writerCounterpartTexListCollection;
			StringFormatValueWrapper writerCounterpartSentencesStringFormat;
			#endregion

			if (_spnInsurancePolicyNumberLabel == null)
			{
				#region Initialization

				// The same caption text serves as the span's Text, HelpText and Title.
				helpTextStringValueWrapper = new StringValueWrapper(@"Insurance Policy");
				this._spnInsurancePolicyNumberLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnInsurancePolicyNumberLabel")
				{
					Controller = this,
					Id = "spnInsurancePolicyNumberLabel",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1,
					HelpText = helpTextStringValueWrapper,
					Title = helpTextStringValueWrapper,
					Text = helpTextStringValueWrapper
				};

				#endregion

				#region Writer counterpart initializagion

				// Same writer-counterpart step as for the required marker: the attribute is
				// written only when Text is a StringFormatValueWrapper.
				if (_spnInsurancePolicyNumberLabel.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an entry with an empty wrapper and its text, or an
					// empty string when it has no value.
					writerCounterpartTexListCollection = new List<object>();
					writerCounterpartSentencesStringFormat = _spnInsurancePolicyNumberLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> valueWrapperHelper
						in writerCounterpartSentencesStringFormat.Values)
					{
						writerCounterpartTexListCollection.Add(new
						{
							wrapper = string.Empty,
							value = valueWrapperHelper.HasValue ? valueWrapperHelper.Value : string.Empty
						});
					}
					// The list is serialized by JsonHelper into the span's data-sentencevalues
					// attribute.
					_spnInsurancePolicyNumberLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(writerCounterpartTexListCollection);
				}
				#endregion
			}
		}
		
		/// <summary>The InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowCell2Element.</summary>
		public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowCell2Element()
		{
			// The "Field" cell is built once and holds the input followed by its required marker.
			if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2 == null)
			{
				#region Initialization

				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsurancePolicyNumberRow_tdCell2",
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow,
					CssClass = "Field"
				};
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2.ChildElements = new MVCViewElementCollection();
				// The text box is created after the cell field is assigned, so its ParentElement
				// refers to this cell.
				InitializeInsurancePolicyNumberValueElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2.ChildElements.Add(_txtInsurancePolicyNumberValue);
				// The marker is added after the text box, so it follows the input in the cell's
				// child order.
				InitializespanRequiredPolicyNumberElement();
				_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2.ChildElements.Add(_spnspanRequiredPolicyNumber);

				#endregion
			}
		}

		/// <summary>The InitializeInsurancePolicyNumberValueElement.</summary>
		public virtual void InitializeInsurancePolicyNumberValueElement()
		{
			#region Variable declarations

			StringValueWrapper helpTextStringValueWrapper;
			MVCViewElementNodeIdentifier valueNodeInsurancePolicyNumberNodeIdentifier;
			#endregion

			// Lazy creation as for the insurance company box; the enabled state is fixed at first
			// creation.
			if (_txtInsurancePolicyNumberValue == null)
			{
				#region Initialization

				helpTextStringValueWrapper = new StringValueWrapper(@"");
				// Uses the same enabled condition as the insurance company box, reading the model
				// once at creation, but binds the InsurancePolicyNumber node and caps input at 100
				// characters.
				this._txtInsurancePolicyNumberValue = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtInsurancePolicyNumberValue")
				{
					Controller = this,
					Id = "txtInsurancePolicyNumberValue",
					Name = "txtInsurancePolicyNumberValue",
					ValueNode = () => Model.CurrentWarranty.Value.InsurancePolicyNumber,
					IsEnabled = Model.CurrentWarranty.Value.WarrantyType.IsEnabled && Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value,
					ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2,
					HelpText = helpTextStringValueWrapper,
					Title = helpTextStringValueWrapper,
					Value = Model.CurrentWarranty.Value.InsurancePolicyNumber,
					MaxLength = 100
				};

				#endregion

				// The identifier is attached only when a current warranty exists and its policy
				// number node is present and enabled.
				if (Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.InsurancePolicyNumber != null
					&& Model.CurrentWarranty.Value.InsurancePolicyNumber.IsEnabled)
				{
					valueNodeInsurancePolicyNumberNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.InsurancePolicyNumber);
					// The Name must equal the text box Name so the model node maps back to this
					// input.
					valueNodeInsurancePolicyNumberNodeIdentifier.Name = "txtInsurancePolicyNumberValue";
					Model.CurrentWarranty.Value.InsurancePolicyNumber.NodeId = valueNodeInsurancePolicyNumberNodeIdentifier;
				}
			}
		}
		#endregion
	}
}
