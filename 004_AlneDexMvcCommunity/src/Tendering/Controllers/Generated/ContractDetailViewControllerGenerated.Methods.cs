/*
 * Builds, on demand, the reversion-date part of the contract detail view tree: two table rows
 * under the contract options table, each with a label cell, a field cell and a validation cell.
 * Each Initialize method creates its element only while its backing field is null, so calling it
 * again does nothing. Where an element has children, the method assigns its own field first, so
 * each child's ParentElement points at it. It then calls the child's initializer and adds the
 * child in a fixed order. Visibility is held in delegates over Model.ContractDetail, read when
 * evaluated, while the date box's Value and working-hours flag are fixed when it is built.
 */
using System.Collections.Generic;
using System;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Community.Tendering.ContractDetailView
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
    #region Methods

        /// <summary>
        /// Apply properties to trReversionStartDateRow
        /// </summary>
        public virtual void InitializeReversionStartDateRowElement()
        {
            // The null guard builds the row and its cells once. Later model changes do not rebuild
            // them; only the delegate-based properties see new values.
            if(_trReversionStartDateRow == null)
            {
                // ParentElement takes whatever _tblContractOptionsTable holds right now, so the
                // table should be built first, because this block never runs again. The IsVisible
                // delegate is re-run on each read: a null Reversion, one with no value, or false
                // hides the row, and only true shows it.
                _trReversionStartDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trReversionStartDateRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.Reversion != null && Model.ContractDetail.Value.Reversion.Value.HasValue && Model.ContractDetail.Value.Reversion.Value.Value),
                    ParentElement =  _tblContractOptionsTable};
                // The row field is already set, so each cell built below gets this row as its
                // parent. Cells go in as 1, 2, 3, carrying the Label, Field and Validation
                // classes.
                _trReversionStartDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer must run before its Add call, or the backing field would still
                // be null and a null cell would be added to the collection.
                InitializeReversionStartDateRowCell1Element();
                _trReversionStartDateRow.Cells.Add(  _trReversionStartDateRowTdCell1);
                InitializeReversionStartDateRowCell2Element();
                _trReversionStartDateRow.Cells.Add(  _trReversionStartDateRowTdCell2);
                InitializeReversionStartDateRowCell3Element();
                _trReversionStartDateRow.Cells.Add(  _trReversionStartDateRowTdCell3);
        
            }
        }

        /// <summary>
        /// Apply properties to trReversionStartDateRowTdCell1
        /// </summary>
        public virtual void InitializeReversionStartDateRowCell1Element()
        {
            // If this is called directly before the row exists, the cell is cached with a null
            // ParentElement, and the row initializer will reuse that cell rather than rebuild it.
            if(_trReversionStartDateRowTdCell1 == null)
            {
                _trReversionStartDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trReversionStartDateRow_tdCell1",
                    CssClass="Label",
                    ParentElement =  _trReversionStartDateRow
                    
                    
                    
                };
                    // The collection is created after the cell field is set, so the label built
                    // next receives this cell as its ParentElement.
                    _trReversionStartDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeReversionStartDateLabelElement();
                _trReversionStartDateRowTdCell1.ChildElements.Add(  _lblReversionStartDateLabel);
        }
        }




        /// <summary>
        /// Apply properties to lblReversionStartDateLabel
        /// </summary>
        public virtual void InitializeReversionStartDateLabelElement()
        {
            if(_lblReversionStartDateLabel == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the label shows
                // "Reversion Start Date" in all three.
                var isVisMapReversionStartDateLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reversion Start Date");
                
                _lblReversionStartDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblReversionStartDateLabel")
                {
                    Controller = this,
                    Id = "lblReversionStartDateLabel",
                    ParentElement =  _trReversionStartDateRowTdCell1,
                    HelpText = isVisMapReversionStartDateLabel,
                    Title = isVisMapReversionStartDateLabel,
                    Text = isVisMapReversionStartDateLabel,
                    
                    
                    
                    
                    
                    };//c# end inititializing MVCViewLabel
                            // Runs only when Text is a StringFormatValueWrapper. It stores the
                            // format arguments in the data-sentencevalues attribute of the
                            // element.
                            if (_lblReversionStartDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper)
                            {
                                var sentenceValues = new List<object>();
                                
                                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                                {
                                    // Each argument becomes one entry, in order, with StringValue
                                    // always empty and IdValue set to the argument's value, or
                                    // empty when it has none. For example, arguments "A" and an
                                    // unset wrapper give entries (StringValue "", IdValue "A") and
                                    // (StringValue "", IdValue "").
                                    sentenceValues.Add(new { StringValue = String.Empty, IdValue = value.HasValue ? value.Value : String.Empty });
                                }
                                // The list goes through JsonHelper's HTML-attribute serializer. An
                                // empty Values collection still writes the attribute, holding an
                                // empty list.
                                _lblReversionStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
        }
        }

        /// <summary>
        /// Apply properties to trReversionStartDateRowTdCell2
        /// </summary>
        public virtual void InitializeReversionStartDateRowCell2Element()
        {
            // Built once; the field cell holds the date box and the dash placeholder side by side.
            if(_trReversionStartDateRowTdCell2 == null)
            {
                _trReversionStartDateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trReversionStartDateRow_tdCell2",
                    CssClass="Field",
                    ParentElement =  _trReversionStartDateRow
                    
                    
                    
                };
                    // The collection exists before either child is built, and both children take
                    // this cell as their parent because the field is already assigned.
                    _trReversionStartDateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The date box is added before the dash span. Their IsVisible delegates are exact
                // opposites on ReversionDate.Value.HasValue, so one evaluation shows the box when
                // a date exists and "-" when it does not.
                InitializeReversionStartDateValueElement();
                _trReversionStartDateRowTdCell2.ChildElements.Add(  _dtmbReversionStartDateValue);
                InitializeReversionStartDateNullValueElement();
                _trReversionStartDateRowTdCell2.ChildElements.Add(  _spnReversionStartDateNullValue);
        }
        }


        /// <summary>
        /// Apply properties to dtmbReversionStartDateValue
        /// </summary>
        public virtual void InitializeReversionStartDateValueElement()
        {
            // Built once; Value below is read from the model only at this point.
            if(_dtmbReversionStartDateValue == null)
            {
                // The same wrapper instance backs both HelpText and Title of the date box.
                var isVisMapReversionStartDateValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                
                // ValueNode is a delegate that reaches the model node on demand, whereas Value
                // copies the node reference once during construction. The box is built with
                // IsEnabled false, and its IsVisible delegate checks ReversionDate.Value.HasValue
                // on each read.
                _dtmbReversionStartDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbReversionStartDateValue")
                {
                    Controller = this,
                    Id = "dtmbReversionStartDateValue",
                    Name="dtmbReversionStartDateValue",


                    ValueNode = () => Model.ContractDetail.Value.ReversionDate,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.ReversionDate.Value.HasValue),
                    IsEnabled = false,
                    ParentElement =  _trReversionStartDateRowTdCell2,
                    HelpText = isVisMapReversionStartDateValue,
                    Title = isVisMapReversionStartDateValue,
                    Value = Model.ContractDetail.Value.ReversionDate
                    
                    
                    
                };//c# end inititializing MVCViewDateTimeBox
                    // ValidateWorkingHours runs once, here, with this element and the model path
                    // key. Its result is frozen in a BooleanValueWrapper, so later model changes
                    // do not alter it.
                    _dtmbReversionStartDateValue.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbReversionStartDateValue, "Model_ContractDetail_ReversionDate"));
                    
                                // A NodeId is attached only when ContractDetail has a value,
                                // ReversionDate is a non-null node and that node reports
                                // IsEnabled. ReferenceEquals skips any overloaded == on the node
                                // type. The check reads the model node's own flag, not the
                                // element's IsEnabled.
                                if (Model.ContractDetail.HasValue && !ReferenceEquals(Model.ContractDetail.Value.ReversionDate, null) && Model.ContractDetail.Value.ReversionDate.IsEnabled)
                                {
                                    // The identifier is built from the model node, and its Name is
                                    // the box's Id plus "_txt". Storing it back on the node ties
                                    // the model value to that derived name.
                                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ReversionDate);
                                    nodeId.Name = "dtmbReversionStartDateValue_txt";
                                    Model.ContractDetail.Value.ReversionDate.NodeId = nodeId;
                                }
        }
        }

        /// <summary>
        /// Apply properties to spnReversionStartDateNullValue
        /// </summary>
        public virtual void InitializeReversionStartDateNullValueElement()
        {
            // Built once, as the companion of the date box in the same cell.
            if(_spnReversionStartDateNullValue == null)
            {
                // "-" is used as Text, Title and HelpText, the placeholder that stands in for a
                // missing reversion date.
                var isVisMapReversionStartDateNullValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
                
                // IsVisible is the negation of the date box's predicate, re-evaluated on each
                // read, so the span appears only when ReversionDate holds no value.
                _spnReversionStartDateNullValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnReversionStartDateNullValue")
                {
                    Controller = this,
                    Id = "spnReversionStartDateNullValue",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.ContractDetail.Value.ReversionDate.Value.HasValue),
                    ParentElement =  _trReversionStartDateRowTdCell2,
                    HelpText = isVisMapReversionStartDateNullValue,
                    Title = isVisMapReversionStartDateNullValue,
                    Text = isVisMapReversionStartDateNullValue
                    
                    
                    
                    
                    
                    };//c# end inititializing MVCViewSpan
                            // Same sentence-values step as for the labels, with one entry per
                            // format argument. It runs only when Text is a
                            // StringFormatValueWrapper.
                            if (_spnReversionStartDateNullValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper)
                            {
                                var sentenceValues = new List<object>();
                                
                                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                                {
                                    sentenceValues.Add(new { StringValue = String.Empty, IdValue = value.HasValue ? value.Value : String.Empty });
                                }
                                _spnReversionStartDateNullValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
        }
        }

        /// <summary>
        /// Apply properties to trReversionStartDateRowTdCell3
        /// </summary>
        public virtual void InitializeReversionStartDateRowCell3Element()
        {
            // The validation cell gets no ChildElements collection here and no children; it only
            // fixes the third column's class.
            if(_trReversionStartDateRowTdCell3 == null)
            {
                _trReversionStartDateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trReversionStartDateRow_tdCell3",
                    CssClass="Validation",
                    ParentElement =  _trReversionStartDateRow
                    
                    
                    
                    
                };
        }
        }
        /// <summary>
        /// Apply properties to trReversionDateRow
        /// </summary>
        public virtual void InitializeReversionDateRowElement()
        {
            // The second row has the same shape and the same IsVisible predicate as the start-date
            // row, so both rows show or hide together.
            if(_trReversionDateRow == null)
            {
                // ParentElement again reads _tblContractOptionsTable at this moment, so the table
                // should exist before this row is built.
                _trReversionDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trReversionDateRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.Reversion != null && Model.ContractDetail.Value.Reversion.Value.HasValue && Model.ContractDetail.Value.Reversion.Value.Value),
                    ParentElement =  _tblContractOptionsTable};
                // The row field is set before the cells are built, so each cell's ParentElement
                // refers to this row. The Label, Field and Validation cells are added in that
                // order.
                _trReversionDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the field it fills is non-null
                // when added.
                InitializeReversionDateRowCell1Element();
                _trReversionDateRow.Cells.Add(  _trReversionDateRowTdCell1);
                InitializeReversionDateRowCell2Element();
                _trReversionDateRow.Cells.Add(  _trReversionDateRowTdCell2);
                InitializeReversionDateRowCell3Element();
                _trReversionDateRow.Cells.Add(  _trReversionDateRowTdCell3);
        
            }
        }

        /// <summary>
        /// Apply properties to trReversionDateRowTdCell1
        /// </summary>
        public virtual void InitializeReversionDateRowCell1Element()
        {
            // Same lazy guard as the start-date cells. Calling this before the row exists caches
            // the cell with a null parent.
            if(_trReversionDateRowTdCell1 == null)
            {
                _trReversionDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trReversionDateRow_tdCell1",
                    CssClass="Label",
                    ParentElement =  _trReversionDateRow
                    
                    
                    
                };
                    // The collection is created after the cell field is assigned, so the label
                    // receives this cell as its parent.
                    _trReversionDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeReversionDateLabelElement();
                _trReversionDateRowTdCell1.ChildElements.Add(  _lblReversionDateLabel);
        }
        }




        /// <summary>
        /// Apply properties to lblReversionDateLabel
        /// </summary>
        public virtual void InitializeReversionDateLabelElement()
        {
            // Built once; its text is set here and not changed by later calls.
            if(_lblReversionDateLabel == null)
            {
                // One shared wrapper makes "Reversion End Date" the label's text, title and help
                // text.
                var isVisMapReversionDateLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reversion End Date");
                
                _lblReversionDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblReversionDateLabel")
                {
                    Controller = this,
                    Id = "lblReversionDateLabel",
                    ParentElement =  _trReversionDateRowTdCell1,
                    HelpText = isVisMapReversionDateLabel,
                    Title = isVisMapReversionDateLabel,
                    Text = isVisMapReversionDateLabel,
                    
                    
                    
                    
                    
                    };//c# end inititializing MVCViewLabel
                            // Same conditional step as the start-date label. It runs only for a
                            // StringFormatValueWrapper text and writes one entry per format
                            // argument.
                            if (_lblReversionDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper)
                            {
                                var sentenceValues = new List<object>();
                                
                                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                                {
                                    sentenceValues.Add(new { StringValue = String.Empty, IdValue = value.HasValue ? value.Value : String.Empty });
                                }
                                _lblReversionDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
        }
        }

        /// <summary>
        /// Apply properties to trReversionDateRowTdCell2
        /// </summary>
        public virtual void InitializeReversionDateRowCell2Element()
        {
            // Built once; this cell collects the end-date value element and its placeholder.
            if(_trReversionDateRowTdCell2 == null)
            {
                _trReversionDateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trReversionDateRow_tdCell2",
                    CssClass="Field",
                    ParentElement =  _trReversionDateRow
                    
                    
                    
                };
                    // The collection is created before the children are built, so each Add below
                    // has a target.
                    _trReversionDateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The value element is built and added first, then the null-value element, giving
                // a fixed child order within the cell.
                InitializeReversionDateValueElement();
                _trReversionDateRowTdCell2.ChildElements.Add(  _dtmbReversionDateValue);
                InitializeReversionDateNullValueElement();
                _trReversionDateRowTdCell2.ChildElements.Add(  _spnReversionDateNullValue);
        }
        }
        #endregion
    }
}
