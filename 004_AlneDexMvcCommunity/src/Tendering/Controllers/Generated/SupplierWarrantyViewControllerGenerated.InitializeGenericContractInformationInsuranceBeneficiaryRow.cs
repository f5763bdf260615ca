/*
 * Builds, on demand, the view-element tree for a table row holding an insurance beneficiary text
 * box, plus the sibling trust company row. Each Initialize method creates its element only while
 * its field is still null, and it sets ParentElement from the parent's field at that moment. It
 * then calls the initializer of each child just before adding that child, so calling the row
 * method builds the whole subtree: a label cell with its span, a field cell with the text box and
 * the required marker, and an empty validation cell. The parent must exist before the child is
 * built, or the child records a null ParentElement. Visibility and enablement are read from the
 * controller's Model.
 */
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// SupplierWarrantyViewController
	/// This is generated base class - DO NOT MODIFY!
	/// Whole point of this thing is to enable easy switch of base class for SupplierWarrantyViewController - which will never be overwritten by generation.
    /// </summary>
    public abstract partial class SupplierWarrantyViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<SupplierWarrantyViewModel>
    {
        #region child ui element fields
        #endregion

        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowElement()
        {
            // The null guard makes repeated calls no-ops, so the row and its cells are built once
            // per controller instance and later calls keep the same objects.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow == null)
            {
                // ParentElement copies whatever the table field holds right now, so the table
                // element should already exist when this runs.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceBeneficiaryRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate runs each time IsVisible is read, so the row follows model
                        // changes made after construction. The row shows only when the warranty
                        // type is visible, the offer is not the seriousness-of-the-offer case, and
                        // the type is Bank. For example, Bank with IsSeriousnessOfTheOffer false
                        // gives true, while Insurance gives false and the trust company row below
                        // shows instead.
                        return
                            Model.CurrentWarranty.Value.WarrantyType.IsVisible &&
                            !Model.IsSeriousnessOfTheOffer.Value.Value &&
                            Model.CurrentWarranty.Value.WarrantyType.Value == WarrantyTypeDataContract.Bank;
                    }),
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation
                };
                #region initialize constituent elements
                // The collection is created before any cell is added. Each cell's initializer runs
                // right before its Add, so the field is non-null when added. The Add order of
                // label, field, then validation sets the column order of the row.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow.Cells = new MVCViewTableCellCollection(); InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowCell1Element();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1); InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowCell2Element();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2); InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowValidationElement();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdValidation);
                #endregion
            }
        }
    
        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowCell1Element()
        {
            // The guard keeps the first label cell unique, and the "Label" CSS class marks it as
            // the caption column.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1 == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1 = new MVCViewTableCell()
                {
                 Controller = this,
                 Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceBeneficiaryRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow
                };
                #region initialize constituent elements
                // The label span is built after the cell exists, so it can take this cell as its
                // ParentElement.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeInsuranceBeneficiaryLabelElement();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1.ChildElements.Add(_spnInsuranceBeneficiaryLabel);
                #endregion
            }
        }

        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializeInsuranceBeneficiaryLabelElement()
        {
            if (_spnInsuranceBeneficiaryLabel == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // caption.
                StringValueWrapper labelText = new StringValueWrapper("Insurance Beneficiary");
                _spnInsuranceBeneficiaryLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnInsuranceBeneficiaryLabel")
                {
                 Controller = this,
                 Id = "spnInsuranceBeneficiaryLabel",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                };
                // This branch applies only when Text is a format wrapper. Each format value
                // becomes an object with an empty R and a V holding the value, or an empty string
                // when the value is missing. The list therefore keeps one entry per value, in
                // order, and is serialized into the data-sentencevalues HTML attribute.
                if (_spnInsuranceBeneficiaryLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper warpper = _spnInsuranceBeneficiaryLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in warpper.Values)
                    {
                        // HasValue is checked so a missing value turns into an empty string and
                        // never a null.
                        sentenceValues.Add(new { R = string.Empty, V = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnInsuranceBeneficiaryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #region initialize constituent elements
                #endregion
            }
        }

        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowCell2Element()
        {
            // The second cell uses the "Field" CSS class and holds the input and its required
            // marker, in that order.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2 == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2 = new MVCViewTableCell()
                {
                 Controller = this,
                 Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceBeneficiaryRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow
                };
                #region initialize constituent elements
                // The text box is created and added before the marker, so the marker follows the
                // input in the cell.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeInsuranceBeneficiaryValueElement();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2.ChildElements.Add(_txtInsuranceBeneficiaryValue); InitializespanRequiredInsuranceBeneficiaryElement();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2.ChildElements.Add(_spnspanRequiredInsuranceBeneficiary);
                #endregion
            }
        }

        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializeInsuranceBeneficiaryValueElement()
        {
            // The guard keeps one text box per controller. A later call does not recompute
            // IsEnabled or Value, because both are fixed at first construction.
            if (_txtInsuranceBeneficiaryValue == null)
            {
                // One wrapper is shared by HelpText and Title.
                StringValueWrapper helpText = new StringValueWrapper("");
                _txtInsuranceBeneficiaryValue = new MVCViewTextBox("Community.Tendering.SupplierWarrantyView.txtInsuranceBeneficiaryValue")
                {
                 Controller = this,
                 Id = "txtInsuranceBeneficiaryValue",
                 Name = "txtInsuranceBeneficiaryValue",
                    ValueNode = delegate ()
                    {
                        // ValueNode returns the model node each time it is called, unlike Value,
                        // which keeps the node read at construction. IsEnabled is also computed
                        // once here: the box is enabled only when the warranty type is enabled and
                        // IsBuyerSide is known and false. If IsBuyerSide has no value, the box is
                        // disabled.
                        return Model.CurrentWarranty.Value.InsuredBeneficiary;
                    },
                    IsEnabled = Model.CurrentWarranty.Value.WarrantyType.IsEnabled && Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value,
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentWarranty.Value.InsuredBeneficiary,
                    MaxLength = 150,
                };
                #region initialize node id
                // A node identifier is attached only when a current warranty exists and its
                // beneficiary node is present and enabled. Otherwise the model node keeps whatever
                // NodeId it had.
                if (Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.InsuredBeneficiary != null && Model.CurrentWarranty.Value.InsuredBeneficiary.IsEnabled)
                {
                    // The identifier wraps the beneficiary node itself, and its Name is set to the
                    // text box name, which links the model node back to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _localNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.InsuredBeneficiary);
                    _localNodeId.Name = "txtInsuranceBeneficiaryValue";
                    Model.CurrentWarranty.Value.InsuredBeneficiary.NodeId = _localNodeId;
                }
                #endregion
            }
        }

        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializespanRequiredInsuranceBeneficiaryElement()
        {
            if (_spnspanRequiredInsuranceBeneficiary == null)
            {
                // The marker text " *" with the RedText class flags the field as required.
                StringValueWrapper labelText = new StringValueWrapper(" *");
                _spnspanRequiredInsuranceBeneficiary = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnspanRequiredInsuranceBeneficiary")
                {
                 Controller = this,
                 Id = "spnspanRequiredInsuranceBeneficiary",
                    CssClass = "RedText",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // This repeats the text box's enablement test inside a delegate, so it is
                        // re-evaluated on every read. The marker shows only while the supplier
                        // side can edit, for example when IsBuyerSide has a value and that value
                        // is false.
                        return Model.CurrentWarranty.Value.WarrantyType.IsEnabled && Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value;
                    }),
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2,
                    HelpText = labelText,
                    Title = labelText,

                    Text = labelText,
                };
                // Same sentence-values handling as the label: each format value is turned into an
                // entry with an empty R and its value, or an empty string, in V, then serialized
                // into data-sentencevalues.
                if (_spnspanRequiredInsuranceBeneficiary.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper warpper = _spnspanRequiredInsuranceBeneficiary.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in warpper.Values)
                    {
                        sentenceValues.Add(new { R = string.Empty, V = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnspanRequiredInsuranceBeneficiary.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #region initialize constituent elements
                #endregion
            }
        }

        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuranceBeneficiaryRowValidationElement()
        {
            // The validation cell gets the "Validation" CSS class and no child elements, so it
            // stays an empty column in this row.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdValidation == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdValidation = new MVCViewTableCell()
                {
                 Controller = this,
                 Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceBeneficiaryRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow
                };
                #region initialize constituent elements
                #endregion
            }
        }

        /// <summary>
        /// This method is responsible for creating child UI element instances
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowElement()
        {
            // The trust company row uses the same null-guarded, build-once pattern as the
            // beneficiary row, under the same table parent.
            if (_fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow == null)
            {
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trTrustCompanyRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility is the mirror of the beneficiary row: the same visibility and
                        // seriousness checks apply, but the type must be Insurance. As a result,
                        // at most one of the two rows shows for a given warranty type.
                        return
                            Model.CurrentWarranty.Value.WarrantyType.IsVisible &&
                            !Model.IsSeriousnessOfTheOffer.Value.Value &&
                            Model.CurrentWarranty.Value.WarrantyType.Value == WarrantyTypeDataContract.Insurance;
                    }),
                    ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation
                };
                #region initialize constituent elements
                // The cells are built and added in label, field, validation order, just as in the
                // beneficiary row, so both rows line up in the same columns.
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow.Cells = new MVCViewTableCellCollection(); InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowCell1Element();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1); InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowCell2Element();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2); InitializeGeneralInformationFieldsetGenericContractInformationTrustCompanyRowValidationElement();
                _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow.Cells.Add(_fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdValidation);
                #endregion
            }
        }
    }
}
