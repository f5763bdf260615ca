/*
 * Builds, on demand, the view elements for two rows of a financial-settings table shown for the
 * current amendment: the label cell, label, field cell, radio button group and validation cell of
 * the proof-of-deposit row, plus the payment-plan row with its label cell and label. Each method
 * creates its element only while its backing field is null, stores it in that field, points it at
 * a parent held in another field and registers it by name through AddViewElementInstance. Parents
 * call their children's initializers and then add the child field to their collection, so calling
 * the outer method builds the whole subtree. The radio group and the row visibility read their
 * values from Model.CurrentAmendment's FinancialSettings.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Services.Contracts.ServiceInterfaces;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the label-column cell of the proof-of-deposit row and fills it with the label.
        /// </summary>
        public virtual void InitializeProofOfDepositAmendmentLabelCellElement()
        {
            // The null check makes the method idempotent: a second call returns at once, so the
            // cell is neither rebuilt nor registered twice under the same name.
            if (_tdProofOfDepositAmendmentLabelCell == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                element.Controller = this;
                element.Id = "tdProofOfDepositAmendmentLabelCell";
                element.CssClass = "Label";
                // The parent is read from the row field at this moment, so if the row has not been
                // assigned yet the cell keeps a null parent.
                element.ParentElement = _trProofOfDepositAmendmentRow;
                // The field is assigned before the child initializer runs because the label copies
                // this field into its own ParentElement; reversing the two steps would leave the
                // label without a parent.
                _tdProofOfDepositAmendmentLabelCell = element;
                _tdProofOfDepositAmendmentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeProofOfDepositAmendmentLabelElement();
                // The label field is added after its initializer has run, so the collection gets
                // the finished label. If the label already existed, the initializer does nothing
                // and the existing instance is added.
                _tdProofOfDepositAmendmentLabelCell.ChildElements.Add(_lblProofOfDepositAmendmentLabel);
                AddViewElementInstance("ProofOfDepositAmendmentLabelCell", _tdProofOfDepositAmendmentLabelCell);
            }
        }
        public virtual void InitializeProofOfDepositAmendmentLabelElement()
        {
            if (_lblProofOfDepositAmendmentLabel == null)
            {
                // A single wrapper holding the fixed text is shared by HelpText, Title and Text,
                // so all three show the same string.
                StringValueWrapper lblProofOfDepositAmendmentLabeltext = new StringValueWrapper("Proof of the deposit?");
                // The constructor argument is the same string that the radio group's tree node
                // later receives as its SentenceCode.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblProofOfDepositAmendmentLabel");
                element.Controller = this;
                element.Id = "lblProofOfDepositAmendmentLabel";
                element.ParentElement = _tdProofOfDepositAmendmentLabelCell;
                element.HelpText = lblProofOfDepositAmendmentLabeltext;
                element.Title = lblProofOfDepositAmendmentLabeltext;
                element.Text = lblProofOfDepositAmendmentLabeltext;
                // This id equals the Id given to the radio group below, which links the label to
                // that control.
                element.AssociatedElementId = "rdbgProofOfDepositAmendmentField";
                _lblProofOfDepositAmendmentLabel = element;
                // The block runs only when Text is a StringFormatValueWrapper. It turns each of
                // that wrapper's values into an entry with an empty name, and a missing value
                // becomes an empty string. For example, values "A" and one with no value give two
                // entries whose wrappers are "A" and "". The entries are serialized into the
                // data-sentencevalues attribute.
                if (this._lblProofOfDepositAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValues = this._lblProofOfDepositAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValues.Values)
                    {
                        dataSentenceValues.Add(new { name = "", wrapper = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._lblProofOfDepositAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                AddViewElementInstance("ProofOfDepositAmendmentLabel", _lblProofOfDepositAmendmentLabel);
            }
        }
        /// <summary>
        /// Creates the field-column cell of the proof-of-deposit row and places the radio group in
        /// it.
        /// </summary>
        public virtual void InitializeProofOfDepositAmendmentFieldCellElement()
        {
            if (_tdProofOfDepositAmendmentFieldCell == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                element.Controller = this;
                element.Id = "tdProofOfDepositAmendmentFieldCell";
                element.CssClass = "Field";
                element.ParentElement = _trProofOfDepositAmendmentRow;
                // The cell spans 4 columns. The same span is assigned again after the child is
                // added, so the cell ends with 4 whatever the child initializer does.
                element.ColumnSpan = new IntValueWrapper(4);
                // As with the label cell, the field is stored first so the radio group can take
                // this cell as its parent.
                _tdProofOfDepositAmendmentFieldCell = element;
                _tdProofOfDepositAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeProofOfDepositAmendmentFieldElement();
                _tdProofOfDepositAmendmentFieldCell.ChildElements.Add(_rdbgProofOfDepositAmendmentField);
                _tdProofOfDepositAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                AddViewElementInstance("ProofOfDepositAmendmentFieldCell", _tdProofOfDepositAmendmentFieldCell);
            }
        }
        /// <summary>
        /// Builds the yes/no radio group bound to the ProofOfDeposit node of the current
        /// amendment's financial settings.
        /// </summary>
        public virtual void InitializeProofOfDepositAmendmentFieldElement()
        {
            if (_rdbgProofOfDepositAmendmentField == null)
            {
                StringValueWrapper rdbgProofOfDepositAmendmentFieldhelptext = new StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgProofOfDepositAmendmentFieldFalseText");
                element.Controller = this;
                element.Id = "rdbgProofOfDepositAmendmentField";
                element.Name = "rdbgProofOfDepositAmendmentField";
                // The delegate walks the model path each time it is invoked, so it always reads
                // the ProofOfDeposit node that is current at that moment instead of one captured
                // now.
                element.ValueNode = delegate () { return ((FinancialSettingsModelGenerated)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.Value).ProofOfDeposit; };
                element.ParentElement = _tdProofOfDepositAmendmentFieldCell;
                element.HelpText = rdbgProofOfDepositAmendmentFieldhelptext;
                element.Title = rdbgProofOfDepositAmendmentFieldhelptext;
                _rdbgProofOfDepositAmendmentField = element;
                // The label link uses the label field as it is now, so it is null unless the label
                // initializer has already run.
                this._rdbgProofOfDepositAmendmentField.AssociatedLabel = _lblProofOfDepositAmendmentLabel;
                // Unlike ValueNode, the creator receives the ProofOfDeposit node evaluated right
                // here. It also receives "Yes"/"No" captions and the sentence codes for the true
                // and false texts.
                this._rdbgProofOfDepositAmendmentField.ItemCreator = (IMVCViewElementCreator<MVCViewRadioButton>)
                new MVCViewRadioButtonBooleanCreator(this._rdbgProofOfDepositAmendmentField, ((FinancialSettingsModelGenerated)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.Value).ProofOfDeposit, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgProofOfDepositAmendmentFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgProofOfDepositAmendmentFieldFalseText");
                // A node identifier is attached only when the amendment and its financial settings
                // both have values, ProofOfDeposit is not null and its IsEnabled compares equal to
                // true. Any other state, including a false IsEnabled, skips the assignment and
                // leaves NodeId unchanged.
                if (Model.CurrentAmendment.HasValue && ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.HasValue && !ReferenceEquals(((FinancialSettingsModelGenerated)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.Value).ProofOfDeposit, null) && (((FinancialSettingsModelGenerated)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.Value).ProofOfDeposit.IsEnabled == true))
                {
                    // The identifier repeats the radio group's name and the label's text and
                    // sentence code, so the model node carries the same identity as the on-screen
                    // control.
                    var treeNode = new MVCViewElementNodeIdentifier(((FinancialSettingsModelGenerated)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.Value).ProofOfDeposit);
                    treeNode.Name = "rdbgProofOfDepositAmendmentField";
                    treeNode.Label = new StringValueWrapper("Proof of the deposit?");
                    treeNode.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblProofOfDepositAmendmentLabel");
                    ((FinancialSettingsModelGenerated)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.Value).ProofOfDeposit.NodeId = treeNode;
                }
                AddViewElementInstance("ProofOfDepositAmendmentField", _rdbgProofOfDepositAmendmentField);
            }
        }
        /// <summary>
        /// Creates the third cell of the proof-of-deposit row with the "Validation" style. It gets
        /// no child collection and is only registered.
        /// </summary>
        public virtual void InitializeProofOfDepositAmendmentRowCell3Element()
        {
            if (_trProofOfDepositAmendmentRowTdCell3 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                element.Controller = this;
                element.Id = "trProofOfDepositAmendmentRow_tdCell3";
                element.CssClass = "Validation";
                element.ParentElement = _trProofOfDepositAmendmentRow;
                _trProofOfDepositAmendmentRowTdCell3 = element;
                AddViewElementInstance("ProofOfDepositAmendmentRowCell3", _trProofOfDepositAmendmentRowTdCell3);
            }
        }
        /// <summary>
        /// Creates the payment-plan row inside the financial-settings table and builds its three
        /// cells.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanAmendmentRowElement()
        {
            if (_trDefinePaymentPlanAmendmentRow == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                element.Controller = this;
                element.Id = "trDefinePaymentPlanAmendmentRow";
                // Visibility is a delegate, so DefinePaymentPlan.IsVisible is read again whenever
                // the row asks whether to show, and model changes are reflected without rebuilding
                // the row.
                element.IsVisible = new DelegateValueWrapper<bool?>(delegate () { return ((FinancialSettingsModelGenerated)((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).FinancialSettings.Value).DefinePaymentPlan.IsVisible; });
                element.ParentElement = _tblFinancialSettingsAmendmentTable;
                // The row is stored before its cells are created so that each cell's ParentElement
                // resolves to this row rather than null.
                _trDefinePaymentPlanAmendmentRow = element;
                _trDefinePaymentPlanAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in call order: label, field, then validation cell. That order is
                // the order they appear in the Cells collection.
                InitializeDefinePaymentPlanLabelAmendmentCellElement();
                _trDefinePaymentPlanAmendmentRow.Cells.Add(_tdDefinePaymentPlanLabelAmendmentCell);
                InitializeDefinePaymentPlanAmendmentFieldCellElement();
                _trDefinePaymentPlanAmendmentRow.Cells.Add(_tdDefinePaymentPlanAmendmentFieldCell);
                InitializeDefinePaymentPlanAmendmentRowCell3Element();
                _trDefinePaymentPlanAmendmentRow.Cells.Add(_trDefinePaymentPlanAmendmentRowTdCell3);
                AddViewElementInstance("DefinePaymentPlanAmendmentRow", _trDefinePaymentPlanAmendmentRow);
            }
        }
        /// <summary>
        /// Creates the label cell of the payment-plan row. It follows the same pattern as the
        /// proof-of-deposit label cell: store the cell first, then build the label and add it.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanLabelAmendmentCellElement()
        {
            if (_tdDefinePaymentPlanLabelAmendmentCell == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                element.Controller = this;
                element.Id = "tdDefinePaymentPlanLabelAmendmentCell";
                element.CssClass = "Label";
                element.ParentElement = _trDefinePaymentPlanAmendmentRow;
                _tdDefinePaymentPlanLabelAmendmentCell = element;
                _tdDefinePaymentPlanLabelAmendmentCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDefinePaymentPlanAmendmentLabelElement();
                _tdDefinePaymentPlanLabelAmendmentCell.ChildElements.Add(_lblDefinePaymentPlanAmendmentLabel);
                AddViewElementInstance("DefinePaymentPlanLabelAmendmentCell", _tdDefinePaymentPlanLabelAmendmentCell);
            }
        }
        /// <summary>
        /// Builds the payment-plan label. One wrapper supplies its help text, title and text, and
        /// its associated element id names the payment-plan radio group.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanAmendmentLabelElement()
        {
            if (_lblDefinePaymentPlanAmendmentLabel == null)
            {
                StringValueWrapper lblDefinePaymentPlanAmendmentLabeltext = new StringValueWrapper("Define Payment Plan?");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDefinePaymentPlanAmendmentLabel");
                element.Controller = this;
                element.Id = "lblDefinePaymentPlanAmendmentLabel";
                element.ParentElement = _tdDefinePaymentPlanLabelAmendmentCell;
                element.HelpText = lblDefinePaymentPlanAmendmentLabeltext;
                element.Title = lblDefinePaymentPlanAmendmentLabeltext;
                element.Text = lblDefinePaymentPlanAmendmentLabeltext;
                element.AssociatedElementId = "rdbgDefinePaymentPlanAmendmentField";
                _lblDefinePaymentPlanAmendmentLabel = element;
                // The same sentence-values step as the proof-of-deposit label applies: it fills
                // data-sentencevalues only when Text is a StringFormatValueWrapper.
                if (this._lblDefinePaymentPlanAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValues = this._lblDefinePaymentPlanAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValues.Values)
                    {
                        dataSentenceValues.Add(new { name = "", wrapper = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._lblDefinePaymentPlanAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // The label is registered last, after its attributes are set, so the registered
                // instance already carries them.
                AddViewElementInstance("DefinePaymentPlanAmendmentLabel", _lblDefinePaymentPlanAmendmentLabel);
            }
        }
    }
}
