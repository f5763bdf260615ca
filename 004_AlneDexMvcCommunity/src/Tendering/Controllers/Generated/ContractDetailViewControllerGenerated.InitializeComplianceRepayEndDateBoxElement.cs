/*
 * Builds, on first call only, the view elements for the compliance part of a contract detail
 * screen: a read-only date box bound to the compliance repay end date, an empty third cell for the
 * repay value row, and a compliance contract table row. The row method fills its cell collection
 * by calling the label-cell and field-cell methods and the third-cell method in turn. The
 * label-cell method creates the checkbox, and the field-cell method creates the text label. Each
 * method starts by testing its own field for null, so a second call changes nothing and an element
 * keeps the parent it was given when first built. The controller's model must already hold a
 * contract detail with financial settings, because the values and visibility are read through
 * those nested wrappers.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interaction;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Exceptions;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {












        public virtual void InitializeComplianceRepayEndDateBoxElement()
        {
            // The null guard makes the box a one-time build, so the model node read below is
            // captured once and later calls do not re-bind or re-validate it.
            if (_dtmbComplianceRepayEndDateBox == null)
            {
                // One empty wrapper instance serves as both the help text and the title, so both
                // stay blank unless something later changes that shared wrapper.
                var _dtmbComplianceRepayEndDateBox_Title_Help__Value = new StringValueWrapper("");
                // ValueNode is a delegate that reads the model node whenever it is called, while
                // Value is read once here. The box is created disabled, so it only displays the
                // date, shown in the model's time zone.
                _dtmbComplianceRepayEndDateBox =
                    new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceRepayEndDateBox")
                        {
                            Controller = this,
                            Id = "dtmbComplianceRepayEndDateBox",
                            Name = "dtmbComplianceRepayEndDateBox",
                            ValueNode =
                                () =>
                                base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayEndDate,
                            IsEnabled = false,
                            ParentElement = this._tdComplianceRepayEndDateFieldCell,
                            HelpText = _dtmbComplianceRepayEndDateBox_Title_Help__Value,
                            Title = _dtmbComplianceRepayEndDateBox_Title_Help__Value,
                            Value =
                                base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayEndDate,
                            TimeZoneCode = base.Model.TimeZoneCode
                        };
                // The label field is copied as it stands now, so the label must be initialized
                // before this method or the box keeps a null label.
                this._dtmbComplianceRepayEndDateBox.AssociatedLabel = this._lblComplianceRepayEndDateLabel;
                // The working-hours check runs once, here, with the box and the model path string,
                // and its result is frozen into a wrapper; later model changes do not re-run it.
                this._dtmbComplianceRepayEndDateBox.ValidateWorkingHours =
                    new BooleanValueWrapper(
                        this.ValidateWorkingHours(this._dtmbComplianceRepayEndDateBox,
                                                  "Model_ContractDetail_FinancialSettings_ComplianceRepayEndDate"));

                // The node identifier is attached only when the contract detail and financial
                // settings both have values, the date node exists and that node is enabled. A
                // disabled or missing node keeps whatever NodeId it already had.
                if (base.Model.ContractDetail.HasValue &&
                    base.Model.ContractDetail.Value.FinancialSettings.HasValue &&
                    !Object.ReferenceEquals(
                        base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayEndDate, null)
                    && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayEndDate.IsEnabled)
                {
                    // The identifier links the model node back to this element. It gets the
                    // element name with a suffix, a fixed display label and the sentence code of
                    // the matching label.
                    var nodeIdentifier =
                        new MVCViewElementNodeIdentifier(
                            base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayEndDate);
                    nodeIdentifier.Name = "dtmbComplianceRepayEndDateBox_txt";
                    nodeIdentifier.Label = new StringValueWrapper("Warranty End Date");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceRepayEndDateLabel");
                    base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayEndDate.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual void InitializeComplianceRepayValueRowCell3Element()
        {
            // This cell has no children and only carries the validation style. It takes its parent
            // from the repay value row field as it is at the moment of the call.
            if (this._trComplianceRepayValueRowTdCell3 == null)
            {
                this._trComplianceRepayValueRowTdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trComplianceRepayValueRow_tdCell3",
                        CssClass = "Validation",
                        ParentElement = this._trComplianceRepayValueRow
                    };
            }
        }

        public virtual void InitializeComplianceContractRowElement()
        {
            if (this._trComplianceContractRow == null)
            {
                // The row field is assigned before any cell method runs, so the cells built below
                // see a non-null parent. Calling a cell method first would build that cell with a
                // null parent, and the null guard would keep it that way.
                this._trComplianceContractRow =
                    new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "trComplianceContractRow",
                            IsVisible =
                                new DelegateValueWrapper<bool?>(
                                () =>
                                (
                                    base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue
                                    && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null
                                    &&
                                    base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value
                                    &&
                                    base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue
                                    && base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null
                                    &&
                                    base.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value
                                    &&
                                    base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.HasValue
                                    && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract != null
                                    &&
                                    base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.Value.
                                        Value
                                ) ? true : false),
                            ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
                        };
                // The cell order set here is the column order: the label cell, then the field
                // cell, then the third cell.
                this._trComplianceContractRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceContractLabelCellElement();
                this._trComplianceContractRow.Cells.Add(this._tdComplianceContractLabelCell);
                this.InitializeComplianceContractFieldCellElement();
                this._trComplianceContractRow.Cells.Add(this._tdComplianceContractFieldCell);
                this.InitializeComplianceContractRowCell3Element();
                this._trComplianceContractRow.Cells.Add(this._trComplianceContractRowTdCell3);
            }
        }

        public virtual void InitializeComplianceContractLabelCellElement()
        {
            if (this._tdComplianceContractLabelCell == null)
            {
                // This label-style cell holds the checkbox rather than the text label, which goes
                // into the field cell.
                this._tdComplianceContractLabelCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdComplianceContractLabelCell",
                        CssClass = "Label",
                        ParentElement = this._trComplianceContractRow
                    };
                // The child collection is created before the checkbox method runs, so the
                // checkbox's parent field is already set when it is built.
                this._tdComplianceContractLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceContractCBElement();
                this._tdComplianceContractLabelCell.ChildElements.Add(this._chkComplianceContractCB);
            }
        }

        public virtual void InitializeComplianceContractCBElement()
        {
            if (this._chkComplianceContractCB == null)
            {
                var _chkComplianceContractCB_Title_Help__Value = new StringValueWrapper("");
                // The checkbox is bound through a delegate to the compliance contract model node,
                // and it is created disabled, so it only reflects that flag.
                this._chkComplianceContractCB =
                    new MVCViewCheckBox("Community.Tendering.ContractDetailView.chkComplianceContractCB")
                        {
                            Controller = this,
                            Id = "chkComplianceContractCB",
                            Name = "chkComplianceContractCB",
                            ValueNode =
                                () =>
                                base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract,
                            IsEnabled = false,
                            ParentElement = this._tdComplianceContractLabelCell,
                            HelpText = _chkComplianceContractCB_Title_Help__Value,
                            Title = _chkComplianceContractCB_Title_Help__Value
                        };

                // These are the same guards as for the date box. Here the identifier takes only
                // the element name, with no label or sentence code.
                if (base.Model.ContractDetail.HasValue &&
                    base.Model.ContractDetail.Value.FinancialSettings.HasValue &&
                    !Object.ReferenceEquals(
                        base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract, null)
                    && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.IsEnabled)
                {
                    var nodeIdentifier =
                        new MVCViewElementNodeIdentifier(
                            base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract);
                    nodeIdentifier.Name = "chkComplianceContractCB";
                    base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.NodeId =
                        nodeIdentifier;
                }
            }
        }

        public virtual void InitializeComplianceContractFieldCellElement()
        {
            if (this._tdComplianceContractFieldCell == null)
            {
                // The field cell spans four columns, filling the width beside the one-column label
                // cell and the validation cell.
                this._tdComplianceContractFieldCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdComplianceContractFieldCell",
                        CssClass = "Field",
                        ParentElement = this._trComplianceContractRow,
                        ColumnSpan = new IntValueWrapper(4)
                    };
                // The text label is created after this collection exists, so it can be added right
                // away.
                this._tdComplianceContractFieldCell.ChildElements = new MVCViewElementCollection
                    <MVCViewElement>();
                this.InitializeComplianceContractLabelElement();
                this._tdComplianceContractFieldCell.ChildElements.Add(this._lblComplianceContractLabel);
                this._tdComplianceContractFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        public virtual void InitializeComplianceContractLabelElement()
        {
            if (this._lblComplianceContractLabel == null)
            {
                // One wrapper supplies the text, title and help text, so all three read the same
                // string.
                var _lblComplianceContractLabel_Title_Help_Text__Value =
                    new StringValueWrapper("Contract Compliance");
                this._lblComplianceContractLabel =
                    new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceContractLabel")
                        {
                            Controller = this,
                            Id = "lblComplianceContractLabel",
                            ParentElement = this._tdComplianceContractFieldCell,
                            HelpText = _lblComplianceContractLabel_Title_Help_Text__Value,
                            Title = _lblComplianceContractLabel_Title_Help_Text__Value,
                            Text = _lblComplianceContractLabel_Title_Help_Text__Value
                        };

                // Sentence values are emitted only when the label text is a format wrapper. With
                // the wrapper assigned above, this branch depends on that wrapper's runtime type.
                if (this._lblComplianceContractLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var valueWrapper =
                        this._lblComplianceContractLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in order, with an empty InnerHtml, and
                    // any value without content is stored as an empty string. Values "A" and none
                    // give [{InnerHtml "", Value "A"}, {InnerHtml "", Value ""}].
                    foreach (var value in valueWrapper.Values)
                    {
                        sentenceValues.Add(
                            new
                                {
                                    InnerHtml = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                    }

                    // The list is serialized by the shared JSON helper into the
                    // data-sentencevalues attribute, which overwrites any earlier value under that
                    // key.
                    this._lblComplianceContractLabel.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                            sentenceValues);
                }
            }
        }

    }
}
