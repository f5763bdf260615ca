/*
 * Builds the per-row view elements for the total value column of the planned acquisitions grid.
 * Each method takes the parent element, the row's value node and the row index, and appends the
 * index to every id so that elements from different rows stay distinct. One table cell holds a
 * span with the currency code, and another holds a "-" span. Their visibility conditions are exact
 * opposites, so each row shows either the currency or the dash. A separate disabled currency box
 * shows the expected total value itself. Visibility is given as delegates, so it reflects the
 * node's state when it is read, not when the element is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is a generated class. Do NOT alter the contents of this class.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {
        #region Grid elements
        /// <summary>
        /// Creates a read-only currency box for one grid row. Id and Name are both
        /// "cbxGridAcqTotalValueNumBox_" plus the row index, so row 3 gives
        /// "cbxGridAcqTotalValueNumBox_3". The same string is given to the node identifier near the
        /// end of the method.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeGridAcqTotalValueNumBoxElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {
            MvcViewCurrencyBox result;

            MvcViewCurrencyBox element = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxGridAcqTotalValueNumBox@");
                                
                element.Controller = this;
                                
                element.Id = string.Format("cbxGridAcqTotalValueNumBox_{0}", 
                        rowIdxProcedurePlannedAcquisitionsGrid);

                     
                element.Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", 
                        rowIdxProcedurePlannedAcquisitionsGrid);

                // ValueNode is a delegate, so it reads the row's node each time it is called.
                // Value, assigned further down, is copied once at build time.
                element.ValueNode = () => item.Value.ExpectedTotalValue;
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( 
                                             () => {
// Both checks are needed. A missing node and a node without a value each hide the box.
return item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue;
                            }
                        );


                
                        // The box is always disabled here, whatever the node's own IsEnabled flag
                        // says. That flag only decides whether the node gets a NodeId below.
                        element.IsEnabled = false;
                
                                element.ParentElement = parent;
                                element.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); 
                                element.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""); 
                result = element;
                    
                    //Numeric element declare logic START
                

            result.Value = item.Value.ExpectedTotalValue;
                // A bound is copied only when the node exists and the bound has a value. Otherwise
                // the box keeps whatever default bound it already had.
                if(item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MinValue != null && item.Value.ExpectedTotalValue.MinValue.HasValue)
                {
                    result.MinValue = item.Value.ExpectedTotalValue.MinValue;
                }
                if(item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MaxValue != null && item.Value.ExpectedTotalValue.MaxValue.HasValue)
                {
                    result.MaxValue = item.Value.ExpectedTotalValue.MaxValue;
                }
                

                    // The number of decimal digits comes from the current year's annual purchasing
                    // plan, which is dereferenced without a null check. The model must therefore
                    // have that plan loaded before any grid row is built.
                    result.DecimalDigits = base.Model.CurrentYearAnnualPurchasingPlan.Value.DecimalPlaces;
        				result.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
//Numeric element declare logic STOP

                if(item.HasValue 
                    && item.Value.ExpectedTotalValue != null
                && item.Value.ExpectedTotalValue.IsEnabled)
                {
                    // The node gets an identifier only when the row has a value and the node is
                    // enabled. The identifier's name matches the box's id for the same row.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
                        nodeIdentifier.Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", 
                            rowIdxProcedurePlannedAcquisitionsGrid);

                        item.Value.ExpectedTotalValue.NodeId = nodeIdentifier;
                }
                

return result;
        }

        /// <summary>
        /// Builds the narrow (1%) cell that holds the currency span. For row 0 its id is
        /// "tdGridAcqTotalValueColumn_tblTotalValueTable_0_trTotalValueRow_tdCurrencyCell".
        /// </summary>
        public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {           
            MVCViewTableCell result;

MVCViewTableCell element = new MVCViewTableCell(null);
                                
                element.Controller = this;
                                
                element.Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", 
                        rowIdxProcedurePlannedAcquisitionsGrid);
                element.Width = new System.Web.UI.WebControls.Unit(@"1%");
                element.ParentElement = parent;
                result = element;
                result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
		// The child span is built with this cell as its parent and then added to the cell's
		// children. This links the two in both directions.
		var child1 = InitializeGridAcqTotalValueCurrencySpanElement(result, item, rowIdxProcedurePlannedAcquisitionsGrid);
			result.ChildElements.Add(child1);
			return result; 
}
 

/// <summary>
/// Builds the span that shows the currency code after the amount. It uses the same visibility rule
/// as the currency box, so the code appears only when there is a value to go with it.
/// </summary>
public virtual MVCViewSpan InitializeGridAcqTotalValueCurrencySpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
{           
    MVCViewSpan result;

    MVCViewSpan element = new MVCViewSpan(null);
                                
                element.Controller = this;
                                
                element.Id = string.Format("spnGridAcqTotalValueCurrencySpan_{0}", 
                        rowIdxProcedurePlannedAcquisitionsGrid);
                element.CssClass = "PaddingLeft3"; 
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( 
                                             () => {
return item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue;
                            }
                        );


                element.ParentElement = parent;
                result = element;
            // The text joins a single space and the dossier's localization currency code. A code
            // of "EUR" therefore displays as " EUR", which puts a gap after the amount.
            result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper
                { 
                                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>
                                {   
                        
                                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" ")
                                ,
                                    base.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode
}
                            
                };
// The branch runs only when the text wrapper is a StringFormatValueWrapper. In that case it copies
// each format value into a list and stores that list as JSON in the data-sentencevalues HTML
// attribute.
if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var tempList = new List<object>();
                    var stringFormat = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach(var value in stringFormat.Values)
                    {
                        // A value that has no HasValue is written as an empty string. For example,
                        // the values [" ", unset] become [{sentence:"", value:" "}, {sentence:"",
                        // value:""}], and sentence is always empty.
                        tempList.Add(new 
                                            {
                                                sentence = string.Empty,
                                                value = value.HasValue ? value.Value : string.Empty
                                            }
                                        );
                    }

                    result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tempList);
                }
                

            return result;
}

/// <summary>
/// Builds the wide (98%) cell for the no-data placeholder. Its id follows the same pattern as the
/// currency cell but ends in "tdNoDataCell".
/// </summary>
public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
        {           
            MVCViewTableCell result;

MVCViewTableCell element = new MVCViewTableCell(null);
                                
                element.Controller = this;
                                
                element.Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", 
                        rowIdxProcedurePlannedAcquisitionsGrid);
                element.Width = new System.Web.UI.WebControls.Unit(@"98%");
                element.ParentElement = parent;
                result = element;
                result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
		var child1 = InitializeGridAcqTotalValueSpan2Element(result, item, rowIdxProcedurePlannedAcquisitionsGrid);
			result.ChildElements.Add(child1);
			return result; 
}
 

public virtual MVCViewSpan InitializeGridAcqTotalValueSpan2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid)
{           
    MVCViewSpan result;

    // A single wrapper instance is shared by HelpText, Title and Text, so all three show "-".
    var textForTheElement =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"-");

    MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnGridAcqTotalValueSpan2@");
                                
                element.Controller = this;
                                
                element.Id = string.Format("spnGridAcqTotalValueSpan2_{0}", 
                        rowIdxProcedurePlannedAcquisitionsGrid);

                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( 
                                             () => {
// This is the exact negation of the currency span's condition. For any row state, exactly one of
// the two spans is visible.
return item.Value.ExpectedTotalValue == null || !item.Value.ExpectedTotalValue.HasValue;
                            }
                        );


                element.ParentElement = parent;
                                element.HelpText = textForTheElement; 
                                element.Title = textForTheElement; 
                element.Text = textForTheElement;
                result = element;
                    // This is the same attribute serialization as in the currency span. It runs
                    // only if Text is a StringFormatValueWrapper, and here Text is the plain "-"
                    // wrapper assigned above.
                    if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var tempList = new List<object>();
                    var stringFormat = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach(var value in stringFormat.Values)
                    {
                        tempList.Add(new 
                                            {
                                                sentence = string.Empty,
                                                value = value.HasValue ? value.Value : string.Empty
                                            }
                                        );
                    }

                    result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tempList);
                }
                

            return result;
}

        #endregion
    }
}
