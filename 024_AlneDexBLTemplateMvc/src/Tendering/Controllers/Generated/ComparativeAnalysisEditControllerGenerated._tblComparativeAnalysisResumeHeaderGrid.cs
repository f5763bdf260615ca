/*
 * Builds the repeated rows of the comparative analysis resume grid.
 * InitializeComparativeAnalysisResumeItemsRepeaterElement creates one repeater bound to the
 * model's ComparativeAnalysisResumeItems and gives it a per-row callback. For each item and row
 * index, that callback makes a repeater element whose single item holds a table row. The row
 * method adds fourteen cells in a fixed order, and each cell method adds its child elements. The
 * row index is passed down every call and appended to each element id, so ids stay distinct across
 * rows, and enabled model nodes get a NodeId named like the element that shows them.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.BusinessLogic;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Language;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        #region Protected Fields

        /// <summary>
        /// Parent of the repeater. The repeater copies this field's value when it is built, so the
        /// table has to be assigned before InitializeComparativeAnalysisResumeItemsRepeaterElement
        /// runs if the repeater is to get a non-null parent.
        /// </summary>
        protected MVCViewTable _tblComparativeAnalysisResumeHeaderGrid;
        /// <summary>
        /// Created on the first call to InitializeComparativeAnalysisResumeItemsRepeaterElement and
        /// reused after that.
        /// </summary>
        protected MVCViewRepeater _rptComparativeAnalysisResumeItemsRepeater;

        #endregion
        #region Public Methods

        /// <summary>
        /// InitializeComparativeAnalysisResumeItemsRepeaterElement
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeItemsRepeaterElement()
        {
            // The null guard means a second call keeps the first repeater and does not register it
            // again.
            if (_rptComparativeAnalysisResumeItemsRepeater == null)
            {
                // ValueNode is a lambda, so the items collection is read from the model when the
                // repeater asks for it, not when this object is built.
                _rptComparativeAnalysisResumeItemsRepeater = new MVCViewRepeater
                {
                    Controller = this,
                    Id = "rptComparativeAnalysisResumeItemsRepeater",
                    ParentElement = _tblComparativeAnalysisResumeHeaderGrid,
                    ValueNode = () => Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems
                };
                // The callback is called with a row index and a resume item, and each call builds
                // fresh elements for that row from locals. The repeater field it reads is assigned
                // at the start of this block, before the callback is created.
                var rptComparativeAnalysisResumeItemsRepeaterElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode>((rowIdxComparativeAnalysisResumeItemsRepeater, item) =>
                {
                    #region create element for the repeated structure


                    // The element is tied to the repeater and the row index, and it gets the
                    // controller directly.
                    var rptComparativeAnalysisResumeItemsRepeaterElement = new MVCViewRepeaterElement(this._rptComparativeAnalysisResumeItemsRepeater, rowIdxComparativeAnalysisResumeItemsRepeater) { Controller = this };
                    // Each row element holds exactly one item, and the table row for the resume
                    // item goes into that item.
                    var rptComparativeAnalysisResumeItemsRepeaterElementItem = new MVCViewRepeaterElementItem(rptComparativeAnalysisResumeItemsRepeaterElement) { ParentElement = rptComparativeAnalysisResumeItemsRepeaterElement };
                    rptComparativeAnalysisResumeItemsRepeaterElement.Items.Add(rptComparativeAnalysisResumeItemsRepeaterElementItem);

                    // Passing the item and the row index lets every nested cell bind to this item
                    // and suffix its id. For row 3, the row id becomes
                    // trComparativeAnalysisResumeGridFieldRow_3 and the supplier name span becomes
                    // spnSupplierNameField_3.
                    var trComparativeAnalysisResumeGridFieldRow_Field = InitializeComparativeAnalysisResumeGridFieldRowElement(rptComparativeAnalysisResumeItemsRepeaterElementItem, item, rowIdxComparativeAnalysisResumeItemsRepeater);
                    rptComparativeAnalysisResumeItemsRepeaterElementItem.Elements.Add(trComparativeAnalysisResumeGridFieldRow_Field);
                    return rptComparativeAnalysisResumeItemsRepeaterElement;

                    #endregion
                });
                // Unlike ValueNode, this argument is the items collection read at this moment, and
                // the creator pairs it with the per-row callback above.
                _rptComparativeAnalysisResumeItemsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModel>(Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems, rptComparativeAnalysisResumeItemsRepeaterElementCreator);
                // A NodeId is attached only when the resume has a value, its items node is not
                // null and that node is enabled. In any other case this method leaves the node's
                // NodeId untouched.
                if (Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems != null && Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems);
                    // The node name equals the repeater Id, linking the model node to this view
                    // element.
                    nodeId.Name = "rptComparativeAnalysisResumeItemsRepeater";
                    Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems.NodeId = nodeId;
                }


                // The registration key drops the rpt prefix that the element Id carries, so
                // lookups by key must use this exact string.
                this.AddViewElementInstance("ComparativeAnalysisResumeItemsRepeater", this._rptComparativeAnalysisResumeItemsRepeater);
            }
        }
        /// <summary>
        /// InitializeComparativeAnalysisResumeGridFieldRowElement
        /// </summary>
        /// <param name="parent">parent</param>
        /// <returns>MVCViewTableRow</returns>
        /// <param name="item">item</param>
        /// <param name="rowIdxComparativeAnalysisResumeItemsRepeater">rowIdxComparativeAnalysisResumeItemsRepeater</param>
        public virtual MVCViewTableRow InitializeComparativeAnalysisResumeGridFieldRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // The Id carries the row index, so each rendered row has its own id, while the CSS
            // class is shared by all rows.
            var trComparativeAnalysisResumeGridFieldRow = new MVCViewTableRow(controller: this)
            {
                Id = $"trComparativeAnalysisResumeGridFieldRow_{rowIdxComparativeAnalysisResumeItemsRepeater}",
                CssClass = "ComparativeAnalysisResumeGridFieldRow",
                ParentElement = parent
            };

            // The cell collection has to exist before the Add calls below.
            trComparativeAnalysisResumeGridFieldRow.Cells = new MVCViewTableCellCollection();

            // Each cell is built and then added straight away. The order of these fourteen Add
            // calls is the column order of the row, so a new column goes in at the place it should
            // appear. Every cell method gets this row as parent, plus the same item and index.
            var trComparativeAnalysisResumeGridFieldRow_Cell1 = InitializeSupplierNameCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell1);

            var trComparativeAnalysisResumeGridFieldRow_Cell2 = InitializeSupplierEvaluationFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell2);

            var trComparativeAnalysisResumeGridFieldRow_Cell3 = InitializeReplyReferenceFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell3);

            var trComparativeAnalysisResumeGridFieldRow_Cell4 = InitializeAwardTotalItemsFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell4);

            var trComparativeAnalysisResumeGridFieldRow_Cell5 = InitializeAwardValueFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell5);

            var trComparativeAnalysisResumeGridFieldRow_Cell6 = InitializeAwardICSFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell6);

            var trComparativeAnalysisResumeGridFieldRow_Cell7 = InitializeAwardICVCeilingFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell7);

            var trComparativeAnalysisResumeGridFieldRow_Cell8 = InitializeAwardICVSalesFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell8);

            var trComparativeAnalysisResumeGridFieldRow_Cell9 = InitializeReplyTotalValueFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell9);

            var trComparativeAnalysisResumeGridFieldRow_Cell10 = InitializeReplyICSFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell10);

            var trComparativeAnalysisResumeGridFieldRow_Cell11 = InitializeReplyICVCeilingFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell11);

            var trComparativeAnalysisResumeGridFieldRow_Cell12 = InitializeReplyICVSalesFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell12);

            var trComparativeAnalysisResumeGridFieldRow_Cell13 = InitializeReplyItemsFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell13);

            var trComparativeAnalysisResumeGridFieldRow_Cell14 = InitializeUnrepliedItemsFieldCellElement(trComparativeAnalysisResumeGridFieldRow, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            trComparativeAnalysisResumeGridFieldRow.Cells.Add(trComparativeAnalysisResumeGridFieldRow_Cell14);

            return trComparativeAnalysisResumeGridFieldRow;
        }
        /// <summary>
        /// InitializeSupplierNameCellElement
        /// </summary>
        /// <param name="parent">parent</param>
        /// <returns>MVCViewTableCell</returns>
        /// <param name="item">item</param>
        /// <param name="rowIdxComparativeAnalysisResumeItemsRepeater">rowIdxComparativeAnalysisResumeItemsRepeater</param>
        public virtual MVCViewTableCell InitializeSupplierNameCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // The cell id is tdSupplierNameCell plus the row index, and its CSS class is the one
            // shared by the grid's field cells.
            var tdComparativeAnalysisResumeGridFieldCell = new MVCViewTableCell(controller: this)
            {
                Id = $"tdSupplierNameCell_{rowIdxComparativeAnalysisResumeItemsRepeater}",
                CssClass = "ComparativeAnalysisResumeGridFieldCell",
                ParentElement = parent
            };
            // ChildElements is created empty before the span is added to it.
            tdComparativeAnalysisResumeGridFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            var tdComparativeAnalysisResumeGridFieldCell_spnSupplierNameField = InitializeSupplierNameFieldElement(tdComparativeAnalysisResumeGridFieldCell, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            tdComparativeAnalysisResumeGridFieldCell.ChildElements.Add(tdComparativeAnalysisResumeGridFieldCell_spnSupplierNameField);

            return tdComparativeAnalysisResumeGridFieldCell;
        }
        /// <summary>
        /// InitializeSupplierNameFieldElement
        /// </summary>
        /// <param name="parent">parent</param>
        /// <returns>MVCViewSpan</returns>
        /// <param name="item">item</param>
        /// <param name="rowIdxComparativeAnalysisResumeItemsRepeater">rowIdxComparativeAnalysisResumeItemsRepeater</param>
        public virtual MVCViewSpan InitializeSupplierNameFieldElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // No sentence code is passed, and the text is set from the model value below.
            // ValueNode is a lambda that captures item, so the SupplierName node is read again
            // whenever the span uses it.
            var spnSupplierNameField = new MVCViewSpan(sentenceCode: null, controller: this)
            {
                Id = $"spnSupplierNameField_{rowIdxComparativeAnalysisResumeItemsRepeater}",
                ValueNode = () => item.Value.SupplierName,
                CssClass = "ComparativeAnalysisResumeGridField",
                ParentElement = parent
            };
            // Text is the SupplierName node only when both the item and its SupplierName have a
            // value. Otherwise Text is set to null.
            spnSupplierNameField.Text = item.HasValue && item.Value.SupplierName.HasValue ? item.Value.SupplierName : null;

            // The data-sentencevalues attribute is written only when Text is a
            // StringFormatValueWrapper, so a plain value or null skips this block.
            if (spnSupplierNameField.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Entries use lowercase type and value properties. Type is always empty, and a
                // value that is not set is written as an empty string, in the order of the
                // wrapper's Values. For example, values "A" and an unset one give
                // [{type:"",value:"A"},{type:"",value:""}].
                var sentenceItemValues = new List<dynamic>();


                var tempComposite = spnSupplierNameField.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var stringValue in tempComposite.Values)
                    sentenceItemValues.Add(
                        new
                        {
                            type = string.Empty,
                            value = stringValue.HasValue ? stringValue.Value : string.Empty
                        });
                // SerializeToHtmlAttribute is used so that the JSON can sit inside the attribute
                // value.
                spnSupplierNameField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceItemValues);
            }

            // Same rule as for the repeater: only a present, non-null and enabled SupplierName
            // node gets a NodeId.
            if (item.HasValue && item.Value.SupplierName != null && item.Value.SupplierName.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.SupplierName);
                // The node name equals this row's span Id, for example spnSupplierNameField_0 for
                // row 0, so each row's SupplierName node points at its own span.
                nodeId.Name = $"spnSupplierNameField_{rowIdxComparativeAnalysisResumeItemsRepeater}";
                item.Value.SupplierName.NodeId = nodeId;
            }
            return spnSupplierNameField;
        }
        /// <summary>
        /// InitializeSupplierEvaluationFieldCellElement
        /// </summary>
        /// <param name="parent">parent</param>
        /// <returns>MVCViewTableCell</returns>
        /// <param name="item">item</param>
        /// <param name="rowIdxComparativeAnalysisResumeItemsRepeater">rowIdxComparativeAnalysisResumeItemsRepeater</param>
        public virtual MVCViewTableCell InitializeSupplierEvaluationFieldCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            // The cell id follows tdSupplierEvaluationFieldCell plus the row index, with the same
            // shared cell CSS class.
            var tdSupplierEvaluationFieldCell = new MVCViewTableCell(controller: this)
            {
                Id = $"tdSupplierEvaluationFieldCell_{rowIdxComparativeAnalysisResumeItemsRepeater}",
                CssClass = "ComparativeAnalysisResumeGridFieldCell",
                ParentElement = parent
            };
            // The child collection must exist before the two Add calls below.
            tdSupplierEvaluationFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            // This cell gets two children: the no-evaluation span first and the numeric field
            // second. The Add order sets their order inside the cell.
            var tdSupplierEvaluationFieldCell_spnSupplierEvaluationFieldNoEvaluation = InitializeSupplierEvaluationFieldNoEvaluationElement(tdSupplierEvaluationFieldCell, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            tdSupplierEvaluationFieldCell.ChildElements.Add(tdSupplierEvaluationFieldCell_spnSupplierEvaluationFieldNoEvaluation);

            var tdSupplierEvaluationFieldCell_numSupplierEvaluationField = InitializeSupplierEvaluationFieldElement(tdSupplierEvaluationFieldCell, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            tdSupplierEvaluationFieldCell.ChildElements.Add(tdSupplierEvaluationFieldCell_numSupplierEvaluationField);

            return tdSupplierEvaluationFieldCell;
        }

        #endregion
    }
}
