/*
 * Lazily builds one part of a view element tree for the warranty form: the required-field marker
 * and validation cell of the policy number row, and the whole insured company row with its label
 * cell, field cell and validation cell. Each Initialize method checks its backing field, builds
 * the element only while that field is null, sets its Controller, Id and ParentElement, stores it
 * in the field and then calls the initializers of its children, adding each child to its
 * collection. A child reads its parent's field when it is built, so a parent must be stored before
 * its children are initialized, and the row initializer keeps that order. Visibility is handed
 * over as delegates that read the Model each time they are evaluated, while the text box's enabled
 * state is computed once when it is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Runtime.CompilerServices;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using AlneDex.Services.Community.Contracts.Tendering;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
    {
public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase <SupplierWarrantyViewModel>
                {
#region Methods

/// <summary>
/// Builds the red " *" marker span in the policy number row's field cell; once the field is set,
/// later calls do nothing, so the element and its delegates are created only once per controller
/// instance.
/// </summary>
public virtual void InitializespanRequiredPolicyNumberElement() {
			MVCViewSpan result1;
        result1 = _spnspanRequiredPolicyNumber;
        // ParentElement below is read from the cell field right now; if the cell has not been
        // initialized yet, the span gets a null parent.
        if ((result1 == null)) {
			StringValueWrapper labelTextValueWrapper = new StringValueWrapper(" *");
			SupplierWarrantyViewControllerGenerated thisControllerInstance = ((SupplierWarrantyViewControllerGenerated)(this));
			result1 = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnspanRequiredPolicyNumber")
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "spnspanRequiredPolicyNumber",
                CssClass = "RedText",
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() =>
                {
                // Shown only when the warranty type is enabled and IsBuyerSide has a value whose
                // inner value is false; for example, with IsBuyerSide unset the marker stays
                // hidden even when the type is enabled.
                return (Model.CurrentWarranty.Value.WarrantyType.IsEnabled && (Boolean)(Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value));
                }
                ),
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2,
                HelpText = labelTextValueWrapper,
                Title = labelTextValueWrapper,
                Text = labelTextValueWrapper
            }
	        ;_spnspanRequiredPolicyNumber = result1; 
        // Only a format wrapper carries placeholder values; for a plain text the
        // data-sentencevalues attribute is not written at all.
        if (_spnspanRequiredPolicyNumber.Text is StringFormatValueWrapper)
		{
            List<Object> sentenceValues = new List<Object>();
            StringFormatValueWrapper formattedValueWrapper = (_spnspanRequiredPolicyNumber.Text as StringFormatValueWrapper);
            foreach (var innerValueWrapper in formattedValueWrapper.Values)
            {
                // Each placeholder becomes an entry with an empty key, and an unset value becomes
                // an empty string, so the list keeps one entry per placeholder in the wrapper's
                // order.
                sentenceValues.Add(new
                {
                    key = string.Empty,
                    value = innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty
                });
            }
            // The list is serialized for use inside an HTML attribute; with no placeholders this
            // writes an empty list rather than skipping the attribute.
            _spnspanRequiredPolicyNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        }
    }

/// <summary>
/// Builds the policy number row's validation cell, which has no children and only carries the
/// "Validation" CSS class and its place under the row.
/// </summary>
public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsurancePolicyNumberRowValidationElement() {
			MVCViewTableCell result2;
        result2 = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdValidation;
        if ((result2 == null)) {
			result2 = new MVCViewTableCell()
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsurancePolicyNumberRow_tdValidation",
                CssClass = "Validation",
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow
            }
	        // Storing the cell in its field is what makes later calls return early instead of
	        // building a second cell.
	        ;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdValidation = result2; 
        }
    }

/// <summary>
/// Builds the insured company row under the generic contract information table and then builds its
/// three cells, which is why the row is stored before any cell initializer runs.
/// </summary>
public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowElement() {
			MVCViewTableRow result4;
        result4 = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow;
        if ((result4 == null)) {
			SupplierWarrantyViewControllerGenerated thisControllerInstance = ((SupplierWarrantyViewControllerGenerated)(this));
			result4 = new MVCViewTableRow()
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuredCompanyRow",
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() =>
                {
                // When the warranty type is not visible, the row is hidden whatever the other
                // flags say.
                if ((Boolean)Model.CurrentWarranty.Value.WarrantyType.IsVisible)
                {
                // If the offer is marked as a seriousness-of-the-offer warranty the row is hidden;
                // otherwise it is shown only while the selected warranty type equals the default
                // value of WarrantyTypeDataContract. For example, IsSeriousnessOfTheOffer false
                // with the type at its default gives true.
                return Model.IsSeriousnessOfTheOffer.Value.Value ? (Nullable<Boolean>)false : Equals(Model.CurrentWarranty.Value.WarrantyType.Value, default(WarrantyTypeDataContract));
    }
                else
                {
                return (Nullable<Boolean>)false;
    } }
                ),
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformation
            }
	        // A new cell collection is assigned only on first creation; the order of the Add calls
	        // below fixes the rendered cell order as label, field, validation.
	        ;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow = result4;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow.Cells = new MVCViewTableCellCollection();
					// Each cell initializer fills its field first, and the following line adds
					// that field, so calling them out of pairing would add a null or stale cell.
					InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowCell1Element();
		     _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1);
					InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowCell2Element();
		     _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2);
					InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowValidationElement();
		     _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdValidation);
	     }
    }

/// <summary>
/// Builds the label cell and puts the insured company label span into it as its only child.
/// </summary>
public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowCell1Element() {
			MVCViewTableCell result5;
        result5 = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1;
        if ((result5 == null)) {
			result5 = new MVCViewTableCell()
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuredCompanyRow_tdCell1",
                CssClass = "Label",
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow
            }
	        // The child collection is created here, so the label span added next is its first and
	        // only entry.
	        ;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1 = result5;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeInsuredCompanyLabelElement();
		     _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1.ChildElements.Add(_spnInsuredCompanyLabel);
	     }
    }

/// <summary>
/// Unlike the other initializers this one assigns the field directly without a local, so the field
/// becomes non-null as soon as the span is built.
/// </summary>
public virtual void InitializeInsuredCompanyLabelElement() {
        if ((_spnInsuredCompanyLabel == null)) {
			StringValueWrapper labelTextValueWrapper = new StringValueWrapper("Insured Company");
        _spnInsuredCompanyLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnInsuredCompanyLabel")
        {
            Controller = ((MVCControllerBase)(this)),
            Id = "spnInsuredCompanyLabel",
            ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1,
            HelpText = labelTextValueWrapper,
            Title = labelTextValueWrapper,
            Text = labelTextValueWrapper
        }
	    // The label text is the fixed string "Insured Company", so this branch writes
	    // data-sentencevalues only when that text is held in a format wrapper.
	    ;if (_spnInsuredCompanyLabel.Text is StringFormatValueWrapper)
		{
            List<Object> sentenceValues = new List<Object>();
            StringFormatValueWrapper formattedValueWrapper = (_spnInsuredCompanyLabel.Text as StringFormatValueWrapper);
            foreach (var innerValueWrapper in formattedValueWrapper.Values)
            {
                sentenceValues.Add(new
                {
                    key = string.Empty,
                    value = innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty
                });
            }
            _spnInsuredCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        }
    }

/// <summary>
/// Builds the field cell holding the insured company text box followed by the required marker, in
/// that order.
/// </summary>
public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowCell2Element() {
			MVCViewTableCell result6;
        result6 = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2;
        if ((result6 == null)) {
			result6 = new MVCViewTableCell()
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuredCompanyRow_tdCell2",
                CssClass = "Field",
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow
            }
	        ;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2 = result6;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The text box must be built before the marker so that the two are added in
					// display order.
					InitializeInsuredCompanyValueElement();
		     _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2.ChildElements.Add(_txtInsuredCompanyValue);
					InitializespanRequiredInsuredCompanyElement();
		     _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2.ChildElements.Add(_spnspanRequiredInsuredCompany);
	     }
    }

/// <summary>
/// Builds the insured company text box bound to Model.CurrentWarranty.Value.InsuredCompany, with
/// empty help and title text.
/// </summary>
public virtual void InitializeInsuredCompanyValueElement() {
			MVCViewTextBox result7;
        result7 = _txtInsuredCompanyValue;
        if ((result7 == null)) {
			StringValueWrapper labelTextValueWrapper = new StringValueWrapper("");
			SupplierWarrantyViewControllerGenerated thisControllerInstance = ((SupplierWarrantyViewControllerGenerated)(this));
			result7 = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtInsuredCompanyValue")
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "txtInsuredCompanyValue",
                Name = "txtInsuredCompanyValue",
                ValueNode = () =>
                {
                return Model.CurrentWarranty.Value.InsuredCompany;
                }
                ,
                IsEnabled = Model.CurrentWarranty.Value.WarrantyType.IsEnabled && (Boolean)(Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value),
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2,
                HelpText = labelTextValueWrapper,
                Title = labelTextValueWrapper,
                Value = Model.CurrentWarranty.Value.InsuredCompany,
                MaxLength = 150
            }
	        ;_txtInsuredCompanyValue = result7; 
        // The node identifier is only attached when the warranty has a value, its InsuredCompany
        // node exists and that node is enabled; otherwise the node keeps whatever NodeId it
        // already had.
        if(Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.InsuredCompany != null && Model.CurrentWarranty.Value.InsuredCompany.IsEnabled)
        {
            MVCViewElementNodeIdentifier valueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.InsuredCompany);
            // The identifier's name is set to the text box's Name, so the model node carries the
            // same name as the input that edits it.
            valueNodeIdentifier.Name = "txtInsuredCompanyValue";
            Model.CurrentWarranty.Value.InsuredCompany.NodeId = valueNodeIdentifier;
        }
        }
    }

/// <summary>
/// Builds the " *" marker after the insured company text box, parented to the field cell, which
/// must already be stored.
/// </summary>
public virtual void InitializespanRequiredInsuredCompanyElement() {
			MVCViewSpan result8;
        result8 = _spnspanRequiredInsuredCompany;
        if ((result8 == null)) {
			StringValueWrapper labelTextValueWrapper = new StringValueWrapper(" *");
			SupplierWarrantyViewControllerGenerated thisControllerInstance = ((SupplierWarrantyViewControllerGenerated)(this));
			result8 = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnspanRequiredInsuredCompany")
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "spnspanRequiredInsuredCompany",
                CssClass = "RedText",
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() =>
                {
                // Same rule as the policy number marker, but as a delegate it is checked again
                // each time visibility is read, unlike the text box's IsEnabled.
                return (Model.CurrentWarranty.Value.WarrantyType.IsEnabled && (Boolean)(Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value));
                }
                ),
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2,
                HelpText = labelTextValueWrapper,
                Title = labelTextValueWrapper,
                Text = labelTextValueWrapper
            }
	        ;_spnspanRequiredInsuredCompany = result8; 
        // Because this marker's text is the fixed " *", the attribute is written only when that
        // text is held in a format wrapper.
        if (_spnspanRequiredInsuredCompany.Text is StringFormatValueWrapper)
		{
            List<Object> sentenceValues = new List<Object>();
            StringFormatValueWrapper formattedValueWrapper = (_spnspanRequiredInsuredCompany.Text as StringFormatValueWrapper);
            foreach (var innerValueWrapper in formattedValueWrapper.Values)
            {
                sentenceValues.Add(new
                {
                    key = string.Empty,
                    value = innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty
                });
            }
            _spnspanRequiredInsuredCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        }
    }

/// <summary>
/// Builds the insured company row's validation cell; the row adds it last, so it renders after the
/// label and field cells.
/// </summary>
public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuredCompanyRowValidationElement() {
			MVCViewTableCell result9;
        result9 = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdValidation;
        if ((result9 == null)) {
			result9 = new MVCViewTableCell()
            {
                Controller = ((MVCControllerBase)(this)),
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuredCompanyRow_tdValidation",
                CssClass = "Validation",
                ParentElement = (MVCViewElement)_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow
            }
	        ;_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdValidation = result9; 
        }
    }
#endregion
}}
