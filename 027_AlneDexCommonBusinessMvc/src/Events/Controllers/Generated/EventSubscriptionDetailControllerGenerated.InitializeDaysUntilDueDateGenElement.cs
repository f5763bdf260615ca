/*
 * Builds, on first use, part of the view-element tree for the event subscription detail page: the
 * due-date row's "Days until due date" label span, its field cell with a disabled numeric box, its
 * validation cell, and the description row with its label, field and validation cells. Every
 * Initialize method creates its element only while its backing field is null, so later calls keep
 * and reuse the first instance. Container methods assign their own field before calling child
 * initializers, because each child sets ParentElement from that field at construction. The numeric
 * box reads its value, bounds and node identifier from Model.CurrentEventSub, and only when the
 * subscription and its task template both have a value.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionDetailControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<Models.EventSubscriptionDetailModel>
    {
        /// <summary>
        /// Creates the label span of the due-date row once. Its ParentElement is whatever the
        /// label-cell field holds when this runs, so the label cell should be assigned first.
        /// </summary>
        public virtual void InitializeDaysUntilDueDateGenElement()
        {
            if (_spnDaysUntilDueDateGen == null)
            {
                // One wrapper object serves as help text, title and visible text, so all three
                // show the same string.
                var _txtDaysUntilDueDateGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Days until due date");
                _spnDaysUntilDueDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonBusiness.Events.EventSubscriptionDetail.spnDaysUntilDueDateGen")
                {
                    Controller = this,
                    Id = @"spnDaysUntilDueDateGen",
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell,
                    HelpText = _txtDaysUntilDueDateGen,
                    Title = _txtDaysUntilDueDateGen,
                    Text = _txtDaysUntilDueDateGen
                };

                // The sentence-values attribute is written only when the span's text is a format
                // wrapper; for any other wrapper type the span gets no data-sentencevalues
                // attribute.
                if (_spnDaysUntilDueDateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormatValueWrapper = _spnDaysUntilDueDateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Name, and an empty string
                    // as Value when the wrapper has no value. For example, two values where only
                    // the first is set give two entries, the second with Value "".
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Name = string.Empty, 
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The list keeps the order of the format values, so the client can match
                    // entries to placeholders by position.
                    _spnDaysUntilDueDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }


        /// <summary>
        /// Creates the field cell of the due-date row and puts the numeric box inside it.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateCellElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow_tdDueDateCell",
                    CssClass = "Field",
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow,
                };

                // The cell field is assigned above before this call, so the numeric box picks it
                // up as its ParentElement.
                InitializeLimitDateGenElement();
                
                // If the box was already built by an earlier call, the initializer does nothing
                // and that same instance is added here.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell.ChildElements.Add(_nbxLimitDateGen);
            }
        }


        /// <summary>
        /// Builds the read-only numeric box for the number of days until the due date. It reads
        /// Model.CurrentEventSub.Value.TaskTemplate.Value only when both have a value.
        /// </summary>
        public virtual void InitializeLimitDateGenElement()
        {
            if (_nbxLimitDateGen == null)
            {
                // The box has no help text or title of its own; both get an empty-string wrapper.
                var _txtLimitDateGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // ValueNode is a lambda, so the model path is read each time the framework
                // evaluates it, not here.
                _nbxLimitDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("CommonBusiness.Events.EventSubscriptionDetail.nbxLimitDateGen")
                {
                    Controller = this,
                    Id = @"nbxLimitDateGen",
                    Name = @"nbxLimitDateGen",
                    ValueNode = () => Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate, 
                    IsEnabled = false,
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell,
                    HelpText = _txtLimitDateGen,
                    Title = _txtLimitDateGen 
                };

                // No number mask is applied, so the value is shown without mask formatting.
                _nbxLimitDateGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
                // Value is copied once, at construction; later changes to the model reach the box
                // only through ValueNode.
                if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.TaskTemplate.HasValue)
                    _nbxLimitDateGen.Value = Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate;

                // The minimum bound is copied only when DaysToLimitDate exists and its MinValue is
                // present and has a value; otherwise the box keeps whatever MinValue it had after
                // construction.
                if(Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.TaskTemplate.HasValue && Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate?.MinValue != null && Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MinValue.HasValue)
                {
                    _nbxLimitDateGen.MinValue = Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MinValue;
                }
                // The maximum bound follows the same rule as the minimum bound above.
                if(Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.TaskTemplate.HasValue && Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate?.MaxValue != null && Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MaxValue.HasValue)
                {
                    _nbxLimitDateGen.MaxValue = Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MaxValue;
                }
                
                // Only an enabled DaysToLimitDate node receives an identifier. HasValue is checked
                // here as well as above.
                if(Model.CurrentEventSub.HasValue &&
                   Model.CurrentEventSub.Value.TaskTemplate.HasValue &&
                   Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate != null &&
                   Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.IsEnabled)
                {
                    // The identifier is built from the DaysToLimitDate node itself and named like
                    // the box, then stored on the node, which links that model node to this box by
                    // the name nbxLimitDateGen.
                    var nbxLimitDateGenId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate);
                    nbxLimitDateGenId.Name = @"nbxLimitDateGen";
                    Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.NodeId = nbxLimitDateGenId;
                }
            }
        }


        /// <summary>
        /// Creates the validation cell of the due-date row. Unlike the label and field cells, it
        /// gets no ChildElements collection here.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowValidationElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow,
                };
            }
        }

        /// <summary>
        /// Creates the description row, then fills its Cells collection.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow",
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
                };

                // Each child cell is initialized after the row field is set, so the cell takes
                // this row as ParentElement, and the cell is added right after its initializer
                // runs.
                InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionLabelCellElement();
                
                // The order of these Add calls fixes the column order of the row: label cell,
                // field cell, validation cell.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell);

                InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionCellElement();
                
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell);

                InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowValidationElement();
                
                // A validation cell that was already built by an earlier call is reused and added
                // here instead of a new one.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation);
            }
        }


        /// <summary>
        /// Creates the label cell of the description row and puts the "Description" span inside it.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionLabelCellElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow_tdDescriptionLabelCell",
                    CssClass = "Label",
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow,
                };

                // The span is built after the label cell field is assigned, so its ParentElement
                // points at this cell.
                InitializeDescription2GenElement();
                
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(_spnDescription2Gen);
            }
        }


        /// <summary>
        /// Builds the "Description" label span in the same way as the due-date label span,
        /// including the optional sentence-values attribute.
        /// </summary>
        public virtual void InitializeDescription2GenElement()
        {
            if (_spnDescription2Gen == null)
            {
                // As with the due-date label, one wrapper object supplies help text, title and
                // visible text.
                var _txtDescription2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                _spnDescription2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonBusiness.Events.EventSubscriptionDetail.spnDescription2Gen")
                {
                    Controller = this,
                    Id = @"spnDescription2Gen",
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell,
                    HelpText = _txtDescription2Gen,
                    Title = _txtDescription2Gen,
                    Text = _txtDescription2Gen
                };

                // For any wrapper that is not a format wrapper, no data-sentencevalues attribute
                // is written.
                if (_spnDescription2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormatValueWrapper = _spnDescription2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Unset format values are stored as empty strings, and every Name is left
                    // empty.
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Name = string.Empty, 
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _spnDescription2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }


        /// <summary>
        /// Creates the field cell of the description row, which holds the description text area.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionCellElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow_tdDescriptionCell",
                    CssClass = "Field",
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow,
                };

                // The text area's initializer runs after this cell field is assigned, and the
                // resulting _txaDescription1P3Gen instance is the child that is added below.
                InitializeDescription1P3GenElement();
                
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell.ChildElements.Add(_txaDescription1P3Gen);
            }
        }
    }
}
