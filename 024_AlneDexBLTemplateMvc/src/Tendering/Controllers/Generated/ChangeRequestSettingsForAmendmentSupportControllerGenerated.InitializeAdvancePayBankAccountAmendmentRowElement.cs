/*
 * Builds, on first use, the view elements for one table row that offers a Yes/No bank-account
 * choice within the advance-payment settings of the current amendment. The row initializer creates
 * the row and then calls the initializers for a label cell, a field cell and a third cell, adding
 * the cells in that order. Each cell initializer builds its own child element. Every initializer
 * returns early when its backing field is already set, so repeated calls reuse the same objects,
 * and each registers its element under a name through AddViewElementInstance. ParentElement values
 * are read from the parent's field when an element is created, so parents are expected to be built
 * before their children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.ComponentModel;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MVCModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
    	public virtual void InitializeAdvancePayBankAccountAmendmentRowElement()
        {
            // The null check makes this idempotent: a second call leaves the existing row and its
            // cells untouched.
            if (_trAdvancePayBankAccountAmendmentRow == null)
            {
                _trAdvancePayBankAccountAmendmentRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAdvancePayBankAccountAmendmentRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(() =>
                    {
                        // Runs each time visibility is evaluated, not once. The row shows only
                        // when AdvancePayments holds true and AdvancePayIndependentProperty holds
                        // false, and then it follows the bank-account node's own IsVisible. For
                        // example, advance payments true, independent false and node visible gives
                        // true, while independent true gives false whatever the node says.
                        return Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value == false ? Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount.IsVisible : false;
                    }),
                    ParentElement = _tblFinancialSettingsAmendmentTable
                };
                
                // Cells are added in label, field, third order, and that order is the
                // left-to-right column order of the row.
                _trAdvancePayBankAccountAmendmentRow.Cells = new MVCViewTableCellCollection();
                // The label cell is built before the field cell because the field initializer
                // reads _lblAdvancePayBankAccountAmendmentLabel to set its AssociatedLabel;
                // reversing these calls would leave that link null.
                InitializeAdvancePayBankAccountAmendmentLabelCellElement();
                _trAdvancePayBankAccountAmendmentRow.Cells.Add(_tdAdvancePayBankAccountAmendmentLabelCell);
                InitializeAdvancePayBankAccountAmendmentFieldCellElement();
                _trAdvancePayBankAccountAmendmentRow.Cells.Add(_tdAdvancePayBankAccountAmendmentFieldCell);
                InitializeAdvancePayBankAccountAmendmentRowCell3Element();
                _trAdvancePayBankAccountAmendmentRow.Cells.Add(_trAdvancePayBankAccountAmendmentRowTdCell3);
                // Registering by name happens only after all cells are attached, so the registered
                // row is complete.
                AddViewElementInstance("AdvancePayBankAccountAmendmentRow", _trAdvancePayBankAccountAmendmentRow);
            }
        }
        
        
        public virtual void InitializeAdvancePayBankAccountAmendmentLabelCellElement()
        {
            if (_tdAdvancePayBankAccountAmendmentLabelCell == null)
            {
                // ParentElement points at the row field, which the row initializer has already
                // assigned before calling here.
                _tdAdvancePayBankAccountAmendmentLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
		            Id = "tdAdvancePayBankAccountAmendmentLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAdvancePayBankAccountAmendmentRow
                };
                
                _tdAdvancePayBankAccountAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the label here, rather than in the row initializer, keeps the label
                // available to the later field initializer.
                InitializeAdvancePayBankAccountAmendmentLabelElement();
                _tdAdvancePayBankAccountAmendmentLabelCell.ChildElements.Add(_lblAdvancePayBankAccountAmendmentLabel);
                AddViewElementInstance("AdvancePayBankAccountAmendmentLabelCell", _tdAdvancePayBankAccountAmendmentLabelCell);
            }
        }
        
        
        public virtual void InitializeAdvancePayBankAccountAmendmentLabelElement()
        {
            if (_lblAdvancePayBankAccountAmendmentLabel == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // string.
                var _lblAdvancePayBankAccountAmendmentLabelHelpTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Bank account?");
                // The constructor argument is the sentence code for the label, and
                // AssociatedElementId ties the label to the radio group's Id.
                _lblAdvancePayBankAccountAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePayBankAccountAmendmentLabel")
                {
                    Controller = this,
		            Id = "lblAdvancePayBankAccountAmendmentLabel",
                    ParentElement = _tdAdvancePayBankAccountAmendmentLabelCell,
                    HelpText = _lblAdvancePayBankAccountAmendmentLabelHelpTextStringValueWrapper,
                    Title = _lblAdvancePayBankAccountAmendmentLabelHelpTextStringValueWrapper,
                    Text = _lblAdvancePayBankAccountAmendmentLabelHelpTextStringValueWrapper,
                    AssociatedElementId = "rdbgAdvancePayBankAccountAmendmentField"
                };
                // Only a format-style text carries placeholder values, so the sentence-value
                // attribute is written only in that case.
                if(_lblAdvancePayBankAccountAmendmentLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _lblAdvancePayBankAccountAmendmentLabelSentenceValues = new List<Object>();
                    
                    var _lblAdvancePayBankAccountAmendmentLabelTextStringFormat = _lblAdvancePayBankAccountAmendmentLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var sentenceValue in _lblAdvancePayBankAccountAmendmentLabelTextStringFormat.Values)
                    {
                        // Each placeholder becomes an entry with an empty SentenceCode and its
                        // value, or an empty string when the value is absent. A value list of "A"
                        // and none yields two entries, "A" and "".
                        _lblAdvancePayBankAccountAmendmentLabelSentenceValues.Add(new { SentenceCode = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty});
                    }
                    
                    // The list is serialized for use as an HTML attribute value and stored as
                    // data-sentencevalues on the label.
                    _lblAdvancePayBankAccountAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblAdvancePayBankAccountAmendmentLabelSentenceValues);
                }

                AddViewElementInstance("AdvancePayBankAccountAmendmentLabel", _lblAdvancePayBankAccountAmendmentLabel);
            }
        }
        
        
        public virtual void InitializeAdvancePayBankAccountAmendmentFieldCellElement()
        {
            if (_tdAdvancePayBankAccountAmendmentFieldCell == null)
            {
                // The cell spans four columns and uses the Field CSS class, and it parents the
                // radio group built just below.
                _tdAdvancePayBankAccountAmendmentFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
		            Id = "tdAdvancePayBankAccountAmendmentFieldCell",
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4),
                    CssClass = "Field",
                    ParentElement = _trAdvancePayBankAccountAmendmentRow
                };

                _tdAdvancePayBankAccountAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancePayBankAccountAmendmentFieldElement();
                _tdAdvancePayBankAccountAmendmentFieldCell.ChildElements.Add(_rdbgAdvancePayBankAccountAmendmentField);
                _tdAdvancePayBankAccountAmendmentFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
                AddViewElementInstance("AdvancePayBankAccountAmendmentFieldCell", _tdAdvancePayBankAccountAmendmentFieldCell);
            }
        }
        
        
        public virtual void InitializeAdvancePayBankAccountAmendmentFieldElement()
        {
            if (_rdbgAdvancePayBankAccountAmendmentField == null)
            {
                var _rdbgAdvancePayBankAccountAmendmentFieldHelpTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); 
                // IsEnabled is computed once here, not through a delegate. It is true only when
                // AdvancedContractManagementExpired has a value and that value is false, so an
                // unknown expiry state leaves the group disabled.
                _rdbgAdvancePayBankAccountAmendmentField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePayBankAccountAmendmentFieldFalseText")
                {
                    Controller = this,
		            Id = "rdbgAdvancePayBankAccountAmendmentField",
                    Name = "rdbgAdvancePayBankAccountAmendmentField",
                    ValueNode = () =>
                    {
                        // ValueNode is a delegate, so the group reads the current bank-account
                        // node each time it binds rather than holding the node from creation.
                        return Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount;
                    },
                    IsEnabled = Model.AdvancedContractManagementExpired.Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value,
                    ParentElement = _tdAdvancePayBankAccountAmendmentFieldCell,
                    HelpText = _rdbgAdvancePayBankAccountAmendmentFieldHelpTextStringValueWrapper,
                    Title = _rdbgAdvancePayBankAccountAmendmentFieldHelpTextStringValueWrapper
                };
                // Depends on the label initializer having run first, which the row initializer's
                // call order ensures.
                _rdbgAdvancePayBankAccountAmendmentField.AssociatedLabel = _lblAdvancePayBankAccountAmendmentLabel;
                // A click posts to the AdvancePayBankAccountChanged action on this controller and
                // area by Ajax, submitting the form and blocking it while the request runs.
                _rdbgAdvancePayBankAccountAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
				    AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "AdvancePayBankAccountChanged",
					UseAjax = true,
                    BlockForm = true
				});
                // The boolean creator produces the two radio buttons for the bound node, with Yes
                // and No texts and the sentence codes for the true and false options.
                _rdbgAdvancePayBankAccountAmendmentField.ItemCreator = (IMVCViewElementCreator<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton>)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator
                (
                    _rdbgAdvancePayBankAccountAmendmentField,
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount,
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"),
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"),
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePayBankAccountAmendmentFieldTrueText",
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAdvancePayBankAccountAmendmentFieldFalseText"
                );
                // Each step of the model chain is checked before use, and only an enabled node
                // gets an identifier.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _rdbgAdvancePayBankAccountAmendmentFieldIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount);
                    _rdbgAdvancePayBankAccountAmendmentFieldIdentifier.Name = "rdbgAdvancePayBankAccountAmendmentField";
                    _rdbgAdvancePayBankAccountAmendmentFieldIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Bank account?");
                    _rdbgAdvancePayBankAccountAmendmentFieldIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePayBankAccountAmendmentLabel");
                    // Storing the identifier on the model node links that node to this element's
                    // name, its label text and its sentence code.
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayBankAccount.NodeId = _rdbgAdvancePayBankAccountAmendmentFieldIdentifier; 
                }
			    // The service action key matches the click trigger's action name and is passed
			    // with the radio group.
			    GetServiceActionConfiguration(new [] {"ChangeRequestSettingsForAmendmentSupport.AdvancePayBankAccountChanged"}, _rdbgAdvancePayBankAccountAmendmentField);

                // Registration comes last, after the trigger, item creator and node identifier are
                // all in place.
                AddViewElementInstance("AdvancePayBankAccountAmendmentField", _rdbgAdvancePayBankAccountAmendmentField);
            }
        }
    }
}
