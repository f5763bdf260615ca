/*
 * Builds, on demand, part of a contract notice form's view element tree: the cell and read-only
 * numeric box for the advance payments percentage, that row's validation cell, and the row and
 * label cell for the advance-pay independent property. Each Initialize method creates its element
 * only while the backing field is null, so a second call keeps the first instance. A container
 * method assigns its own field before calling the child initializers, so the children read a
 * non-null parent field. It then adds each child to its collection.
 */
#region auto-generated
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    #endregion

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Backing fields for the lazily built elements. Null means the element has not been built
        /// yet, and the Initialize methods test exactly this.
        /// </summary>
        protected MvcViewNumericBox _nbxAdvancePaymentsPercentageField;
        protected MVCViewTableRow _trAdvancePayIndependentPropertyRow;
        protected MVCViewTableCell _tdAdvancePayIndependentPropertyLabelCell;
        protected MVCViewLabel _lblAdvancePayIndependentPropertyLabel;
        protected MVCViewTableCell _tdAdvancePayIndependentPropertyFieldCell;
        protected MVCViewTableCell _trAdvancePayIndependentPropertyRowTdCell3;

        public virtual void InitializeAdvancePaymentsPercentageFieldCellElement()
        {
            if (_tdAdvancePaymentsPercentageFieldCell == null)
            {

                // The parent row is read from its field at this moment, so the link is only set if
                // the row has already been assigned.
                _tdAdvancePaymentsPercentageFieldCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdAdvancePaymentsPercentageFieldCell",
                        CssClass = "Field",
                        ParentElement = _trAdvancePaymentsPercentageRow,
                        ColumnSpan = (new IntValueWrapper(4)), 
                   };

                // The collection must exist before the child is added below.
                _tdAdvancePaymentsPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after the cell field is assigned, so the numeric box takes this cell as its
                // ParentElement.
                this.InitializeAdvancePaymentsPercentageFieldElement();
                _tdAdvancePaymentsPercentageFieldCell.ChildElements.Add(_nbxAdvancePaymentsPercentageField);
                _tdAdvancePaymentsPercentageFieldCell.ColumnSpan = (new IntValueWrapper(4));
            }
        }

        public virtual void InitializeAdvancePaymentsPercentageFieldElement()
        {
            if (_nbxAdvancePaymentsPercentageField == null)
            {
                // One wrapper instance is shared by HelpText and Title.
                var emptyString = new StringValueWrapper("");

                // ValueNode is a lambda, so it reads the model each time it is invoked. Value, set
                // further down, stores the node reached at build time.
                _nbxAdvancePaymentsPercentageField = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxAdvancePaymentsPercentageField")
                    {
                        Controller = this,
                        Id = "nbxAdvancePaymentsPercentageField",
                        Name = "nbxAdvancePaymentsPercentageField",
                        ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage,
                        CssClass = "WidthPixel150 AlignTextRight",
                        IsEnabled = false,
                        ParentElement = _tdAdvancePaymentsPercentageFieldCell,
                        HelpText = emptyString,
                        Title = emptyString,
                    };

                _nbxAdvancePaymentsPercentageField.AssociatedLabel = _lblAdvancePaymentsPercentageLabel;
                // The DecimalPercentage mask sets how the number is formatted and entered in the
                // box.
                _nbxAdvancePaymentsPercentageField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalPercentage;
                _nbxAdvancePaymentsPercentageField.Value = base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
                // The model node's own MinValue is used only when the node exists and its MinValue
                // holds a value. Otherwise the floor is 0; for example, a node with no MinValue
                // gives a minimum of 0, and one holding 5 gives 5.
                if (base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue.HasValue)
                {
                    _nbxAdvancePaymentsPercentageField.MinValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue;
                }
                else
                {
                    _nbxAdvancePaymentsPercentageField.MinValue = ((new DecimalValueWrapper(0)));
                }
                // Same rule for the upper bound, with a default of 50. A node with neither bound
                // set gives a 0 to 50 range.
                if (base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue.HasValue)
                {
                    _nbxAdvancePaymentsPercentageField.MaxValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue;
                }
                else
                {
                    _nbxAdvancePaymentsPercentageField.MaxValue = ((new DecimalValueWrapper(50)));
                }
                _nbxAdvancePaymentsPercentageField.AllowNegativeValues = ((new BooleanValueWrapper(false)));
                // The identifier is attached only when the notice and financial settings both have
                // values and the node is present and enabled. A disabled or missing node keeps
                // whatever NodeId it had.
                if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage, null) && base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.IsEnabled)
                {
                    // The identifier wraps the node and carries the field name, a display label
                    // and the label's sentence code. It is then stored on the node's NodeId.
                    var currentNotice = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage);
                    currentNotice.Name = "nbxAdvancePaymentsPercentageField";
                    currentNotice.Label = new StringValueWrapper("% of advance over the total contract value");

                    currentNotice.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblAdvancePaymentsPercentageLabel");
                    base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePaymentsPercentage.NodeId = currentNotice;
                }

            }
        }

        public virtual void InitializeAdvancePaymentsPercentageRowCell3Element()
        {
            // The validation cell is created empty; nothing in this method adds child elements to
            // it.
            if (_trAdvancePaymentsPercentageRowTdCell3 == null)
            {

                _trAdvancePaymentsPercentageRowTdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trAdvancePaymentsPercentageRow_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trAdvancePaymentsPercentageRow,
                   };
            }
        }

        public virtual void InitializeAdvancePayIndependentPropertyRowElement()
        {
            if (_trAdvancePayIndependentPropertyRow == null)
            {

                // IsVisible is a delegate, so visibility is evaluated from the model when it is
                // read rather than fixed at build time. The row shows only when AdvancePayments
                // has a value and that inner value is true; a value of false or none hides it.
                _trAdvancePayIndependentPropertyRow = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "trAdvancePayIndependentPropertyRow",
                        IsVisible = (new DelegateValueWrapper<bool?>(() => { return base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value; })),
                        ParentElement = _tblFinancialSettingsTable,
                   };

                // The cells are added in the order label, field, validation, and that order is
                // kept in the collection.
                _trAdvancePayIndependentPropertyRow.Cells = new MVCViewTableCellCollection();

                // Each child initializer runs after the row field is set, so every cell takes this
                // row as its parent. Each cell is added right after it is built.
                this.InitializeAdvancePayIndependentPropertyLabelCellElement();
                _trAdvancePayIndependentPropertyRow.Cells.Add(_tdAdvancePayIndependentPropertyLabelCell);
                this.InitializeAdvancePayIndependentPropertyFieldCellElement();
                _trAdvancePayIndependentPropertyRow.Cells.Add(_tdAdvancePayIndependentPropertyFieldCell);
                this.InitializeAdvancePayIndependentPropertyRowCell3Element();
                _trAdvancePayIndependentPropertyRow.Cells.Add(_trAdvancePayIndependentPropertyRowTdCell3);
            }
        }

        public virtual void InitializeAdvancePayIndependentPropertyLabelCellElement()
        {
            if (_tdAdvancePayIndependentPropertyLabelCell == null)
            {

                // The label cell links to the row through the field, which is only assigned if the
                // row initializer ran first.
                _tdAdvancePayIndependentPropertyLabelCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdAdvancePayIndependentPropertyLabelCell",
                        CssClass = "Label",
                        ParentElement = _trAdvancePayIndependentPropertyRow,
                   };

                _tdAdvancePayIndependentPropertyLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label element is built after the cell field is set, then added as the cell's
                // only child here.
                this.InitializeAdvancePayIndependentPropertyLabelElement();
                _tdAdvancePayIndependentPropertyLabelCell.ChildElements.Add(_lblAdvancePayIndependentPropertyLabel);
            }
        }
    }
}
#endregion
