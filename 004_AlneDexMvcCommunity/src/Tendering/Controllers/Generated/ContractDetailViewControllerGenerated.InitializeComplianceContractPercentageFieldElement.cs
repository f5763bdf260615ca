/*
 * Builds the view elements for part of a contract detail form: a read-only decimal box for the
 * compliance contract percentage, plus the table cells and label for the compliance contract start
 * date. Each Initialize method runs its body only while its backing field is null, so repeated
 * calls reuse the element already built. Each cell initializer assigns its field, then calls the
 * child's initializer, then adds that child to the cell, so the child reads a non-null cell as its
 * ParentElement. The numeric box reads its value, range and visibility from
 * Model.ContractDetail.Value.FinancialSettings.Value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.Context;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.CommonBusiness.Mvc.Community;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        public virtual void InitializeComplianceContractPercentageFieldElement()
        {
            if (_nbxComplianceContractPercentageField == null)
            {
                // One empty wrapper serves as both HelpText and Title.
                var initWrapper301 = new StringValueWrapper("");
                // ValueNode is a delegate, so the bound node is read again on each call rather
                // than fixed here. In IsVisible, && binds tighter than ?:, so the whole && chain
                // is the condition. The result is PercentageCheck.Value.Value only when
                // ComplianceContract is true and PercentageCheck has a value; otherwise it is
                // false. For example, if ComplianceContract is false, the box stays hidden
                // whatever the check holds. ParentElement takes whatever
                // _tdComplianceContractPercentageFieldCell holds at this moment.
                var initElement301 = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceContractPercentageField")
                {
                    Controller = this,
                    Id = "nbxComplianceContractPercentageField",
                    Name = "nbxComplianceContractPercentageField",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage,
                    CssClass = "WidthPixel50 AlignTextRight",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContract.Value == true && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.Value.Value : false),
                    IsEnabled = false,
                    ParentElement = _tdComplianceContractPercentageFieldCell,
                    HelpText = initWrapper301,
                    Title = initWrapper301
                };
                // The field is assigned before the remaining setup, so calls made during that
                // setup see it as initialized.
                this._nbxComplianceContractPercentageField = initElement301;
                _nbxComplianceContractPercentageField.MaskType = NumberDataMask.Decimal;
                // Value is a snapshot taken now, alongside the lazy ValueNode.
                _nbxComplianceContractPercentageField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage;
                // The minimum comes from the model node only when the node exists and its MinValue
                // wrapper has a value. Otherwise it falls back to 0.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue.HasValue)
                {
                    _nbxComplianceContractPercentageField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue;
                }
                else
                {
                    _nbxComplianceContractPercentageField.MinValue = new DecimalValueWrapper(0);
                }

                // The maximum follows the same rule with a fallback of 100. A node with neither
                // bound set yields a 0 to 100 range.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue.HasValue)
                {
                    _nbxComplianceContractPercentageField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue;
                }
                else
                {
                    _nbxComplianceContractPercentageField.MaxValue = new DecimalValueWrapper(100);
                }

                // Two fixed decimal digits and no negative values complete the decimal mask.
                _nbxComplianceContractPercentageField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceContractPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceContractPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The NodeId is set only when the model node exists and is itself enabled. This
                // depends on the node's IsEnabled, not on the box's IsEnabled, which is false.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.IsEnabled == true)
                {
                    // The identifier is named after the element id, which ties the model node to
                    // this box.
                    var newNodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage);
                    newNodeId.Name = "nbxComplianceContractPercentageField";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractPercentage.NodeId = newNodeId;
                }
            }
        }

        /// <summary>
        /// This is the label cell for the start date, placed in the percentage row.
        /// </summary>
        public virtual void InitializeComplianceContractStartDateLabelCellElement()
        {
            if (_tdComplianceContractStartDateLabelCell == null)
            {
                this._tdComplianceContractStartDateLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractStartDateLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceContractPercentageRow
                };
                // The child collection is created before the label is built and added.
                _tdComplianceContractStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractStartDateLabelElement();
                _tdComplianceContractStartDateLabelCell.ChildElements.Add(_lblComplianceContractStartDateLabel);
            }
        }

        public virtual void InitializeComplianceContractStartDateLabelElement()
        {
            if (_lblComplianceContractStartDateLabel == null)
            {
                // One wrapper serves as help text, title and visible text.
                var initWrapper302 = new StringValueWrapper("Warranty Start Date");
                // AssociatedElementId points at the start date box's id.
                this._lblComplianceContractStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceContractStartDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceContractStartDateLabel",
                    ParentElement = _tdComplianceContractStartDateLabelCell,
                    HelpText = initWrapper302,
                    Title = initWrapper302,
                    Text = initWrapper302,
                    AssociatedElementId = "dtmbComplianceContractStartDateBox"
                };
                // This branch applies only when Text is a format wrapper. Each format value
                // becomes an entry with an empty placeholder, and a value without HasValue becomes
                // an empty string. The list is serialized into the data-sentencevalues attribute.
                if (_lblComplianceContractStartDateLabel.Text is StringFormatValueWrapper)
                {
                    var texts = new List<object>();
                    var valueFormat = (_lblComplianceContractStartDateLabel.Text as StringFormatValueWrapper);
                    foreach (var t in valueFormat.Values)
                    {
                        texts.Add(new { placeholder = string.Empty, value = t.HasValue ? t.Value : string.Empty });
                    }

                    _lblComplianceContractStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(texts);
                }

            }
        }

        /// <summary>
        /// This is the field cell for the start date, also placed in the percentage row.
        /// </summary>
        public virtual void InitializeComplianceContractStartDateFieldCellElement()
        {
            if (_tdComplianceContractStartDateFieldCell == null)
            {
                this._tdComplianceContractStartDateFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractStartDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceContractPercentageRow
                };
                _tdComplianceContractStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date box is built after the cell field is assigned, so its ParentElement can
                // reference this cell.
                InitializeComplianceContractStartDateBoxElement();
                _tdComplianceContractStartDateFieldCell.ChildElements.Add(_dtmbComplianceContractStartDateBox);
            }
        }
    }
}
