/*
 * Builds, on demand, part of the element tree for the planned acquisition view: table rows, their
 * cells, and the labels and spans inside those cells. Every initializer creates its element only
 * while its backing field is null. It sets the controller, an id and a parent taken from another
 * field, then stores the element in its own field so later calls reuse it. A row initializer
 * assigns its row first, then calls each cell initializer and adds the resulting field to the
 * row's cell collection; cell initializers build and add their children the same way. The budget
 * origin cell holds two spans whose visibility delegates read the model when evaluated, so one
 * shows the value and the other a dash.
 */
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
        public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel> 
        {
                /// <summary>
                /// Creates the third, validation-styled cell of the sub procedure type row, with no
                /// children. Its parent is whatever _trSubProcedureTypeRow holds at the moment of
                /// the call, so that row field should be assigned before this runs.
                /// </summary>
                public virtual void InitializeSubProcedureTypeRowCell3Element()
                {
                    // The null check makes the call idempotent: a second call keeps the existing
                    // cell rather than replacing an instance that may already sit in a row's cell
                    // collection.
                    if(_trSubProcedureTypeRowTdCell3 == null)
                    {
                        // The cell is constructed with a null argument, whereas the labels and the
                        // dash span pass a string to their constructors.
                        this._trSubProcedureTypeRowTdCell3 = (new MVCViewTableCell(null)
                            {
												Controller = this,
												Id = "trSubProcedureTypeRow_tdCell3",
												CssClass = "Validation",
												ParentElement = _trSubProcedureTypeRow
                            });
                    }
                }

                /// <summary>
                /// Builds row 6 of the general table and its three cells in Label, Field,
                /// Validation order. The row field is assigned before the cell initializers run
                /// because each cell reads it as its ParentElement.
                /// </summary>
                public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Element()
                {
                    if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6 == null)
                    {
                        this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6 = (new MVCViewTableRow(null)
                            {
												Controller = this,
												Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6",
												ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
                            });
                        #region InitializeCells
                        // The collection is created only on first build, inside the null check, so
                        // repeated calls never add the same cells to a row twice.
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells = new MVCViewTableCellCollection();
                        // Each cell initializer must run before the Add that follows it. If the
                        // two were swapped, the first build would add a still-null field to the
                        // collection.
                        this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell1Element();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1);
                        this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell2Element();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2);
                        this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell3Element();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3);
                        #endregion
                    }
                }

                /// <summary>
                /// Label cell for row 6, whose only child is the budget origin label; the row field
                /// must already be set, or ParentElement would be null.
                /// </summary>
                public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell1Element()
                {
                    if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1 == null)
                    {
                        this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1 = (new MVCViewTableCell(null)
                            {
												Controller = this,
												Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell1",
												CssClass = "Label",
												ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6
                            });
                        #region InitializeChildElements
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The label reads this cell's field as its parent, so the child
                        // initializer runs only after the cell has been assigned above.
                        this.InitializeBudgetOriginLabelElement();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1.ChildElements.Add(_lblBudgetOriginLabel);
						#endregion
                    }
                }

                /// <summary>
                /// Builds the static "Budget origin: " label. One wrapper instance serves as both
                /// HelpText and Title, and a separate wrapper with the same text serves as Text.
                /// </summary>
                public virtual void InitializeBudgetOriginLabelElement()
                {
                    if(_lblBudgetOriginLabel == null)
                    {
                        var helpText = new StringValueWrapper("Budget origin: ");
                        var displayValue = new StringValueWrapper("Budget origin: ");
                        this._lblBudgetOriginLabel = (new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblBudgetOriginLabel")
                            {
                                Controller = this,
                                Id = "lblBudgetOriginLabel",
                                ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1,
                                HelpText = helpText,
                                Title = helpText,
                                Text = displayValue
                            });
            
                        // Sentence values are emitted only when Text is a
                        // StringFormatValueWrapper; for any other wrapper type the attribute is
                        // left unset.
                        if(this._lblBudgetOriginLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> valuesReplacements = new List<object>();
                            var wrappedValues = (this._lblBudgetOriginLabel.Text as StringFormatValueWrapper);
                                        
                            foreach(var value in wrappedValues.Values)
                            {
                                // Each wrapped value becomes one entry with an empty Key, and a
                                // value that has no value is written as an empty string. For
                                // example, values "5" and an empty one give
                                // [{Key:"",Value:"5"},{Key:"",Value:""}], one entry per value in
                                // the same order.
                                valuesReplacements.Add(new
                                {
                                    Key = "" ,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                            }
    
                            // The list is serialized with JsonHelper.SerializeToHtmlAttribute and
                            // stored on the label under the data-sentencevalues attribute.
                            _lblBudgetOriginLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesReplacements);
                        }
                    }
                }

                /// <summary>
                /// Field cell for row 6, holding two spans added in order: the model value, then
                /// the dash placeholder. Their visibility delegates decide which one appears.
                /// </summary>
                public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell2Element()
                {
                    if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2 == null)
                    {
                        this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2 = (new MVCViewTableCell(null)
                            {
												Controller = this,
												Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell2",
												CssClass = "Field",
												ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6
                            });
                        #region InitializeChildElements
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeBudgetOriginElement();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2.ChildElements.Add(_spnBudgetOrigin);
                        this.InitializeBudgetOriginNullElement();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2.ChildElements.Add(_spnBudgetOriginNull);
						#endregion
                    }
                }

                /// <summary>
                /// Builds the span bound to the model's budget origin node, and registers this span
                /// on that node when the node is enabled.
                /// </summary>
                public virtual void InitializeBudgetOriginElement()
                {
                    if(_spnBudgetOrigin == null)
                    {
                        this._spnBudgetOrigin = (new MVCViewSpan(null)
                            {
												Controller = this,
												Id = "spnBudgetOrigin",
												ValueNode = ()=>
						{	
							// ValueNode is a delegate, so Model.BudgetOrigin is read each time it
							// is invoked, not captured when the span is built.
							return Model.BudgetOrigin;
						},
						 
												IsVisible = new DelegateValueWrapper<bool?>(
						()=>
						{
							// Visible only while the node's Value is not null. The dash span tests
							// the opposite condition, so for a given Value exactly one of the two
							// is visible.
							return Model.BudgetOrigin.Value != null;
						}
						),
						
												ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2
                            });
                        // Unlike ValueNode, Text is set once at build time: to the model node
                        // itself, cast to IValueWrapper<string>, when it HasValue, and to null
                        // otherwise. Later changes to HasValue do not change which object Text
                        // refers to.
                        this._spnBudgetOrigin.Text = Model.BudgetOrigin.HasValue ? (IValueWrapper<string>)Model.BudgetOrigin : null;
            
                        // When Text was set to null, this type test is false and no sentence
                        // values are emitted.
                        if(this._spnBudgetOrigin.Text is StringFormatValueWrapper)
                        {
                            List<object> valuesReplacements = new List<object>();
                            var wrappedValues = (this._spnBudgetOrigin.Text as StringFormatValueWrapper);
                                        
                            foreach(var value in wrappedValues.Values)
                            {
                                valuesReplacements.Add(new
                                {
                                    Key = "" ,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                            }
    
                            _spnBudgetOrigin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesReplacements);
                        }
                        // Only a non-null, enabled node gets an identifier. The identifier wraps
                        // the node, is named after this span's id, and is stored back on the node,
                        // linking the model value to this span.
                        if(Model.BudgetOrigin != null && Model.BudgetOrigin.IsEnabled)
                        {
                            var nodeId = new MVCViewElementNodeIdentifier(Model.BudgetOrigin);
                            nodeId.Name = "spnBudgetOrigin";
                            Model.BudgetOrigin.NodeId = nodeId;
                        }
                    }
                }

                /// <summary>
                /// Builds the placeholder span that shows "-" when the budget origin has no value.
                /// The same wrapper serves as HelpText and Title, as with the labels.
                /// </summary>
                public virtual void InitializeBudgetOriginNullElement()
                {
                    if(_spnBudgetOriginNull == null)
                    {
                        // Help text and display text are separate wrapper instances holding the
                        // same text.
                        var helpText = new StringValueWrapper("-");
                        var displayValue = new StringValueWrapper("-");
                        this._spnBudgetOriginNull = (new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnBudgetOriginNull")
                            {
                                Controller = this,
                                Id = "spnBudgetOriginNull",
                                IsVisible = new DelegateValueWrapper<bool?>(
                        ()=>
                        {
                            // Visible when the budget origin node's Value is null, the complement
                            // of the value span's condition; the delegate is evaluated whenever
                            // visibility is read, not at build time.
                            return Model.BudgetOrigin.Value == null;
                        }
                    ),
                                ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2,
                                HelpText = helpText,
                                Title = helpText,
                                Text = displayValue
                            });
            
                        // This is the same sentence-values step as for the labels: entries are
                        // produced only when Text is a StringFormatValueWrapper.
                        if(this._spnBudgetOriginNull.Text is StringFormatValueWrapper)
                        {
                            List<object> valuesReplacements = new List<object>();
                            var wrappedValues = (this._spnBudgetOriginNull.Text as StringFormatValueWrapper);
                                        
                            foreach(var value in wrappedValues.Values)
                            {
                                valuesReplacements.Add(new
                                {
                                    Key = "" ,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                            }
    
                            _spnBudgetOriginNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesReplacements);
                        }
                    }
                }

                /// <summary>
                /// Validation cell for row 6, with no children. Like the other cells, it reads its
                /// parent from the row field when first built.
                /// </summary>
                public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Cell3Element()
                {
                    if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3 == null)
                    {
                        this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3 = (new MVCViewTableCell(null)
                            {
												Controller = this,
												Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow6_tdCell3",
												CssClass = "Validation",
												ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6
                            });
                    }
                }

                /// <summary>
                /// Row 7 follows the same pattern as row 6: assign the row, create its cell
                /// collection once, then initialize and add each of its three cells in order.
                /// </summary>
                public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Element()
                {
                    if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 == null)
                    {
                        this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 = (new MVCViewTableRow(null)
                            {
												Controller = this,
												Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7",
												ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
                            });
                        #region InitializeCells
                        // Created only on first build, so the three cells are added once.
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells = new MVCViewTableCellCollection();
                        this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell1Element();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1);
                        this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell2Element();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2);
                        this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell3Element();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3);
                        #endregion
                    }
                }

                /// <summary>
                /// Label cell for row 7, holding the expected total value label as its only child.
                /// </summary>
                public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell1Element()
                {
                    if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1 == null)
                    {
                        this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1 = (new MVCViewTableCell(null)
                            {
												Controller = this,
												Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7_tdCell1",
												CssClass = "Label",
												ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7
                            });
                        #region InitializeChildElements
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeExpectedTotalValueLabelElement();
                        _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1.ChildElements.Add(_lblExpectedTotalValueLabel);
						#endregion
                    }
                }

                /// <summary>
                /// Builds the static "Expected total value: " label with the same wrapper
                /// arrangement as the budget origin label: shared HelpText and Title, separate
                /// Text.
                /// </summary>
                public virtual void InitializeExpectedTotalValueLabelElement()
                {
                    if(_lblExpectedTotalValueLabel == null)
                    {
                        var helpText = new StringValueWrapper("Expected total value: ");
                        var displayValue = new StringValueWrapper("Expected total value: ");
                        this._lblExpectedTotalValueLabel = (new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblExpectedTotalValueLabel")
                            {
                                Controller = this,
                                Id = "lblExpectedTotalValueLabel",
                                ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1,
                                HelpText = helpText,
                                Title = helpText,
                                Text = displayValue
                            });
            
                        // The attribute is added only for a StringFormatValueWrapper text; a plain
                        // wrapper leaves the label without sentence values.
                        if(this._lblExpectedTotalValueLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> valuesReplacements = new List<object>();
                            var wrappedValues = (this._lblExpectedTotalValueLabel.Text as StringFormatValueWrapper);
                                        
                            foreach(var value in wrappedValues.Values)
                            {
                                valuesReplacements.Add(new
                                {
                                    Key = "" ,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                            }
    
                            // Each entry has an empty key, and an unset value becomes an empty
                            // string before serialization into data-sentencevalues.
                            _lblExpectedTotalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesReplacements);
                        }
                    }
                }
        }
}
