/*
 * Builds part of the contract detail view's element tree on demand: a "-" placeholder span for a
 * missing environment obligation end date, a validation cell, and two table rows (obligation
 * reason and environmental sustainability), each with its cells and child elements. Every
 * initializer first checks its backing field for null, so it builds its element only once and
 * later calls do nothing. A row initializer assigns its row field first, then calls each cell
 * initializer in order and adds the cell. Cells link their child elements the same way. Visibility
 * delegates read this.Model.ContractDetail each time they are evaluated, not when the element is
 * built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region View controls fields

        #endregion
        #region Sub-Controllers

        #endregion
        #region Initialize View Control Element methods

        #region EnvironmentObligationDateNullValue Element INITIALIZER

        /// <summary>
        /// Creates the span that shows "-" when the environment obligation has no end date, and
        /// attaches it to the third-column cell of the date row held in
        /// _trEnvironmentObligationDateRowTdCell2.
        /// </summary>
        public virtual void InitializeEnvironmentObligationDateNullValueElement()
        {
            #region Normal Element generation

            // The null check makes the initializer idempotent: a second call keeps the span built
            // by the first call and does not re-read the model.
            if (this._spnEnvironmentObligationDateNullValue == null)
            {
                // One wrapper instance serves as the help text, title and text, so all three show
                // the same "-".
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementTextValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");

               
                // The resource key is built from three parts, here
                // "Community.Tendering.ContractDetailView.spnEnvironmentObligationDateNullValue".
                // ParentElement takes whatever the cell field holds at this moment, so that cell
                // must be built first for the span to have a parent.
                this._spnEnvironmentObligationDateNullValue = new MVCViewSpan(string.Format("{0}.{1}.{2}", "Community", "Tendering", "ContractDetailView.spnEnvironmentObligationDateNullValue"))
                {
                    Controller = this,
                    Id = "spnEnvironmentObligationDateNullValue",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.ContractDetail.Value.EnvironmentObligationEndDate.Value.HasValue),
                    ParentElement = this._trEnvironmentObligationDateRowTdCell2,
                    HelpText = elementTextValue,
                    Title = elementTextValue,
                    Text = elementTextValue,
                };
                // Sentence values are emitted only when the text is a format wrapper that carries
                // substitution values; for any other wrapper type the attribute is not set.
                if (this._spnEnvironmentObligationDateNullValue.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one anonymous entry per format value, to be serialized as a list.
                    var sentenceValues = new List<dynamic>();
                    var castSentenceValue = this._spnEnvironmentObligationDateNullValue.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in castSentenceValue.Values)
                    {
                        // A value slot with no value becomes an empty string rather than being
                        // skipped. For example, values ("x", none) give two entries with values
                        // "x" and "", both with an empty setId.
                        sentenceValues.Add(new { setId = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list goes into the data-sentencevalues HTML attribute, where the
                    // rendered page can read it.
                    this._spnEnvironmentObligationDateNullValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }

            #endregion
        }

        #endregion

        #region EnvironmentObligationDateRowCell3 Element INITIALIZER

        /// <summary>
        /// Creates the empty third cell of the obligation date row, styled "Validation". It has no
        /// child elements, so it renders as an empty cell.
        /// </summary>
        public virtual void InitializeEnvironmentObligationDateRowCell3Element()
        {
            #region Normal Element generation

            if (this._trEnvironmentObligationDateRowTdCell3 == null)
            {
                // A null text is passed on purpose: the cell shows no text of its own.
                string elementTextValue = null;

                // ParentElement reads _trEnvironmentObligationDateRow at construction time, so
                // that row should already be assigned for the link to be set.
                _trEnvironmentObligationDateRowTdCell3 = new MVCViewTableCell(elementTextValue)
                {
                    Controller = this,
                    Id = "trEnvironmentObligationDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trEnvironmentObligationDateRow
                };
            }

            #endregion
        }

        #endregion

        #region EnvironmentObligationReasonRow Element INITIALIZER

        /// <summary>
        /// Builds the row that shows the environment obligation reason, with a label cell, a
        /// read-only text area cell and a validation cell, and attaches it to
        /// _tblContractOptionsTable.
        /// </summary>
        public virtual void InitializeEnvironmentObligationReasonRowElement()
        {
            #region Normal Element generation

            if (this._trEnvironmentObligationReasonRow == null)
            {
                // The visibility check short-circuits left to right, so .Value.Value is read only
                // after the node and HasValue pass. The row shows only when the obligation flag is
                // true and a reason value exists. A null or false flag hides it.
                this._trEnvironmentObligationReasonRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trEnvironmentObligationReasonRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => null != this.Model.ContractDetail.Value.EnvironmentObligation && this.Model.ContractDetail.Value.EnvironmentObligation.Value.HasValue && this.Model.ContractDetail.Value.EnvironmentObligation.Value.Value && null != this.Model.ContractDetail.Value.EnvironmentObligationReason.Value),
                    ParentElement = this._tblContractOptionsTable
                };

                // The cell collection must exist before the cell initializers run, because each
                // cell is added to it right after it is built.
                this._trEnvironmentObligationReasonRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell initializer gets a
                // non-null ParentElement.
                InitializeEnvironmentObligationReasonRowCell1Element();
                // Adds the field after initialization. If the cell already existed, the existing
                // instance is added.
                this._trEnvironmentObligationReasonRow.Cells.Add(_trEnvironmentObligationReasonRowTdCell1);
                InitializeEnvironmentObligationReasonRowCell2Element();
                this._trEnvironmentObligationReasonRow.Cells.Add(_trEnvironmentObligationReasonRowTdCell2);
                // The cells are added in label, field, validation order, and that order sets their
                // column positions in the row.
                InitializeEnvironmentObligationReasonRowValidationElement();
                this._trEnvironmentObligationReasonRow.Cells.Add(_trEnvironmentObligationReasonRowTdValidation);
            }

            #endregion
        }


        #region EnvironmentObligationReasonRowCell1 Element INITIALIZER

        /// <summary>
        /// Builds the label cell of the reason row and puts the "Reason" span in it as its only
        /// child.
        /// </summary>
        public virtual void InitializeEnvironmentObligationReasonRowCell1Element()
        {
            #region Normal Element generation

            if (this._trEnvironmentObligationReasonRowTdCell1 == null)
            {
                string elementTextValue = null;

                _trEnvironmentObligationReasonRowTdCell1 = new MVCViewTableCell(elementTextValue)
                {
                    Controller = this,
                    Id = "trEnvironmentObligationReasonRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trEnvironmentObligationReasonRow
                };

                // The child collection is created before the label initializer runs so the span
                // can be added right after it is built.
                _trEnvironmentObligationReasonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEnvironmentObligationReasonLabelElement();
                _trEnvironmentObligationReasonRowTdCell1.ChildElements.Add(_spnEnvironmentObligationReasonLabel);
            }

            #endregion
        }

        #region EnvironmentObligationReasonLabel Element INITIALIZER

        /// <summary>
        /// Creates the "Reason" label span inside the reason row's label cell. Its text, title and
        /// help text all come from one wrapper.
        /// </summary>
        public virtual void InitializeEnvironmentObligationReasonLabelElement()
        {
            #region Normal Element generation

            if (this._spnEnvironmentObligationReasonLabel == null)
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementTextValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reason");

               
                // The resource key resolves to
                // "Community.Tendering.ContractDetailView.spnEnvironmentObligationReasonLabel".
                this._spnEnvironmentObligationReasonLabel = new MVCViewSpan(string.Format("{0}.{1}.{2}", "Community", "Tendering", "ContractDetailView.spnEnvironmentObligationReasonLabel"))
                {
                    Controller = this,
                    Id = "spnEnvironmentObligationReasonLabel",
                    ParentElement = this._trEnvironmentObligationReasonRowTdCell1,
                    HelpText = elementTextValue,
                    Title = elementTextValue,
                    Text = elementTextValue,
                };
                // The same sentence-value step as the other spans: it runs only for a format
                // wrapper, and empty slots become "".
                if (this._spnEnvironmentObligationReasonLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<dynamic>();
                    var castSentenceValue = this._spnEnvironmentObligationReasonLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in castSentenceValue.Values)
                    {
                        sentenceValues.Add(new { setId = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnEnvironmentObligationReasonLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }

            #endregion
        }

        #endregion

        #endregion

        #region EnvironmentObligationReasonRowCell2 Element INITIALIZER

        /// <summary>
        /// Builds the field cell of the reason row, styled "Field", and puts the reason text area
        /// in it.
        /// </summary>
        public virtual void InitializeEnvironmentObligationReasonRowCell2Element()
        {
            #region Normal Element generation

            if (this._trEnvironmentObligationReasonRowTdCell2 == null)
            {
                string elementTextValue = null;

                _trEnvironmentObligationReasonRowTdCell2 = new MVCViewTableCell(elementTextValue)
                {
                    Controller = this,
                    Id = "trEnvironmentObligationReasonRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trEnvironmentObligationReasonRow
                };

                _trEnvironmentObligationReasonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text area initializer reads this._trEnvironmentObligationReasonRowTdCell2 as
                // its parent. That field is assigned just above, so the call has to come after it.
                InitializeEnvironmentObligationReasonElement();
                _trEnvironmentObligationReasonRowTdCell2.ChildElements.Add(_txaEnvironmentObligationReason);
            }

            #endregion
        }

        #region EnvironmentObligationReason Element INITIALIZER

        /// <summary>
        /// Creates a disabled text area bound to the contract's EnvironmentObligationReason node,
        /// limited to 500 characters, with empty help and title text.
        /// </summary>
        public virtual void InitializeEnvironmentObligationReasonElement()
        {
            #region Normal Element generation

            if (this._txaEnvironmentObligationReason == null)
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementTextValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");


                // ValueNode is a delegate that resolves the node each time it runs, while Value is
                // read once here. If the model's node is replaced later, only ValueNode follows
                // it. Building the element reads Model.ContractDetail.Value, so the model must be
                // loaded before this call.
                this._txaEnvironmentObligationReason = new MVCViewTextArea(string.Format("{0}.{1}.{2}", "Community", "Tendering", "ContractDetailView.txaEnvironmentObligationReason"))
                {
                    Controller = this,
                    Id = "txaEnvironmentObligationReason",
                    Name = "txaEnvironmentObligationReason",
                    ValueNode = () => this.Model.ContractDetail.Value.EnvironmentObligationReason,
                    IsEnabled = false,
                    ParentElement = this._trEnvironmentObligationReasonRowTdCell2,
                    HelpText = elementTextValue,
                    Title = elementTextValue,
                    Value = this.Model.ContractDetail.Value.EnvironmentObligationReason,
                    MaxLength = 500
                };

                // A node identifier is attached only when the contract detail has a value, the
                // reason node exists, and the node itself is enabled. Otherwise NodeId is left as
                // it was.
                if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.EnvironmentObligationReason != null && this.Model.ContractDetail.Value.EnvironmentObligationReason.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the text area. This
                    // links the node to the element name "txaEnvironmentObligationReason".
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.EnvironmentObligationReason);
                    identifier.Name = "txaEnvironmentObligationReason";
                    this.Model.ContractDetail.Value.EnvironmentObligationReason.NodeId = identifier;
                }
            }

            #endregion
        }


        #endregion
        #region EnvironmentObligationReasonRowValidation Element INITIALIZER

        /// <summary>
        /// Creates the empty "Validation" cell that closes the reason row. Like the other cells, it
        /// passes null text.
        /// </summary>
        public virtual void InitializeEnvironmentObligationReasonRowValidationElement()
        {
            #region Normal Element generation

            if (this._trEnvironmentObligationReasonRowTdValidation == null)
            {
                string elementTextValue = null;

                _trEnvironmentObligationReasonRowTdValidation = new MVCViewTableCell(elementTextValue)
                {
                    Controller = this,
                    Id = "trEnvironmentObligationReasonRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._trEnvironmentObligationReasonRow
                };
            }

            #endregion
        }

        #endregion

        #endregion

        #endregion

        #region EnvironmentalSustainabilityRow Element INITIALIZER

        /// <summary>
        /// Builds the row for the environmental sustainability flag with label, field and third
        /// cells, under _tblContractOptionsTable.
        /// </summary>
        public virtual void InitializeEnvironmentalSustainabilityRowElement()
        {
            #region Normal Element generation

            if (this._trEnvironmentalSustainabilityRow == null)
            {
                // Visible only when the obligation flag is true and the
                // EnvironmentalSustainability node exists and holds a value. A sustainability
                // value of false still shows the row, because only HasValue is tested.
                this._trEnvironmentalSustainabilityRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trEnvironmentalSustainabilityRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => null != this.Model.ContractDetail.Value.EnvironmentObligation && this.Model.ContractDetail.Value.EnvironmentObligation.Value.HasValue && this.Model.ContractDetail.Value.EnvironmentObligation.Value.Value && null != this.Model.ContractDetail.Value.EnvironmentalSustainability && this.Model.ContractDetail.Value.EnvironmentalSustainability.Value.HasValue),
                    ParentElement = this._tblContractOptionsTable
                };

                // As in the reason row, the collection is created before the cell initializers,
                // and the row field is set before they run so their ParentElement is non-null.
                this._trEnvironmentalSustainabilityRow.Cells = new MVCViewTableCellCollection();
                InitializeEnvironmentalSustainabilityRowCell1Element();
                this._trEnvironmentalSustainabilityRow.Cells.Add(_trEnvironmentalSustainabilityRowTdCell1);
                InitializeEnvironmentalSustainabilityRowCell2Element();
                this._trEnvironmentalSustainabilityRow.Cells.Add(_trEnvironmentalSustainabilityRowTdCell2);
                // The third cell's initializer is called and added like the others. It must assign
                // _trEnvironmentalSustainabilityRowTdCell3 before the Add, or that slot gets its
                // current value.
                InitializeEnvironmentalSustainabilityRowCell3Element();
                this._trEnvironmentalSustainabilityRow.Cells.Add(_trEnvironmentalSustainabilityRowTdCell3);
            }

            #endregion
        }


        #region EnvironmentalSustainabilityRowCell1 Element INITIALIZER

        /// <summary>
        /// Builds the label cell of the sustainability row and puts the label element in it as its
        /// only child.
        /// </summary>
        public virtual void InitializeEnvironmentalSustainabilityRowCell1Element()
        {
            #region Normal Element generation

            if (this._trEnvironmentalSustainabilityRowTdCell1 == null)
            {
                string elementTextValue = null;

                _trEnvironmentalSustainabilityRowTdCell1 = new MVCViewTableCell(elementTextValue)
                {
                    Controller = this,
                    Id = "trEnvironmentalSustainabilityRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trEnvironmentalSustainabilityRow
                };

                // The collection is created first so the label can be added once its initializer
                // returns.
                _trEnvironmentalSustainabilityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEnvironmentalSustainabilityLabelElement();
                _trEnvironmentalSustainabilityRowTdCell1.ChildElements.Add(_lblEnvironmentalSustainabilityLabel);
            }

            #endregion
        }

        #region EnvironmentalSustainabilityLabel Element INITIALIZER

        /// <summary>
        /// Creates the label element for the sustainability row. Unlike the reason row, it builds
        /// an MVCViewLabel rather than a span.
        /// </summary>
        public virtual void InitializeEnvironmentalSustainabilityLabelElement()
        {
            #region Normal Element generation

            if (this._lblEnvironmentalSustainabilityLabel == null)
            {
                // The text is used as given for the help text, title and visible text.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementTextValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Includes environmental sustainability criterio");

               
                // The resource key resolves to
                // "Community.Tendering.ContractDetailView.lblEnvironmentalSustainabilityLabel".
                this._lblEnvironmentalSustainabilityLabel = new MVCViewLabel(string.Format("{0}.{1}.{2}", "Community", "Tendering", "ContractDetailView.lblEnvironmentalSustainabilityLabel"))
                {
                    Controller = this,
                    Id = "lblEnvironmentalSustainabilityLabel",
                    ParentElement = this._trEnvironmentalSustainabilityRowTdCell1,
                    HelpText = elementTextValue,
                    Title = elementTextValue,
                    Text = elementTextValue,
                };
                // The same sentence-value serialization as the spans applies. It writes
                // data-sentencevalues only when the text is a format wrapper.
                if (this._lblEnvironmentalSustainabilityLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<dynamic>();
                    var castSentenceValue = this._lblEnvironmentalSustainabilityLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in castSentenceValue.Values)
                    {
                        sentenceValues.Add(new { setId = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lblEnvironmentalSustainabilityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }

            #endregion
        }

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
