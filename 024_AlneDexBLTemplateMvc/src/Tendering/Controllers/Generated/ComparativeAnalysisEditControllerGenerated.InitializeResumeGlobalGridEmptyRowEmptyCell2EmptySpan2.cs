/*
 * Builds part of the view-element tree for the empty row of the comparative analysis resume global
 * grid. Each Initialize…Element method creates its element only while its backing field is null,
 * links it to the controller and to a parent element read from another field, and registers it
 * with AddViewElementInstance under a name. A cell method creates an EmptyCell table cell with a
 * fixed width and gives it a new child collection. It then calls its span method and adds the span
 * that method stored as the cell's child. A span method creates a span and, when the span's Text
 * is a StringFormatValueWrapper, copies the wrapped values into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;  
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase; 
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes; 
using Fenlalio.CommonLibrary.Types; 
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel> {
                
        /// <summary>
        /// Creates and registers the span inside empty cell 2. It has the same shape as the other
        /// span methods in this class.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell2EmptySpan2Element() {
            // The null guard makes repeat calls do nothing, so the span is built and registered at
            // most once per controller instance.
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2 == null) {
            	// ParentElement is read from the cell-2 field at this moment. If this method runs
            	// before that field is set, the span keeps a null parent even after the cell is
            	// created later.
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2 = new MVCViewSpan(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell2_spnEmptySpan2",
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2,
								};
             
				// The `is` test is false for null and for any other Text type, and in those cases
				// no data-sentencevalues attribute is written.
				if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2.Text is StringFormatValueWrapper) {
				    // The list is typed as object because it holds anonymous objects, which only
				    // the JSON serializer reads.
				    List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2.Text as StringFormatValueWrapper;
				    // The wrapped values are visited in order, so the attribute array keeps the
				    // same order as the format values.
				    foreach(IValueWrapper<string> formatValue in formatValues.Values) {
						// sentenceName is always empty, and a value with HasValue false becomes an
						// empty string. For example, the values "A" and an unset value give two
						// entries, with sentenceContent "A" and "".
						sentenceValues.Add(new { sentenceName = string.Empty, sentenceContent = formatValue.HasValue ? formatValue.Value : string.Empty });
				    }
				    // The string indexer sets the data-sentencevalues key on the span's Attributes
				    // collection, and the helper serializes the list for use as an HTML attribute.
				    this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The registration name has no tbl/tr/td/spn prefixes, unlike Id, so look up
				// elements by this name and not by their HTML id.
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell2EmptySpan2", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2);
            }
        }
         
        /// <summary>
        /// Creates empty cell 3 of the row and fills it with its single span child.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell3Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3 == null) {
            	// Cell 3 is 150px wide, while cells 4 to 7 in this class are 120px. The parent is
            	// the empty-row field, so that row must exist before this call or the cell's
            	// parent is null.
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3 = new MVCViewTableCell(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell3",
									CssClass = "EmptyCell",
									Width = new Unit("150px"),
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
								};
            	// A new collection replaces any existing child list, so after this method the cell
            	// holds exactly the one span added below.
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call runs after the cell field is assigned, so the span picks up this cell
                // as its ParentElement. It must also come before the Add below, which reads the
                // span field this call fills.
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell3EmptySpan3Element();
				// If the span field had already been set by an earlier direct call, the guard
				// there skips creation and the existing span is added here. Its ParentElement may
				// then still be null.
				this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3.ChildElements.Add(this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3);
				// The cell is registered after its span, so the span's registration comes first.
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell3", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3);
            }
        }
         
        /// <summary>
        /// Creates and registers the span inside empty cell 3. It follows the same steps as the
        /// cell-2 span method.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell3EmptySpan3Element() {
            // The span is created only while its field is null, so calls made after the first one
            // leave the field, its attributes and its registration as they are.
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3 = new MVCViewSpan(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell3_spnEmptySpan3",
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3,
								};
             
				// The attribute is built only from the Text value present right after
				// construction. A Text set later does not update data-sentencevalues.
				if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3.Text is StringFormatValueWrapper) {
				    List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<string> formatValue in formatValues.Values) {
						sentenceValues.Add(new { sentenceName = string.Empty, sentenceContent = formatValue.HasValue ? formatValue.Value : string.Empty });
				    }
				    // The key is set, not added, so an existing data-sentencevalues entry on this
				    // span is replaced.
				    this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The registration name must be unique to this span, because the cell and span
				// names differ only by their trailing suffix.
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell3EmptySpan3", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3);
            }
        }
         
        /// <summary>
        /// Creates empty cell 4 with its span child, using the same order of steps as cell 3 but at
        /// 120px.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell4Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4 = new MVCViewTableCell(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell4",
									CssClass = "EmptyCell",
									Width = new Unit("120px"),
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
								};
            	// The child collection is set before the span call, so the Add below never runs
            	// against a null ChildElements.
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span method must leave its field non-null here; otherwise the Add below adds
                // a null child.
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell4EmptySpan4Element();
				this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4.ChildElements.Add(this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4);
				// The cell is registered only on the call that creates it, the same as every other
				// method in this class.
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell4", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4);
            }
        }
         
        /// <summary>
        /// Creates and registers the span for empty cell 4, with its parent read from the cell-4
        /// field.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell4EmptySpan4Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4 = new MVCViewSpan(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell4_spnEmptySpan4",
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4,
								};
             
				// Only a StringFormatValueWrapper Text produces the sentence-values attribute, and
				// any other Text leaves the span without it.
				if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4.Text is StringFormatValueWrapper) {
				    List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<string> formatValue in formatValues.Values) {
						sentenceValues.Add(new { sentenceName = string.Empty, sentenceContent = formatValue.HasValue ? formatValue.Value : string.Empty });
				    }
				    // The serialized list goes into the attribute. An empty Values collection
				    // still writes an attribute holding an empty list.
				    this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The registration happens whether or not the attribute branch above ran.
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell4EmptySpan4", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4);
            }
        }
         
        /// <summary>
        /// Creates empty cell 5, 120px wide, as a child of the empty row, with its span as its only
        /// child.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell5Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5 = new MVCViewTableCell(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell5",
									CssClass = "EmptyCell",
									Width = new Unit("120px"),
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
								};
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set at this point, which is what lets the span method
                // give the span this cell as its parent.
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell5EmptySpan5Element();
				this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5.ChildElements.Add(this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5);
				// The registration name drops the table prefixes used in the Id.
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell5", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5);
            }
        }
         
        /// <summary>
        /// Creates and registers the span for empty cell 5.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell5EmptySpan5Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5 = new MVCViewSpan(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell5_spnEmptySpan5",
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5,
								};
             
				// A null Text fails the type test, so the span is registered without the
				// attribute.
				if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5.Text is StringFormatValueWrapper) {
				    List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<string> formatValue in formatValues.Values) {
						// A value that is not set is stored as an empty string, not as null, so
						// the serialized content is never null.
						sentenceValues.Add(new { sentenceName = string.Empty, sentenceContent = formatValue.HasValue ? formatValue.Value : string.Empty });
				    }
				    this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell5EmptySpan5", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5);
            }
        }
         
        /// <summary>
        /// Creates empty cell 6, 120px wide, in the same order as the cells above.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell6Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6 = new MVCViewTableCell(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell6",
									CssClass = "EmptyCell",
									Width = new Unit("120px"),
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
								};
            	// Any earlier child list on this cell is discarded here, although on first
            	// creation there is none.
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must come before the Add that reads the cell-6 span field.
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell6EmptySpan6Element();
				this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6.ChildElements.Add(this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6);
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell6", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6);
            }
        }
         
        /// <summary>
        /// Creates and registers the span for empty cell 6.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell6EmptySpan6Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6 = new MVCViewSpan(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell6_spnEmptySpan6",
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6,
								};
             
				if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6.Text is StringFormatValueWrapper) {
				    List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValues = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<string> formatValue in formatValues.Values) {
						sentenceValues.Add(new { sentenceName = string.Empty, sentenceContent = formatValue.HasValue ? formatValue.Value : string.Empty });
				    }
				    // The attribute is written on the span, not on its parent cell.
				    this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell6EmptySpan6", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6);
            }
        }
         
        /// <summary>
        /// Creates empty cell 7, the last cell set up in this class, 120px wide, under the empty
        /// row.
        /// </summary>
        public virtual void		InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell7Element() {
            if (this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7 == null) {
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7 = new MVCViewTableCell(null)
								{
									Controller = this,
									Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell7",
									CssClass = "EmptyCell",
									Width = new Unit("120px"),
									ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
								};
            	this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span field added on the next line is filled by this call, so this call must
                // stay before the Add.
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell7EmptySpan7Element();
				this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7.ChildElements.Add(this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7);
				// The cell is registered after its child has been attached.
				this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell7", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7);
            }
        }
	}
}
