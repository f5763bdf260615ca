/*
 * Builds two parts of the change request amendment window: a percentage numeric box bound to the
 * current amendment's financial settings, and a label cell that belongs to the same table row.
 * Each initializer runs only while its backing field is null. It wires the new element to this
 * controller and to a parent element read from another field, then registers it by key through
 * AddViewElementInstance. Because the parent fields are read at build time, the row and field cell
 * should be assigned before these initializers run, or the new element gets a null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Views;
    using System;
    using System.ComponentModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// <para>Window - Change Request Settings For Amendment.</para>
    /// <para>Description: Window - Change Request Settings For Amendment.</para>
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        ///  0.- Initialize: Tag View: Compliance Invest Percentage Amendment.
        ///  </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceInvestPercentageAmendmentRow;

        /// <summary>
        ///  0.- Initialize: Tag View Cell: Compliance Invest Percentage Amendment.
        ///  </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestPercentageAmendmentFieldCell;

        /// <summary>
        ///  0.- Initialize: Nb x: Compliance Invest Percentage Amendment (Nb x: Compliance Invest Percentage Amendment).
        ///  </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceInvestPercentageAmendmentField;

        /// <summary>3.- Initialize: Nb x: Compliance Invest Percentage Amendment (Nb x: Compliance Invest Percentage Amendment)..</summary>
        public virtual void InitializeComplianceInvestPercentageAmendmentFieldElement()
        {
            // The null check makes repeat calls do nothing: the first instance is kept and is not
            // registered a second time.
            if (_nbxComplianceInvestPercentageAmendmentField == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the box starts with no
                // help text or tooltip.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vtHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox objComplianceInvestPercentageAmendment;
                // ValueNode and IsVisible are delegates read when needed, but IsEnabled is
                // computed once here. Because the conditional operator binds looser than &&,
                // visibility is ComplianceInvestPercentageCheck's value only when
                // ComplianceInvestment is set and true and the check has a value; otherwise it is
                // false. Enabled needs ComplianceInvestment true, FinancialSettingsEditable true
                // and AdvancedContractManagementExpired set. It is then the negation of expired:
                // investment true, editable true and expired false gives enabled, while expired
                // with no value gives false. The casts throw InvalidCastException if
                // CurrentAmendment holds another model type.
                _nbxComplianceInvestPercentageAmendmentField = objComplianceInvestPercentageAmendment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceInvestPercentageAmendmentField")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage,
                    IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => { return ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestment.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestment != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestment.Value.Value && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentageCheck.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentageCheck.Value.Value : false; })),
                    IsEnabled = ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestment.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestment != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestment.Value.Value && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdComplianceInvestPercentageAmendmentFieldCell,
                    HelpText = vtHelpText,
                    Title = vtHelpText,
                    CssClass = "WidthPixel150 AlignTextRight",
                    Id = "nbxComplianceInvestPercentageAmendmentField",
                    Name = "nbxComplianceInvestPercentageAmendmentField",
                };
                // The Percentage mask sets how the number is formatted in the box.
                _nbxComplianceInvestPercentageAmendmentField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percentage;
                // Value points at the same model node as ValueNode, so reads and writes go through
                // one wrapper.
                _nbxComplianceInvestPercentageAmendmentField.Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper)((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage;
                // The minimum is copied only when the node and its MinValue both exist and hold a
                // value; otherwise the box keeps its own default minimum.
                if (((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.MinValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.MinValue.HasValue)
                {
                    _nbxComplianceInvestPercentageAmendmentField.MinValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.MinValue;
                }

                // The maximum comes from the model when the model supplies one.
                if (((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.MaxValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.MaxValue.HasValue)
                {
                    _nbxComplianceInvestPercentageAmendmentField.MaxValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.MaxValue;
                }
                else
                {
                    // If the model gives no maximum, the cap falls back to 100. A model MaxValue
                    // of 50 caps entry at 50, but with none set the limit is 100.
                    _nbxComplianceInvestPercentageAmendmentField.MaxValue = (Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper((((decimal)(100)))));
                }

                // The box uses two decimal places.
                _nbxComplianceInvestPercentageAmendmentField.DecimalDigits = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<short>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper((((short)(2)))));
                // Negative values are switched off.
                _nbxComplianceInvestPercentageAmendmentField.AllowNegativeValues = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false));
                // The decimal count is fixed at the two digits set above rather than left free.
                _nbxComplianceInvestPercentageAmendmentField.FixedDecimalDigits = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true));
                // This condition checks HasValue on CurrentAmendment and FinancialSettings before
                // going on. The node must also be enabled, so a disabled or absent percentage node
                // gets no NodeId.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.IsEnabled)
                {
                    // The identifier wraps the model node itself, tying the model value to this
                    // view element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tgtIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage);
                    // The identifier's name matches the box's Id and Name, so the model node
                    // resolves to this element.
                    tgtIdentifier.Name = "nbxComplianceInvestPercentageAmendmentField";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).FinancialSettings.Value.ComplianceInvestPercentage.NodeId = tgtIdentifier;
                }

                // The element is registered under a key without the nbx prefix, so lookups must
                // use this exact key.
                AddViewElementInstance("ComplianceInvestPercentageAmendmentField", _nbxComplianceInvestPercentageAmendmentField);
            }
        }

        /// <summary>
        /// 00.- Initialize: Label Cell: Compliance Invest Start Date Amendment.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestStartDateAmendmentLabelCell;

        /// <summary>
        ///  0.- Initialize: Lbl: Compliance Invest Start Date Amendment (Lbl: Compliance Invest Start Date Amendment).
        ///  </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceInvestStartDateAmendmentLabel;

        /// <summary>
        ///  00.- Initialize: Label Cell: Compliance Invest Start Date Amendment.
        ///  </summary>
        public virtual void InitializeComplianceInvestStartDateAmendmentLabelCellElement()
        {
            // The same null guard applies here: the cell and its child label are built and
            // registered at most once per instance.
            if (_tdComplianceInvestStartDateAmendmentLabelCell == null)
            {
                // The cast to string picks the constructor overload that takes a string while
                // passing null.
                _tdComplianceInvestStartDateAmendmentLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)null))
                {
                    // The cell's parent is the row field, which is read now and not later.
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    ParentElement = _trComplianceInvestPercentageAmendmentRow,
                    CssClass = "NoWrapText",
                    Id = "tdComplianceInvestStartDateAmendmentLabelCell",
                };
                // A fresh collection is assigned before adding, so this cell starts with no
                // children.
                _tdComplianceInvestStartDateAmendmentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer runs before the Add on the next line so that the label
                // field is assigned when it is added. Reversing the two lines would add whatever
                // the field held before, possibly null.
                InitializeComplianceInvestStartDateAmendmentLabelElement();
                // The label is the cell's only child.
                _tdComplianceInvestStartDateAmendmentLabelCell.ChildElements.Add(_lblComplianceInvestStartDateAmendmentLabel);
                // The cell is registered under its own key, separate from the label it contains.
                AddViewElementInstance("ComplianceInvestStartDateAmendmentLabelCell", _tdComplianceInvestStartDateAmendmentLabelCell);
            }
        }
    }
}
