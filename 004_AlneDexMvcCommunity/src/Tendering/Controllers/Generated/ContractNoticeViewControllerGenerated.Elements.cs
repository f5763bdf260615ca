/*
 * Builds part of the contract notice view's element tree lazily: table rows, their cells, labels
 * and read-only date boxes for the scheduling detail table. Each Initialize method creates its
 * element only while the backing field is null, sets the parent from another field, and for
 * containers creates the child collection, calls the child's initializer and adds the child field.
 * Each row stores itself in its field before initializing its cells, so the cells see their parent
 * when they read it. Each date box binds to a date node on the current notice and, when that node
 * is present and enabled, attaches an identifier linking it back to its label's sentence code.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<Models.ContractNoticeViewModel>
    {
        #region Elements

        /// <summary>
        /// Creates the disabled date box for the accreditation report objection deadline and links
        /// it to its label and model node.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportBoxElement()
        {
            // The null check makes repeated calls harmless: the element is built once and later
            // calls leave the existing instance and its settings untouched.
            if (_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox == null)
            {
                // One empty wrapper serves as both help text and title, so the box shows no
                // tooltip text of its own.
                var hpvwdtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox = new StringValueWrapper("");
                var o = this;
                // The string passed to the constructor is the sentence code for this box,
                // following the view's "Community.Tendering.ContractNoticeView.<id>" pattern.
                var elem = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox")
                {
                    Controller = this,
                    Id = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox",
                    Name = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox",
                    ValueNode = () => Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport,
                    IsEnabled = false,
                    ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2,
                    HelpText = hpvwdtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox,
                    Title = hpvwdtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox,
                    Value = Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport,
                };
                // The field is assigned before the following lines, which read the box back
                // through the field rather than through the local.
                o._dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox = elem;
                // AssociatedLabel takes whatever the label field holds at this moment, so the
                // label should be initialized first or this stays null.
                _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox.AssociatedLabel = _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel;
                // The working-hours check runs once here and its result is frozen in a
                // BooleanValueWrapper; the key is the model path with dots replaced by
                // underscores.
                _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox, "Model_CurrentNotice_DeadlineToSubmitObjectionsToTheAccreditationReport"));
                // An identifier is attached only when the notice exists, the deadline node is not
                // null and the node is enabled; otherwise the node keeps whatever NodeId it had.
                if (Model.CurrentNotice.HasValue && !ReferenceEquals(Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport, null) && Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.IsEnabled)
                {
                    // The "_txt" name, readable label and the label's sentence code tie the model
                    // node back to the rendered input and its caption.
                    var valueNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport);
                    valueNodeId.Name = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox_txt";
                    valueNodeId.Label = new StringValueWrapper("Deadline To Submit Objections To The Accreditation Report");
                    valueNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel");
                    Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.NodeId = valueNodeId;
                }
            }
        }

        /// <summary>
        /// The third cell of the row carries the "Validation" CSS class and has no children,
        /// leaving a slot beside the field.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell3Element()
        {
            if (_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3 == null)
            {
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRow,
                };
            }
        }

        /// <summary>
        /// Builds the eligibility date row and its three cells: label, field and validation.
        /// </summary>
        public virtual void InitializeEligibilityDateRowElement()
        {
            if (_trEligibilityDateRow == null)
            {
                var o = this;
                // IsVisible is a delegate, so it is evaluated whenever read; the row is hidden
                // while EligibilityDate has no value and reappears once it gets one.
                var elem = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trEligibilityDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.EligibilityDate.HasValue),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                // Storing the row in its field before building the cells lets each cell use it as
                // ParentElement.
                o._trEligibilityDateRow = elem;
                _trEligibilityDateRow.Cells = new MVCViewTableCellCollection();
                // The label cell is built before the field cell so that the date box finds an
                // existing label when it sets AssociatedLabel.
                InitializeEligibilityDateRowCell1Element();
                _trEligibilityDateRow.Cells.Add(_trEligibilityDateRowTdCell1);
                InitializeEligibilityDateRowCell2Element();
                _trEligibilityDateRow.Cells.Add(_trEligibilityDateRowTdCell2);
                InitializeEligibilityDateRowCell3Element();
                _trEligibilityDateRow.Cells.Add(_trEligibilityDateRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the "Label" cell of the eligibility date row and puts the label into it.
        /// </summary>
        public virtual void InitializeEligibilityDateRowCell1Element()
        {
            if (_trEligibilityDateRowTdCell1 == null)
            {
                _trEligibilityDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trEligibilityDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trEligibilityDateRow,
                };
                // The child collection must exist before the label is added; the label's own
                // initializer reads this cell's field as its parent.
                _trEligibilityDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEligibilityDateLabelElement();
                _trEligibilityDateRowTdCell1.ChildElements.Add(_lblEligibilityDateLabel);
            }
        }

        /// <summary>
        /// Creates the caption "Eligibility Date" and points it at the date box by id through
        /// AssociatedElementId.
        /// </summary>
        public virtual void InitializeEligibilityDateLabelElement()
        {
            if (_lblEligibilityDateLabel == null)
            {
                var hpvwlblEligibilityDateLabel = new StringValueWrapper("Eligibility Date");
                _lblEligibilityDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblEligibilityDateLabel")
                {
                    Controller = this,
                    Id = "lblEligibilityDateLabel",
                    ParentElement = _trEligibilityDateRowTdCell1,
                    HelpText = hpvwlblEligibilityDateLabel,
                    Title = hpvwlblEligibilityDateLabel,
                    Text = hpvwlblEligibilityDateLabel,
                    AssociatedElementId = "dtmbEligibilityDateBox",
                };
                // The block runs only if Text reads back as a StringFormatValueWrapper, meaning
                // the caption has placeholder values to pass to the page.
                if (_lblEligibilityDateLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceArr = new List<object>();
                    foreach (var item in (_lblEligibilityDateLabel.Text as StringFormatValueWrapper).Values)
                    {
                        // Each value becomes an entry with an empty custombox and its value, or an
                        // empty string when it has none; values "A" and an unset one give two
                        // entries with val "A" and val "".
                        sentenceArr.Add(new { custombox = string.Empty, val = item.HasValue ? item.Value : string.Empty });
                    }
                    // The entries are serialized into the data-sentencevalues attribute so the
                    // page can fill the caption's placeholders.
                    _lblEligibilityDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArr);
                }
            }
        }

        /// <summary>
        /// Creates the "Field" cell of the eligibility date row and puts the date box into it.
        /// </summary>
        public virtual void InitializeEligibilityDateRowCell2Element()
        {
            if (_trEligibilityDateRowTdCell2 == null)
            {
                _trEligibilityDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trEligibilityDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trEligibilityDateRow,
                };
                _trEligibilityDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEligibilityDateBoxElement();
                _trEligibilityDateRowTdCell2.ChildElements.Add(_dtmbEligibilityDateBox);
            }
        }

        /// <summary>
        /// Creates the disabled eligibility date box, mirroring the accreditation deadline box with
        /// the EligibilityDate node.
        /// </summary>
        public virtual void InitializeEligibilityDateBoxElement()
        {
            if (_dtmbEligibilityDateBox == null)
            {
                var hpvwdtmbEligibilityDateBox = new StringValueWrapper("");
                var o = this;
                var elem = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbEligibilityDateBox")
                {
                    Controller = this,
                    Id = "dtmbEligibilityDateBox",
                    Name = "dtmbEligibilityDateBox",
                    ValueNode = () => Model.CurrentNotice.Value.EligibilityDate,
                    IsEnabled = false,
                    ParentElement = _trEligibilityDateRowTdCell2,
                    HelpText = hpvwdtmbEligibilityDateBox,
                    Title = hpvwdtmbEligibilityDateBox,
                    Value = Model.CurrentNotice.Value.EligibilityDate,
                };
                o._dtmbEligibilityDateBox = elem;
                // Relies on the label cell having been built first by the row initializer, so the
                // label field is already set.
                _dtmbEligibilityDateBox.AssociatedLabel = _lblEligibilityDateLabel;
                _dtmbEligibilityDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbEligibilityDateBox, "Model_CurrentNotice_EligibilityDate"));
                // Same guard as for the accreditation deadline: only an existing, enabled
                // EligibilityDate node gets an identifier.
                if (Model.CurrentNotice.HasValue && !ReferenceEquals(Model.CurrentNotice.Value.EligibilityDate, null) && Model.CurrentNotice.Value.EligibilityDate.IsEnabled)
                {
                    var valueNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.EligibilityDate);
                    valueNodeId.Name = "dtmbEligibilityDateBox_txt";
                    valueNodeId.Label = new StringValueWrapper("Eligibility Date");
                    valueNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblEligibilityDateLabel");
                    Model.CurrentNotice.Value.EligibilityDate.NodeId = valueNodeId;
                }
            }
        }

        /// <summary>
        /// The validation cell of the eligibility date row, with no children.
        /// </summary>
        public virtual void InitializeEligibilityDateRowCell3Element()
        {
            if (_trEligibilityDateRowTdCell3 == null)
            {
                _trEligibilityDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trEligibilityDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trEligibilityDateRow,
                };
            }
        }

        /// <summary>
        /// Builds the row for the deadline to evaluate interested suppliers, with the same
        /// three-cell layout as the eligibility date row.
        /// </summary>
        public virtual void InitializeDeadlineToEvaluateInterestedSuppliersRowElement()
        {
            if (_trDeadlineToEvaluateInterestedSuppliersRow == null)
            {
                var o = this;
                var elem = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trDeadlineToEvaluateInterestedSuppliersRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.DeadlineToEvaluateInterestedSuppliers.HasValue),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                o._trDeadlineToEvaluateInterestedSuppliersRow = elem;
                _trDeadlineToEvaluateInterestedSuppliersRow.Cells = new MVCViewTableCellCollection();
                // Cells are built and added in order label, field, validation, which sets their
                // order in the rendered row.
                InitializeDeadlineToEvaluateInterestedSuppliersRowCell1Element();
                _trDeadlineToEvaluateInterestedSuppliersRow.Cells.Add(_trDeadlineToEvaluateInterestedSuppliersRowTdCell1);
                InitializeDeadlineToEvaluateInterestedSuppliersRowCell2Element();
                _trDeadlineToEvaluateInterestedSuppliersRow.Cells.Add(_trDeadlineToEvaluateInterestedSuppliersRowTdCell2);
                InitializeDeadlineToEvaluateInterestedSuppliersRowCell3Element();
                _trDeadlineToEvaluateInterestedSuppliersRow.Cells.Add(_trDeadlineToEvaluateInterestedSuppliersRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the "Label" cell of the suppliers deadline row and fills it with that row's
        /// label.
        /// </summary>
        public virtual void InitializeDeadlineToEvaluateInterestedSuppliersRowCell1Element()
        {
            if (_trDeadlineToEvaluateInterestedSuppliersRowTdCell1 == null)
            {
                _trDeadlineToEvaluateInterestedSuppliersRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDeadlineToEvaluateInterestedSuppliersRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trDeadlineToEvaluateInterestedSuppliersRow,
                };
                // The collection is created before the label initializer runs so the label can be
                // added straight after it is built.
                _trDeadlineToEvaluateInterestedSuppliersRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDeadlineToEvaluateInterestedSuppliersLabelElement();
                _trDeadlineToEvaluateInterestedSuppliersRowTdCell1.ChildElements.Add(_lblDeadlineToEvaluateInterestedSuppliersLabel);
            }
        }

        #endregion
    }
}
