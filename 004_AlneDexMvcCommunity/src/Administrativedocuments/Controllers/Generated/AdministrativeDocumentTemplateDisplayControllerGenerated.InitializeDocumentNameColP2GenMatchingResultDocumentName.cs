/*
 * Builds part of the view-element tree for the administrative document template display: a per-row
 * span that shows a related document's name in the document-name column, and the nested Parameters
 * section under _tdCTC1. The span builder makes a fresh element on every call, keyed by row index,
 * and links it to the row's name value node. The section builders form a chain of lazily created,
 * cached fields: fieldset, table, row, cell, div, table, row, cell, then the parameters grid. Each
 * builder creates its element only while its field is null, calls the next builder, and adds the
 * result to its own children. The top builder must run first, because each child reads its
 * parent's field at the moment it sets ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel> {
        
        /// <summary>
        /// Returns a new, uncached span for one row of the related documents grid. The row index
        /// keeps ids unique, so row 4 gets tdDocumentNameColP2Gen_spnMatchingResultDocumentName_4.
        /// The method sets ParentElement to the column but does not add the span to the column's
        /// children.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocumentNameColP2GenMatchingResultDocumentNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentNameColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateModelValueNode item, int rowIdxRelatedDocumentsGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnMatchingResultDocumentNamespnMatchingResultDocumentName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnMatchingResultDocumentNamespnMatchingResultDocumentName.Controller = this;
            spnMatchingResultDocumentNamespnMatchingResultDocumentName.Id = string.Format("tdDocumentNameColP2Gen_spnMatchingResultDocumentName_{0}", rowIdxRelatedDocumentsGrid);
            // The lambda reads item.Value.Name each time it is invoked rather than once here, so
            // later changes to the item show through ValueNode.
            spnMatchingResultDocumentNamespnMatchingResultDocumentName.ValueNode = () => item.Value.Name;
            spnMatchingResultDocumentNamespnMatchingResultDocumentName.ParentElement = documentNameColColumn;
            // Text stays null when the item has no value or its name has no value, which leaves
            // the span without text.
            spnMatchingResultDocumentNamespnMatchingResultDocumentName.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // Only formatted-string text gets the sentence values attribute. A plain name skips
            // this block, and so does a null Text, because the is test fails on null.
            if ((spnMatchingResultDocumentNamespnMatchingResultDocumentName.Text is StringFormatValueWrapper)) {
                var sentenceValuesspnMatchingResultDocumentName = new List<object>();
                var formattedValuespnMatchingResultDocumentName = spnMatchingResultDocumentNamespnMatchingResultDocumentName.Text as StringFormatValueWrapper;
                foreach (var valspnMatchingResultDocumentName in formattedValuespnMatchingResultDocumentName.Values) {
                    // Each format value becomes an object with an empty
                    // CodeGenderByGrammaticalCase and its value, and a value without HasValue
                    // becomes an empty string. For example, two values where the second has no
                    // value yield two entries, the second with Val equal to "".
                    sentenceValuesspnMatchingResultDocumentName.Add(new {CodeGenderByGrammaticalCase = string.Empty,
                    	                                      							      Val = valspnMatchingResultDocumentName.HasValue ? valspnMatchingResultDocumentName.Value : string.Empty
                    	                                      						    });
                }
                // The list is serialized to JSON for an HTML attribute, so the values travel with
                // the span in the markup.
                spnMatchingResultDocumentNamespnMatchingResultDocumentName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesspnMatchingResultDocumentName);
            }
            
            // Node identity is set only for an enabled name; a disabled or null name leaves the
            // span's NodeId unset.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
            					spnMatchingResultDocumentNamespnMatchingResultDocumentName.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
            					// The identifier's Name reuses the same row-indexed string as the
            					// span's Id, so both carry identical text.
            					spnMatchingResultDocumentNamespnMatchingResultDocumentName.NodeId.Name = string.Format("tdDocumentNameColP2Gen_spnMatchingResultDocumentName_{0}", rowIdxRelatedDocumentsGrid);
            					// Writing the identifier back onto the value node makes the node
            					// and the span share one identifier object.
            					item.Value.Name.NodeId = spnMatchingResultDocumentNamespnMatchingResultDocumentName.NodeId;
            				}
            return spnMatchingResultDocumentNamespnMatchingResultDocumentName;
        }
        
        /// <summary>
        /// Entry point of the Parameters chain. The null check makes repeat calls do nothing, so
        /// the first fieldset is kept and its table is not added twice. _tdCTC1 must already be
        /// set, or the fieldset's ParentElement is null.
        /// </summary>
        public virtual void InitializeCTC1ParametersFieldSetElement() {
            if ((this._tdCTC1FdsParametersFieldSet == null)) {
                this._tdCTC1FdsParametersFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null);
                this._tdCTC1FdsParametersFieldSet.Controller = this;
                this._tdCTC1FdsParametersFieldSet.Id = "tdCTC1_fdsParametersFieldSet";
                this._tdCTC1FdsParametersFieldSet.ParentElement = this._tdCTC1;
                this._tdCTC1FdsParametersFieldSet.SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.swParameters";
                // The legend is fixed text set beside a sentence code; the code here does not
                // derive one from the other.
                this._tdCTC1FdsParametersFieldSet.Legend = new StringValueWrapper("Parameters");
                this._tdCTC1FdsParametersFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field is assigned before this call so that the table's ParentElement points
                // at this fieldset. The table is added only after the call has filled its field.
                this.InitializeCTC1ParametersFieldSetParametersTableElement();
                this._tdCTC1FdsParametersFieldSet.ChildElements.Add(this._tdCTC1FdsParametersFieldSetTblParametersTable);
            }
        }
        
        /// <summary>
        /// Creates the Form-styled table that holds a single row, which in turn holds a single
        /// cell. Its parent is the fieldset field, read at the moment this runs.
        /// </summary>
        public virtual void InitializeCTC1ParametersFieldSetParametersTableElement() {
            if ((this._tdCTC1FdsParametersFieldSetTblParametersTable == null)) {
                this._tdCTC1FdsParametersFieldSetTblParametersTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._tdCTC1FdsParametersFieldSetTblParametersTable.Controller = this;
                this._tdCTC1FdsParametersFieldSetTblParametersTable.Id = "tdCTC1_fdsParametersFieldSet_tblParametersTable";
                this._tdCTC1FdsParametersFieldSetTblParametersTable.CssClass = "Form";
                this._tdCTC1FdsParametersFieldSetTblParametersTable.ParentElement = this._tdCTC1FdsParametersFieldSet;
                this._tdCTC1FdsParametersFieldSetTblParametersTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCTC1ParametersFieldSetParametersTableRow0Element();
                this._tdCTC1FdsParametersFieldSetTblParametersTable.ChildElements.Add(this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0);
            }
        }
        
        /// <summary>
        /// Unlike the other containers, the row holds its child in Cells, a table-cell collection,
        /// rather than in ChildElements.
        /// </summary>
        public virtual void InitializeCTC1ParametersFieldSetParametersTableRow0Element() {
            if ((this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0 == null)) {
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0.Controller = this;
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0.Id = "tdCTC1_fdsParametersFieldSet_tblParametersTable_trRow0";
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0.ParentElement = this._tdCTC1FdsParametersFieldSetTblParametersTable;
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeCTC1ParametersFieldSetParametersTableRow0Cell1Element();
                // The cell field is filled by the call just before, so the add always follows that
                // cell's creation.
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0.Cells.Add(this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1);
            }
        }
        
        public virtual void InitializeCTC1ParametersFieldSetParametersTableRow0Cell1Element() {
            if ((this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1 == null)) {
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.Controller = this;
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.Id = "tdCTC1_fdsParametersFieldSet_tblParametersTable_trRow0_tdCell1";
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ParentElement = this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0;
                // The cell's column span is 3. It is set here and set again after the div is
                // added, with the same value both times.
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeParamD1Element();
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ChildElements.Add(this._divParamD1);
                this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Wraps the inner parameters table. Its parent is the three-column cell, so that cell must
        /// exist before this runs if the link is to be non-null.
        /// </summary>
        public virtual void InitializeParamD1Element() {
            if ((this._divParamD1 == null)) {
                this._divParamD1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                this._divParamD1.Controller = this;
                this._divParamD1.Id = "divParamD1";
                this._divParamD1.ParentElement = this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1;
                this._divParamD1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeParamD1ParamT1Element();
                // The child table is added only once, because this whole block is guarded by the
                // null check on _divParamD1.
                this._divParamD1.ChildElements.Add(this._divParamD1TblParamT1);
            }
        }
        
        /// <summary>
        /// A second Form-styled table nested inside the div, holding one row. It reads _divParamD1
        /// as its parent at creation time.
        /// </summary>
        public virtual void InitializeParamD1ParamT1Element() {
            if ((this._divParamD1TblParamT1 == null)) {
                this._divParamD1TblParamT1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._divParamD1TblParamT1.Controller = this;
                this._divParamD1TblParamT1.Id = "divParamD1_tblParamT1";
                this._divParamD1TblParamT1.CssClass = "Form";
                this._divParamD1TblParamT1.ParentElement = this._divParamD1;
                this._divParamD1TblParamT1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeParamD1ParamT1ParamR2Element();
                this._divParamD1TblParamT1.ChildElements.Add(this._divParamD1TblParamT1TrParamR2);
            }
        }
        
        /// <summary>
        /// The row's only cell is the ParamC2 cell that receives the parameters grid.
        /// </summary>
        public virtual void InitializeParamD1ParamT1ParamR2Element() {
            if ((this._divParamD1TblParamT1TrParamR2 == null)) {
                this._divParamD1TblParamT1TrParamR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._divParamD1TblParamT1TrParamR2.Controller = this;
                this._divParamD1TblParamT1TrParamR2.Id = "divParamD1_tblParamT1_trParamR2";
                this._divParamD1TblParamT1TrParamR2.ParentElement = this._divParamD1TblParamT1;
                this._divParamD1TblParamT1TrParamR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeParamD1ParamT1ParamR2ParamC2Element();
                this._divParamD1TblParamT1TrParamR2.Cells.Add(this._divParamD1TblParamT1TrParamR2TdParamC2);
            }
        }
        
        /// <summary>
        /// Last link of the chain. It hands off to InitializeParametersGridElement and then adds
        /// _grdParametersGrid, so that call is expected to set the field before the add.
        /// </summary>
        public virtual void InitializeParamD1ParamT1ParamR2ParamC2Element() {
            if ((this._divParamD1TblParamT1TrParamR2TdParamC2 == null)) {
                this._divParamD1TblParamT1TrParamR2TdParamC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._divParamD1TblParamT1TrParamR2TdParamC2.Controller = this;
                this._divParamD1TblParamT1TrParamR2TdParamC2.Id = "divParamD1_tblParamT1_trParamR2_tdParamC2";
                this._divParamD1TblParamT1TrParamR2TdParamC2.ParentElement = this._divParamD1TblParamT1TrParamR2;
                this._divParamD1TblParamT1TrParamR2TdParamC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeParametersGridElement();
                this._divParamD1TblParamT1TrParamR2TdParamC2.ChildElements.Add(this._grdParametersGrid);
            }
        }
    }
}
