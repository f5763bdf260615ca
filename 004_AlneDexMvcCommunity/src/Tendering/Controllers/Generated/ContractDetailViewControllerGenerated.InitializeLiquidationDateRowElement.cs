/*
 * Builds the view elements for two rows of the contract options table, a liquidation date row and
 * a liquidation minute row, each on first request only. A row method creates its row, links it
 * under _tblContractOptionsTable, then calls its cell methods in order and adds each cell field to
 * the row's Cells; cell methods likewise call the methods for their label, date box or span and
 * add those fields as children. Each method checks its own field for null first, so later calls
 * reuse what was built. Visibility is held as delegates that read this.Model each time they are
 * evaluated, not as values fixed at build time.
 */
#pragma warning disable 108
#pragma warning disable 114

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Linq;

    /// <summary>
    /// Base class for the <see cref="ContractDetailViewController"/> that is generated
    /// from the <see cref="ContractDetailViewModel"/>. Changes
    /// to this class will be lost upon recompilation of the View model class.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_trLiquidationDateRow"/>.
        /// </summary>
        public virtual void InitializeLiquidationDateRowElement()
        {
            // Declared outside the guard but only assigned and used inside it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow view;
            // When the row already exists the method does nothing, so rebuilding it means clearing
            // this field and each child field, since every child method has the same null guard.
            if ((_trLiquidationDateRow == null))
            {
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                view.Controller = this;
                view.Id = "trLiquidationDateRow";
                // The delegate runs whenever visibility is asked for, so the row follows the
                // current model; a null Liquidation short-circuits to false, and the row shows
                // only when Liquidation.Value == true holds.
                view.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                    return (bool?)(((this.Model.ContractDetail.Value.Liquidation != null) 
                                && (this.Model.ContractDetail.Value.Liquidation.Value == true)));
                });
                // The table field is read at this moment, so the row's parent is null unless
                // _tblContractOptionsTable was built before this call.
                view.ParentElement = _tblContractOptionsTable;
                // The row is stored in its field before the cells are built because each cell
                // method reads _trLiquidationDateRow for its ParentElement; done later, the cells
                // would get a null parent.
                _trLiquidationDateRow = view;
                _trLiquidationDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Generated Initialization
                this.InitializeLiquidationDateRowCell1Element();
                // Cells are added in call order, so the row's columns are label, field, then
                // validation.
                _trLiquidationDateRow.Cells.Add(_trLiquidationDateRowTdCell1);
                // Generated Initialization
                this.InitializeLiquidationDateRowCell2Element();
                _trLiquidationDateRow.Cells.Add(_trLiquidationDateRowTdCell2);
                // Generated Initialization
                this.InitializeLiquidationDateRowCell3Element();
                // The third cell is added empty; InitializeLiquidationDateRowCell3Element gives it
                // no children.
                _trLiquidationDateRow.Cells.Add(_trLiquidationDateRowTdCell3);
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_trLiquidationDateRowTdCell1"/>.
        /// </summary>
        public virtual void InitializeLiquidationDateRowCell1Element()
        {
            // Same build-once guard as the row; called on its own before the row exists, the
            // cell's ParentElement would be null.
            if ((_trLiquidationDateRowTdCell1 == null))
            {
                _trLiquidationDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trLiquidationDateRowTdCell1.Controller = this;
                _trLiquidationDateRowTdCell1.Id = "trLiquidationDateRow_tdCell1";
                // The CssClass values Label, Field and Validation mark each column's role, and the
                // cell's Id is the row Id plus a cell suffix.
                _trLiquidationDateRowTdCell1.CssClass = "Label";
                _trLiquidationDateRowTdCell1.ParentElement = _trLiquidationDateRow;
                // The collection is created before the label is built so the label can be added to
                // it right after.
                _trLiquidationDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Generated Initialization
                this.InitializeLiquidationDateLabelElement();
                // The field is filled by the call just above; the add comes after it so the label,
                // not null, is appended.
                _trLiquidationDateRowTdCell1.ChildElements.Add(_lblLiquidationDateLabel);
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_lblLiquidationDateLabel"/>.
        /// </summary>
        public virtual void InitializeLiquidationDateLabelElement()
        {
            if ((_lblLiquidationDateLabel == null))
            {
                // One wrapper instance serves HelpText, Title and Text, so all three show the same
                // fixed caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Liquidation End Date");
                // The constructor takes a dotted key joining area, view and element name, built
                // the same way for every element in this file.
                _lblLiquidationDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblLiquidationDateLabel");
                _lblLiquidationDateLabel.Controller = this;
                _lblLiquidationDateLabel.Id = "lblLiquidationDateLabel";
                _lblLiquidationDateLabel.ParentElement = _trLiquidationDateRowTdCell1;
                _lblLiquidationDateLabel.HelpText = stringValueWrapper;
                _lblLiquidationDateLabel.Title = stringValueWrapper;
                _lblLiquidationDateLabel.Text = stringValueWrapper;
                // Runs only when Text holds a StringFormatValueWrapper; then each of its Values
                // becomes an entry with an empty Path and a ResourceKey of the value's text, or
                // empty when it has none. For two values, "X" and one with no value, the result is
                // [{Path:"",ResourceKey:"X"},{Path:"",ResourceKey:""}].
                if ((_lblLiquidationDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serValues_lblLiquidationDateLabel = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper label = (_lblLiquidationDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in label.Values)
                    {
                        serValues_lblLiquidationDateLabel.Add(new
                        {
                            Path = string.Empty,
                            ResourceKey = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    // Assigning through the indexer replaces any earlier data-sentencevalues entry
                    // on the label.
                    _lblLiquidationDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serValues_lblLiquidationDateLabel);
                }
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_trLiquidationDateRowTdCell2"/>.
        /// </summary>
        public virtual void InitializeLiquidationDateRowCell2Element()
        {
            // Build-once guard; this cell holds both the date box and its placeholder span.
            if ((_trLiquidationDateRowTdCell2 == null))
            {
                _trLiquidationDateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trLiquidationDateRowTdCell2.Controller = this;
                _trLiquidationDateRowTdCell2.Id = "trLiquidationDateRow_tdCell2";
                _trLiquidationDateRowTdCell2.CssClass = "Field";
                _trLiquidationDateRowTdCell2.ParentElement = _trLiquidationDateRow;
                _trLiquidationDateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Generated Initialization
                this.InitializeLiquidationDateValueElement();
                // The date box and the dash span both always sit in the cell; their opposite
                // visibility rules decide which one shows.
                _trLiquidationDateRowTdCell2.ChildElements.Add(_dtmbLiquidationDateValue);
                // Generated Initialization
                this.InitializeLiquidationDateNullValueElement();
                _trLiquidationDateRowTdCell2.ChildElements.Add(_spnLiquidationDateNullValue);
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_dtmbLiquidationDateValue"/>.
        /// </summary>
        public virtual void InitializeLiquidationDateValueElement()
        {
            // Skips all setup, including the node identifier below, when the date box already
            // exists.
            if ((_dtmbLiquidationDateValue == null))
            {
                // An empty wrapper shared by HelpText and Title, so the box gets no tooltip or
                // help text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // tmp is only another reference to this, used for the field assignment further
                // down.
                ContractDetailViewControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbLiquidationDateValue");
                view.Controller = this;
                view.Id = "dtmbLiquidationDateValue";
                view.Name = "dtmbLiquidationDateValue";
                // ValueNode looks up LiquidationEndDate again on each call, whereas Value below
                // keeps the node reference read once at build time.
                view.ValueNode = delegate() {
                    return this.Model.ContractDetail.Value.LiquidationEndDate;
                };
                view.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                    return (bool?)(this.Model.ContractDetail.Value.LiquidationEndDate.Value.HasValue);
                });
                // Disabled, so the date shows for reading and is not edited here.
                view.IsEnabled = false;
                view.ParentElement = _trLiquidationDateRowTdCell2;
                view.HelpText = stringValueWrapper;
                view.Title = stringValueWrapper;
                view.Value = this.Model.ContractDetail.Value.LiquidationEndDate;
                // The field must be set before the next line, which passes
                // _dtmbLiquidationDateValue to ValidateWorkingHours; reversed, that call would
                // receive null.
                tmp._dtmbLiquidationDateValue = view;
                // ValidateWorkingHours is called once now and its result wrapped as a fixed value,
                // so later changes are not seen; the string names the model path with underscores
                // between segments.
                _dtmbLiquidationDateValue.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbLiquidationDateValue, "Model_ContractDetail_LiquidationEndDate"));
                // A node identifier is attached only when ContractDetail has a value and the date
                // node exists; ReferenceEquals tests for null without going through any ==
                // overload on the node type.
                if ((this.Model.ContractDetail.HasValue && (object.ReferenceEquals(this.Model.ContractDetail.Value.LiquidationEndDate, null) == false)))
                {
                    // Disabled nodes keep whatever NodeId they already have.
                    if ((this.Model.ContractDetail.Value.LiquidationEndDate.IsEnabled == true))
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.LiquidationEndDate);
                        // The identifier's name adds a _txt suffix to the box's Name, so it
                        // differs from the element's own Id and Name.
                        identifier.Name = "dtmbLiquidationDateValue_txt";
                        this.Model.ContractDetail.Value.LiquidationEndDate.NodeId = identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_spnLiquidationDateNullValue"/>.
        /// </summary>
        public virtual void InitializeLiquidationDateNullValueElement()
        {
            // Build-once guard for the placeholder shown when no end date is set.
            if ((_spnLiquidationDateNullValue == null))
            {
                // The dash serves as the span's text, title and help text together.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
                ContractDetailViewControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnLiquidationDateNullValue");
                view.Controller = this;
                view.Id = "spnLiquidationDateNullValue";
                // Complement of the date box rule: shown only while LiquidationEndDate has no
                // value, for example on a contract whose liquidation has no end date yet.
                view.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                    return (bool?)(!(this.Model.ContractDetail.Value.LiquidationEndDate.Value.HasValue));
                });
                view.ParentElement = _trLiquidationDateRowTdCell2;
                view.HelpText = stringValueWrapper;
                view.Title = stringValueWrapper;
                view.Text = stringValueWrapper;
                // Stored in the field before the type check below reads
                // _spnLiquidationDateNullValue.
                tmp._spnLiquidationDateNullValue = view;
                // Same serialization as for the label: only a StringFormatValueWrapper text
                // produces a data-sentencevalues attribute.
                if ((_spnLiquidationDateNullValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serValues_spnLiquidationDateNullValue = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper label = (_spnLiquidationDateNullValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in label.Values)
                    {
                        serValues_spnLiquidationDateNullValue.Add(new
                        {
                            Path = string.Empty,
                            ResourceKey = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    _spnLiquidationDateNullValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serValues_spnLiquidationDateNullValue);
                }
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_trLiquidationDateRowTdCell3"/>.
        /// </summary>
        public virtual void InitializeLiquidationDateRowCell3Element()
        {
            // The validation cell gets no ChildElements collection and no children, unlike the
            // other two cells.
            if ((_trLiquidationDateRowTdCell3 == null))
            {
                _trLiquidationDateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trLiquidationDateRowTdCell3.Controller = this;
                _trLiquidationDateRowTdCell3.Id = "trLiquidationDateRow_tdCell3";
                _trLiquidationDateRowTdCell3.CssClass = "Validation";
                // Depends on _trLiquidationDateRow already being set, as the row method does
                // before calling this.
                _trLiquidationDateRowTdCell3.ParentElement = _trLiquidationDateRow;
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_trLiquidationMinuteRow"/>.
        /// </summary>
        public virtual void InitializeLiquidationMinuteRowElement()
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow view;
            // Same build-once pattern as the date row, with its own fields.
            if ((_trLiquidationMinuteRow == null))
            {
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                view.Controller = this;
                view.Id = "trLiquidationMinuteRow";
                // Adds a third condition to the date row's rule: LiquidationMinuteId must have a
                // value. With Liquidation true but no minute id, the date row shows and this row
                // stays hidden.
                view.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                    return (bool?)(((this.Model.ContractDetail.Value.Liquidation != null) 
                                && ((this.Model.ContractDetail.Value.Liquidation.Value == true) 
                                && (this.Model.ContractDetail.Value.LiquidationMinuteId.HasValue == true))));
                });
                // Shares the options table as parent, so both rows read the same table field when
                // they are built.
                view.ParentElement = _tblContractOptionsTable;
                // Stored before the cells are built so their ParentElement links point at this
                // row.
                _trLiquidationMinuteRow = view;
                _trLiquidationMinuteRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Generated Initialization
                this.InitializeLiquidationMinuteRowCell1Element();
                // Cells are added in the same label, field, validation order as the date row.
                _trLiquidationMinuteRow.Cells.Add(_trLiquidationMinuteRowTdCell1);
                // Generated Initialization
                this.InitializeLiquidationMinuteRowCell2Element();
                _trLiquidationMinuteRow.Cells.Add(_trLiquidationMinuteRowTdCell2);
                // Generated Initialization
                this.InitializeLiquidationMinuteRowCell3Element();
                _trLiquidationMinuteRow.Cells.Add(_trLiquidationMinuteRowTdCell3);
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_trLiquidationMinuteRowTdCell1"/>.
        /// </summary>
        public virtual void InitializeLiquidationMinuteRowCell1Element()
        {
            // Build-once guard for the minute row's label column.
            if ((_trLiquidationMinuteRowTdCell1 == null))
            {
                _trLiquidationMinuteRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trLiquidationMinuteRowTdCell1.Controller = this;
                _trLiquidationMinuteRowTdCell1.Id = "trLiquidationMinuteRow_tdCell1";
                _trLiquidationMinuteRowTdCell1.CssClass = "Label";
                // Reads _trLiquidationMinuteRow, which the row method has set by this point.
                _trLiquidationMinuteRowTdCell1.ParentElement = _trLiquidationMinuteRow;
                _trLiquidationMinuteRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Generated Initialization
                this.InitializeLiquidationMinuteLabelElement();
                // Appended after the label method has filled _lblLiquidationMinuteLabel.
                _trLiquidationMinuteRowTdCell1.ChildElements.Add(_lblLiquidationMinuteLabel);
            }
        }

        /// <summary>
        /// Generated method designed to instantiate the children of <see cref="_lblLiquidationMinuteLabel"/>.
        /// </summary>
        public virtual void InitializeLiquidationMinuteLabelElement()
        {
            if ((_lblLiquidationMinuteLabel == null))
            {
                // The caption wrapper is again shared by HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Liquidation Minute");
                _lblLiquidationMinuteLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblLiquidationMinuteLabel");
                _lblLiquidationMinuteLabel.Controller = this;
                _lblLiquidationMinuteLabel.Id = "lblLiquidationMinuteLabel";
                _lblLiquidationMinuteLabel.ParentElement = _trLiquidationMinuteRowTdCell1;
                _lblLiquidationMinuteLabel.HelpText = stringValueWrapper;
                _lblLiquidationMinuteLabel.Title = stringValueWrapper;
                _lblLiquidationMinuteLabel.Text = stringValueWrapper;
                // Serializes format values into data-sentencevalues only when Text is a
                // StringFormatValueWrapper, as with the other label.
                if ((_lblLiquidationMinuteLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serValues_lblLiquidationMinuteLabel = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper label = (_lblLiquidationMinuteLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in label.Values)
                    {
                        serValues_lblLiquidationMinuteLabel.Add(new
                        {
                            Path = string.Empty,
                            ResourceKey = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    _lblLiquidationMinuteLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serValues_lblLiquidationMinuteLabel);
                }
            }
        }
    }
}
