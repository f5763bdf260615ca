/*
 * Lazily builds four view elements for one amendment form row: a label, a field cell, a date-time
 * box placed inside that cell, and a validation cell. Each Initialize method creates its element
 * only while its backing field is null, sets Controller, Id and ParentElement, and registers it
 * with AddViewElementInstance under a fixed key, so repeated calls do nothing. ParentElement and
 * AssociatedLabel are copied from other fields at construction time, so a parent or label that is
 * not yet built stays null on the child. The box is bound to the current amendment's
 * ComplianceGoodsStartDate, and its visibility and editability depend on the
 * ComplianceGoodsQuality flag.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region View Element Construction Methods
        public virtual void InitializeComplianceGoodsStartDateAmendmentLabelElement()
        {
            // The null check makes this method idempotent, so callers may invoke it repeatedly
            // without creating or registering a second label.
            if (_lblComplianceGoodsStartDateAmendmentLabel == null)
            {
            // One wrapper instance serves as help text, title and visible text, so all three
            // always show the same string.
            StringValueWrapper helpText = new StringValueWrapper("Warranty Start Date");
                _lblComplianceGoodsStartDateAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceGoodsStartDateAmendmentLabel")
        {
            Controller = this,
            Id = "lblComplianceGoodsStartDateAmendmentLabel",
            ParentElement = _tdComplianceGoodsStartDateAmendmentLabelCell,
            
            
            
            HelpText = helpText,
            Title = helpText,
            Text = helpText,
            AssociatedElementId = "dtmbComplianceGoodsStartDateAmendmentBox",
            
        };

                // Only a format-style wrapper has parameters; for it, each parameter becomes one
                // JSON entry in the data-sentencevalues attribute.
                if (_lblComplianceGoodsStartDateAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringWrapper = _lblComplianceGoodsStartDateAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> paramsWrapper in stringWrapper.Values) {
                        // FormattingName is always empty, and a parameter without a value is
                        // written as an empty string, so two parameters "A" and unset give
                        // [{FormattingName:"",FormattingValue:"A"},{FormattingName:"",FormattingValue:""}].
                        sentenceValues.Add(new { FormattingName = "", FormattingValue = paramsWrapper.HasValue ? paramsWrapper.Value : "" });
                    }
                    _lblComplianceGoodsStartDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                
                
				// Registration happens inside the null check, so the label is added under this key
				// once.
				AddViewElementInstance("ComplianceGoodsStartDateAmendmentLabel", _lblComplianceGoodsStartDateAmendmentLabel);
            }
        }

        public virtual void InitializeComplianceGoodsStartDateAmendmentFieldCellElement()
        {
            if (_tdComplianceGoodsStartDateAmendmentFieldCell == null)
            {
                // The cell field is assigned before the box is built, so the box's ParentElement
                // picks up this cell rather than null.
                _tdComplianceGoodsStartDateAmendmentFieldCell = new MVCViewTableCell()
        {
            Controller = this,
            Id = "tdComplianceGoodsStartDateAmendmentFieldCell",
            ParentElement = _trComplianceGoodsPercentageAmendmentRow,
            CssClass = "NoWrapText",
            
            
            
            ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        
        // Building the box here means that initializing the cell is enough to create and attach
        // its date-time box.
        InitializeComplianceGoodsStartDateAmendmentBoxElement();
        _tdComplianceGoodsStartDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceGoodsStartDateAmendmentBox);

				AddViewElementInstance("ComplianceGoodsStartDateAmendmentFieldCell", _tdComplianceGoodsStartDateAmendmentFieldCell);
            }
        }

        public virtual void InitializeComplianceGoodsStartDateAmendmentBoxElement()
        {
            if (_dtmbComplianceGoodsStartDateAmendmentBox == null)
            {
            StringValueWrapper helpText = new StringValueWrapper("");
                // IsVisible is a delegate re-evaluated on each read, whereas IsEnabled and Value
                // are computed once here. In IsEnabled the whole && chain forms the condition of
                // the ?: operator: with quality true, editable true and expired false it yields
                // true; if the expired flag has no value, or any earlier test fails, it yields
                // false.
                _dtmbComplianceGoodsStartDateAmendmentBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceGoodsStartDateAmendmentBox")
        {
            Controller = this,
            Id = "dtmbComplianceGoodsStartDateAmendmentBox",
            Name = "dtmbComplianceGoodsStartDateAmendmentBox",
            ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate,
            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && 
															      Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true),
			IsEnabled = (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true && 																														Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value == true && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false),
            ParentElement = _tdComplianceGoodsStartDateAmendmentFieldCell,
            
            HelpText = helpText,
            Title = helpText,
            Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate,
            TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,
            
        };

                // If the label has not been initialized yet, this link stays null, because it is
                // only set once here.
                _dtmbComplianceGoodsStartDateAmendmentBox.AssociatedLabel = _lblComplianceGoodsStartDateAmendmentLabel;
                
                // ValidateWorkingHours is called once and its result is frozen in a constant
                // wrapper; the string argument is the model path of the bound date.
                _dtmbComplianceGoodsStartDateAmendmentBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceGoodsStartDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceGoodsStartDate"));

                // The identifier is attached only when the amendment, its financial settings and
                // the date node all exist and the node is enabled.
                if (this.Model.CurrentAmendment.HasValue
					&& this.Model.CurrentAmendment.Value.FinancialSettings.HasValue
					&& this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate != null
					&& this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate);
                    // The "_txt" suffix gives the model node the name of the box's text input
                    // rather than the box Id itself.
                    identifier.Name = "dtmbComplianceGoodsStartDateAmendmentBox_txt";
                    // The node gets the same label text and sentence code as the label element, so
                    // anything reading the node reports it under the same caption.
                    identifier.Label = new StringValueWrapper("Warranty Start Date");
                    identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceGoodsStartDateAmendmentLabel");
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate.NodeId = identifier;
                }
                
				// As with the label, the box is registered once, inside the null check.
				AddViewElementInstance("ComplianceGoodsStartDateAmendmentBox", _dtmbComplianceGoodsStartDateAmendmentBox);
            }
        }

        public virtual void InitializeComplianceGoodsPercentageAmendmentRowCell3Element()
        {
            if (_trComplianceGoodsPercentageAmendmentRowTdCell3 == null)
            {
                // The third cell of the row has the Validation CSS class and no child elements are
                // created for it here.
                _trComplianceGoodsPercentageAmendmentRowTdCell3 = new MVCViewTableCell()
        {
            Controller = this,
            Id = "trComplianceGoodsPercentageAmendmentRow_tdCell3",
            ParentElement = _trComplianceGoodsPercentageAmendmentRow,
            CssClass = "Validation",
            
            
        };


				// This cell is registered under its own key once, like the other elements.
				AddViewElementInstance("ComplianceGoodsPercentageAmendmentRowCell3", _trComplianceGoodsPercentageAmendmentRowTdCell3);
            }
        }

        #endregion
    }
}
