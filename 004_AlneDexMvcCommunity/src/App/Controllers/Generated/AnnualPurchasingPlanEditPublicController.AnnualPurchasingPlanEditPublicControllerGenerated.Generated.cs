/*
 * Builds the view elements for one row of a grid of acquisition search results: placeholder and
 * value spans for the duration and budget origin columns, a span whose text comes from an
 * overridable procedure-type hook, and a nested table for the total value column. Each builder
 * takes the parent column or element, the row's value node and the row index, and puts the index
 * into the element Id so that every row gets its own ids. Visibility and some texts are passed as
 * delegates, so they read the row item when they are evaluated, not when the element is built. The
 * total value builders chain from the table to a single row, then to three cells, and the numeric
 * cell holds a number box. Each span builder ends with the same step: if its Text is a format
 * wrapper, it copies the format values into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Mvc.Community.App.Controllers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Controllers.Generated {
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
            /// <summary>        
            /// Åňîěåíňú, ęîéňî ňđ˙áâŕ äŕ áúäĺ łíčöčŕëčçčđŕí ę. 
            /// </summary>  
            /// <param name="gridAcqDurationColumnColumn">Col«ňú, ęîéňî ňđ˙áâŕ äŕ ńúçäŕäĺ äĺňú˙ňŕ (gridAcqDurationColumnColumn).</param>
            public virtual MVCViewSpan InitializeGridAcqDurationSpan4Element(MVCViewElement gridAcqDurationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
                        // One "-" wrapper is shared by HelpText, Title and Text, so the
                        // placeholder shows the same dash in all three places.
                        StringValueWrapper gridAcqDurationSpan4ValueWrapper = "-";
                        // The Id embeds the row index, so row 3 gets "spnGridAcqDurationSpan4_3"
                        // and rows never share an id.
                        MVCViewSpan gridAcqDurationSpan4ViewElement = new MVCViewSpan(
                            "Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDurationSpan4@") {   
                                    Controller = this, 
                                    Id = string.Format("spnGridAcqDurationSpan4_{0}",rowIdxTempAcqGrid),
                                        IsVisible = new DelegateValueWrapper<Boolean?>(() => {
                                            // The dash is hidden whenever ExpectedDuration holds a
                                            // value. When it has none, the dash shows only if
                                            // ExpectedDurationUnit is also null or "". For
                                            // example, with no duration and unit "", the row shows
                                            // "-". With no duration and a unit of "months", the
                                            // span stays hidden.
                                            return (item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.HasValue == true && !object.Equals(item.Value.ExpectedDuration, 
                                            "")) 
                                            ? false
                                            : (item.Value.ExpectedDurationUnit == null || item.Value.ExpectedDurationUnit == "");
                                        }),
                                    ParentElement = gridAcqDurationColumnColumn,
                                    HelpText = gridAcqDurationSpan4ValueWrapper,
                                    Title = gridAcqDurationSpan4ValueWrapper,
                                    Text = gridAcqDurationSpan4ValueWrapper
                                };

						// When Text is a format wrapper, each of its values becomes an entry with
						// an empty sentenceKey. The list is then serialized into the
						// data-sentencevalues attribute. With any other wrapper, no attribute is
						// written.
						if(gridAcqDurationSpan4ViewElement.Text is StringFormatValueWrapper) {
						    var testValues = new List<object>();
                            StringFormatValueWrapper formatWrapper = gridAcqDurationSpan4ViewElement.Text as StringFormatValueWrapper;
                            foreach (var value in formatWrapper.Values) {
                                // A value without content is stored as String.Empty rather than
                                // skipped, so the list keeps one entry per format value, in the
                                // same order.
                                testValues.Add(new { sentenceKey = String.Empty, value = value.HasValue == true ? value.Value : String.Empty });
                            }
                            gridAcqDurationSpan4ViewElement.Attributes["data-sentencevalues"] = testValues.SerializeToHtmlAttribute();
                        }

                    
                // The span is linked to its column only through ParentElement. Adding it to the
                // column's child list is left to the caller, as the table builders below do for
                // their own children.
                return gridAcqDurationSpan4ViewElement;
            }

            /// <summary>        
            /// Åňîěåíňú, ęîéňî ňđ˙áâŕ äŕ áúäĺ łíčöčŕëčçčđŕí ę. 
            /// </summary>  
            /// <param name="gridAcqTypeColumnColumn">Col«ňú, ęîéňî ňđ˙áâŕ äŕ ńúçäŕäĺ äĺňú˙ňŕ (gridAcqTypeColumnColumn).</param>
            public virtual MVCViewSpan InitializeGridAcqTypeSpanElement(MVCViewElement gridAcqTypeColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
                        // The span is created without a key and without text; its text is assigned
                        // in the next step, after construction.
                        MVCViewSpan gridAcqTypeSpanViewElement = new MVCViewSpan(null) {   
                                    Controller = this, 
                                    Id = string.Format("spnGridAcqTypeSpan_{0}",rowIdxTempAcqGrid),
                                            ParentElement = gridAcqTypeColumnColumn,
                                };

                        // The delegate calls GetProcedureType each time the text is read, passing
                        // the row item. A subclass that overrides the hook changes this column's
                        // text without touching this builder.
                        gridAcqTypeSpanViewElement.Text = new DelegateValueWrapper<String>(() => {
                            return GetProcedureType(item);
                        });

						// Same format-value copy as in the duration span. It applies only if the
						// delegate wrapper is itself a format wrapper.
						if(gridAcqTypeSpanViewElement.Text is StringFormatValueWrapper) {
						    var testValues = new List<object>();
                            StringFormatValueWrapper formatWrapper = gridAcqTypeSpanViewElement.Text as StringFormatValueWrapper;
                            foreach (var value in formatWrapper.Values) {
                                testValues.Add(new { sentenceKey = String.Empty, value = value.HasValue == true ? value.Value : String.Empty });
                            }
                            gridAcqTypeSpanViewElement.Attributes["data-sentencevalues"] = testValues.SerializeToHtmlAttribute();
                        }

                    
                // As with the other spans, the caller must attach the returned element to the
                // column's children.
                return gridAcqTypeSpanViewElement;
            }

            /// <summary>
            /// Virtual hook that receives the row item typed as object. This base version returns
            /// null, so the procedure type span has null text unless a derived controller overrides
            /// it.
            /// </summary>
            protected virtual String GetProcedureType(object item)
            {
                return null;
            }

            /// <summary>        
            /// Åňîěåíňú, ęîéňî ňđ˙áâŕ äŕ áúäĺ łíčöčŕëčçčđŕí ę. 
            /// </summary>  
            /// <param name="gridAcqBudgetOriginColumnColumn">Col«ňú, ęîéňî ňđ˙áâŕ äŕ ńúçäŕäĺ äĺňú˙ňŕ (gridAcqBudgetOriginColumnColumn).</param>
            public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan1Element(MVCViewElement gridAcqBudgetOriginColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
                    // Runs once per row. Using AddIfNew means later rows need no guard of their
                    // own before recording the budget origin lookup screen code.
                    this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BudgetOriginLOV");

                        // The key joins the lookup prefix, a dot and the string form of
                        // BudgetOrigin. If that form were "X", the key would be
                        // "CommonLibrary.Common.BudgetOriginLOV.X".
                        MVCViewSpan gridAcqBudgetOriginSpan1ViewElement = new MVCViewSpan(
                                String.Concat(
                                            "CommonLibrary.Common.BudgetOriginLOV",
                                                ".",
                                            item.Value.BudgetOrigin)) {   
                                    Controller = this, 
                                    Id = string.Format("spnGridAcqBudgetOriginSpan1_{0}",rowIdxTempAcqGrid),
                                        ValueNode = () => { return item.Value.BudgetOrigin; },
                                        IsVisible = new DelegateValueWrapper<Boolean?>(() => {
                                            // Shows the value span only when the origin's value is
                                            // non-null, has a value and is not "". The dash span
                                            // below negates these same three checks.
                                            return (item.Value.BudgetOrigin.Value != null && item.Value.BudgetOrigin.Value.HasValue == true && !object.Equals(item.Value.BudgetOrigin.Value, 
                                            ""));
                                        }),
                                    ParentElement = gridAcqBudgetOriginColumnColumn,
                                };

                        // Text is the BudgetOrigin node only when both the row item and the origin
                        // have values; otherwise it is null. ValueNode above points to the same
                        // node through its delegate.
                        gridAcqBudgetOriginSpan1ViewElement.Text = item.HasValue && item.Value.BudgetOrigin.HasValue ? item.Value.BudgetOrigin : null;

						// Same format-value copy as the other spans. It depends on the runtime
						// type of the node assigned just above.
						if(gridAcqBudgetOriginSpan1ViewElement.Text is StringFormatValueWrapper) {
						    var testValues = new List<object>();
                            StringFormatValueWrapper formatWrapper = gridAcqBudgetOriginSpan1ViewElement.Text as StringFormatValueWrapper;
                            foreach (var value in formatWrapper.Values) {
                                testValues.Add(new { sentenceKey = String.Empty, value = value.HasValue == true ? value.Value : String.Empty });
                            }
                            gridAcqBudgetOriginSpan1ViewElement.Attributes["data-sentencevalues"] = testValues.SerializeToHtmlAttribute();
                        }

                    		{
							// Runs only for a present, non-null, enabled origin. It gives the
							// model node an identifier named exactly like the span's Id, which
							// links the node to this element. The format string must stay
							// identical to the Id set in the initializer, or the two stop
							// matching.
							if(item.HasValue && item.Value.BudgetOrigin != null && item.Value.BudgetOrigin.IsEnabled)
							{
								MVCViewElementNodeIdentifier childNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.BudgetOrigin);
								childNodeIdentifier.Name = string.Format("spnGridAcqBudgetOriginSpan1_{0}",rowIdxTempAcqGrid);
								item.Value.BudgetOrigin.NodeId = childNodeIdentifier;
							}
						}
                    // The node identifier is set before returning, so by the time the caller
                    // receives the span, the model node already carries the span's name.
                    return gridAcqBudgetOriginSpan1ViewElement;
            }

            /// <summary>        
            /// Åňîěåíňú, ęîéňî ňđ˙áâŕ äŕ áúäĺ łíčöčŕëčçčđŕí ę. 
            /// </summary>  
            /// <param name="gridAcqBudgetOriginColumnColumn">Col«ňú, ęîéňî ňđ˙áâŕ äŕ ńúçäŕäĺ äĺňú˙ňŕ (gridAcqBudgetOriginColumnColumn).</param>
            public virtual MVCViewSpan InitializeGridAcqBudgetOriginSpan2Element(MVCViewElement gridAcqBudgetOriginColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
                        // Placeholder wrapper shared by the help text, title and text of the dash
                        // shown when there is no budget origin.
                        StringValueWrapper gridAcqBudgetOriginSpan2ValueWrapper = "-";
                        MVCViewSpan gridAcqBudgetOriginSpan2ViewElement = new MVCViewSpan(
                            "Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqBudgetOriginSpan2@") {   
                                    Controller = this, 
                                    Id = string.Format("spnGridAcqBudgetOriginSpan2_{0}",rowIdxTempAcqGrid),
                                        IsVisible = new DelegateValueWrapper<Boolean?>(() => {
                                            // Visible when the origin's value is null, has no
                                            // value or equals "". For a row whose origin value is
                                            // missing, this dash shows while the value span above
                                            // stays hidden.
                                            return (item.Value.BudgetOrigin.Value == null || item.Value.BudgetOrigin.Value.HasValue == false || object.Equals(item.Value.BudgetOrigin.Value, 
                                            "")) 
                                                ;
                                        }),
                                    ParentElement = gridAcqBudgetOriginColumnColumn,
                                    HelpText = gridAcqBudgetOriginSpan2ValueWrapper,
                                    Title = gridAcqBudgetOriginSpan2ValueWrapper,
                                    Text = gridAcqBudgetOriginSpan2ValueWrapper
                                };

						// Same format-value copy as the other spans. With a plain placeholder
						// wrapper, no attribute is written.
						if(gridAcqBudgetOriginSpan2ViewElement.Text is StringFormatValueWrapper) {
						    var testValues = new List<object>();
                            StringFormatValueWrapper formatWrapper = gridAcqBudgetOriginSpan2ViewElement.Text as StringFormatValueWrapper;
                            foreach (var value in formatWrapper.Values) {
                                testValues.Add(new { sentenceKey = String.Empty, value = value.HasValue == true ? value.Value : String.Empty });
                            }
                            gridAcqBudgetOriginSpan2ViewElement.Attributes["data-sentencevalues"] = testValues.SerializeToHtmlAttribute();
                        }

                    
                // The dash span is returned unattached; the caller places it in the budget origin
                // column next to the value span.
                return gridAcqBudgetOriginSpan2ViewElement;
            }

            /// <summary>        
            /// Åňîěåíňú, ęîéňî ňđ˙áâŕ äŕ áúäĺ łíčöčŕëčçčđŕí ę. 
            /// </summary>  
            /// <param name="gridAcqTotalValueColumnColumn">Col«ňú, ęîéňî ňđ˙áâŕ äŕ ńúçäŕäĺ äĺňú˙ňŕ (gridAcqTotalValueColumnColumn).</param>
            public virtual MVCViewTable InitializeGridAcqTotalValueColumnTotalValueTableElement(MVCViewElement gridAcqTotalValueColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
                        // The table carries the "PriceColumn" CSS class. It starts with an empty
                        // child collection, which must exist before the row is added below.
                        MVCViewTable gridAcqTotalValueColumnTotalValueTableViewElement = new MVCViewTable(
                                                null) {   
                                    Controller = this, 
                                    Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}",rowIdxTempAcqGrid),
                                    CssClass = "PriceColumn",
                                    ParentElement = gridAcqTotalValueColumnColumn,
                                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                                };
                        
                            // Exactly one row is built, with this table as its parent, and added
                            // as the table's only child. The row's Id extends the table's Id with
                            // "_trTotalValueRow".
                            var totalValueRowRow = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(gridAcqTotalValueColumnTotalValueTableViewElement, 
                                                                                                                                                                                    item,rowIdxTempAcqGrid);
                                gridAcqTotalValueColumnTotalValueTableViewElement.ChildElements.Add(totalValueRowRow);
                        
                    return gridAcqTotalValueColumnTotalValueTableViewElement;
            }

            /// <summary>        
            /// Åňîěåíňú, ęîéňî ňđ˙áâŕ äŕ áúäĺ łíčöčŕëčçčđŕí ę. 
            /// </summary>  
            /// <param name="parent">Col«ňú, ęîéňî ňđ˙áâŕ äŕ ńúçäŕäĺ äĺňú˙ňŕ (totalValueRowRow).</param>
            public virtual MVCViewTableRow InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
                        MVCViewTableRow gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement = new MVCViewTableRow(
                                                null) {   
                                    Controller = this, 
                                    Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow",rowIdxTempAcqGrid),
                                    ParentElement = parent,
                                };
                
                        // The cell collection is created before any Add, so the three cells can be
                        // appended. Their order in the collection is numeric, then currency, then
                        // no-data.
                        gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement.Cells = new MVCViewTableCellCollection();
                        // Each cell builder receives this row as its parent, plus the same item
                        // and index, so cell ids extend the row id for the same grid row.
                        var tdNumericCellCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement, 
                                        item,rowIdxTempAcqGrid);
                        gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement.Cells.Add(tdNumericCellCell);
                        var tdCurrencyCellCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement, 
                                        item,rowIdxTempAcqGrid);
                        gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement.Cells.Add(tdCurrencyCellCell);
                        var tdNoDataCellCell = this.InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement, 
                                        item,rowIdxTempAcqGrid);
                        gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement.Cells.Add(tdNoDataCellCell);
                    return gridAcqTotalValueColumnTotalValueTableTotalValueRowViewElement;
            }

            /// <summary>        
            /// Åňîěåíňú, ęîéňî ňđ˙áâŕ äŕ áúäĺ łíčöčŕëčçčđŕí ę. 
            /// </summary>  
            /// <param name="parent">Col«ňú, ęîéňî ňđ˙áâŕ äŕ ńúçäŕäĺ äĺňú˙ňŕ (tdNumericCellCell).</param>
            public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
                        // The numeric cell takes 98% of the row's width, leaving a small share for
                        // the currency and no-data cells.
                        MVCViewTableCell gridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellViewElement = new MVCViewTableCell(
                                                null) {   
                                    Controller = this, 
                                    Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell",rowIdxTempAcqGrid),
                                    Width = new Unit("98%"),
                                    ParentElement = parent,
                                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                                };
                        
                            // The number box is built with this cell as its parent and added as
                            // the cell's only child, which completes the chain from table to row
                            // to cell to box.
                            var gridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellViewElementNumBoxBox = this.InitializeGridAcqTotalValueNumBoxElement(gridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellViewElement, 
                                                                                                                                                                                    item,rowIdxTempAcqGrid);
                                gridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellViewElement.ChildElements.Add(gridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellViewElementNumBoxBox);
                        
                    return gridAcqTotalValueColumnTotalValueTableTotalValueRowNumericCellViewElement;
            }
    }
}
