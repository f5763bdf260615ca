/*
 * Builds the view elements for one row of a variables grid that sits inside one row of an
 * evaluation-items repeater, covering that row's value-assignment, boundaries and value columns.
 * Each factory creates an element, binds it to this controller and to the parent element passed
 * in, and gives it an Id made from the repeater row index and the grid row index, so elements of
 * different nested rows do not collide. Span text is read from value nodes on the grid item after
 * casting its Value to MathFunctionVariableModelGenerated. When that text is a
 * StringFormatValueWrapper, its values are also written to a data-sentencevalues attribute. The
 * value-column table is built top-down: the table factory calls the row factory, the row calls two
 * cell factories, and the first cell calls the currency box and text box factories.
 */
using System;
using System.Collections.Generic;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    [Fenlalio.CommonLibrary.Common.ControllerGen("AlneDex.BLTemplate.Mvc.Tendering/Controllers/EvaluationConfigViewController.cs", false)]
    public abstract partial class EvaluationConfigViewControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel>
    {

        /// <summary>
        /// Builds the span that shows a grid row's value-assignment type. The display key names a
        /// ValueAssignmentType entry, and the enabled value node is tagged with an identifier
        /// matching the span's Id.
        /// </summary>
        [Fenlalio.CommonLibrary.Common.ControllerGen("Controller/GenericElement/Generator.AddElementFactoryMethods", true)]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeValueAssignmentP2GenValueAssignmentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement valueAssignmentColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            // Records the ValueAssignmentType screen code among the screen codes this controller
            // includes, because the span's key below is built under that code's prefix.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ValueAssignmentType");
            // The key is the screen-code prefix plus the assignment value's string form; for a
            // value whose ToString() is "Fixed" the key becomes
            // "Marketplace.TenderingSupport.ValueAssignmentType.Fixed".
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.TenderingSupport.ValueAssignmentType." + ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment.Value.ToString());
            element.Controller = this;
            // The Id follows the pattern tdValueAssignmentP2Gen_{repeater
            // row}_spnValueAssignment_{grid row}; repeater row 2 and grid row 5 give
            // "tdValueAssignmentP2Gen_2_spnValueAssignment_5".
            element.Id = String.Format("tdValueAssignmentP2Gen_{0}_spnValueAssignment_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            // A lambda rather than a stored node, so each call re-reads ValueAssignment from the
            // grid item's current Value.
            element.ValueNode = () => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment;
            element.ParentElement = valueAssignmentColumn;
            // Text is the value node itself when both the grid item and its assignment hold a
            // value; otherwise it is null and the wrapper check below does nothing.
            element.Text = (variablesGridItem.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment.HasValue) ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment : null;
            // Only a format wrapper carries separate values to hand to the client, so any other
            // text leaves the span without a data-sentencevalues attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<object>();
                var cValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each wrapped value becomes an entry with an empty key, and a value with no
                // content becomes an empty string. Two values where the second is unset produce
                // [{value: v1}, {value: ""}], each with the empty key.
                foreach (var val in cValue.Values)
                {
                    values.Add(new
                    {
                        key = String.Empty,
                        value = val.HasValue ? val.Value : String.Empty
                    });
                }
                // JsonHelper encodes the list for use as an HTML attribute value, so it can sit
                // inside the rendered span's markup.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The node is tagged only when the grid item has a value, the assignment node is
            // non-null and it is enabled; disabled or missing assignments keep whatever NodeId
            // they already had.
            if(variablesGridItem.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment);
                // The identifier's Name is the same string as the span's Id, so the model node and
                // the rendered span carry a matching name.
                identifier.Name = String.Format("tdValueAssignmentP2Gen_{0}_spnValueAssignment_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
                ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).ValueAssignment.NodeId = identifier;
            }
            return element;
        }

        /// <summary>
        /// Builds the span showing a grid row's bottom boundary, shown only while the row defines a
        /// bottom boundary.
        /// </summary>
        [Fenlalio.CommonLibrary.Common.ControllerGen("Controller/GenericElement/Generator.AddElementFactoryMethods", true)]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeBoundariesP2GenBottomBoundaryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement boundariesColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            // Passing null means no display key, so the span's content comes only from Text.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            element.Controller = this;
            element.Id = String.Format("tdBoundariesP2Gen_{0}_spnBottomBoundary_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            // Visibility is a delegate evaluated later, not a value fixed now. It is true only
            // when DefineBottomBoundary has a value and that value is true, so an unset or false
            // flag hides the span.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).DefineBottomBoundary.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).DefineBottomBoundary.Value == true));
            element.ParentElement = boundariesColumn;
            // Text is the BottomBoundary node when the grid item and the boundary both hold
            // values, and null otherwise.
            element.Text = (variablesGridItem.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).BottomBoundary.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).BottomBoundary : null);
            // Same wrapper-to-attribute step as the value-assignment span: each wrapped value is
            // listed with an empty key, and unset values become empty strings.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<object>();
                var cValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in cValue.Values)
                {
                    values.Add(new
                    {
                        key = String.Empty,
                        value = val.HasValue ? val.Value : String.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return element;
        }

        /// <summary>
        /// Builds the line break inside the boundaries column for a grid row.
        /// </summary>
        [Fenlalio.CommonLibrary.Common.ControllerGen("Controller/GenericElement/Generator.AddElementFactoryMethods", true)]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeBoundariesP2GenbrElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement boundariesColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
            element.Controller = this;
            // The Id uses brkbr in place of spn, so the break cannot share an Id with the boundary
            // spans of the same row.
            element.Id = String.Format("tdBoundariesP2Gen_{0}_brkbr_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            // Uses the bottom-boundary condition, not the top one, so the break appears only when
            // the bottom boundary span is visible.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).DefineBottomBoundary.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).DefineBottomBoundary.Value == true));
            element.ParentElement = boundariesColumn;
            return element;
        }

        /// <summary>
        /// Builds the span showing a grid row's top boundary. It mirrors the bottom-boundary span
        /// but reads DefineTopBoundary and TopBoundary.
        /// </summary>
        [Fenlalio.CommonLibrary.Common.ControllerGen("Controller/GenericElement/Generator.AddElementFactoryMethods", true)]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeBoundariesP2GenTopBoundaryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement boundariesColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            element.Controller = this;
            element.Id = String.Format("tdBoundariesP2Gen_{0}_spnTopBoundary_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            // Deferred visibility: the span is shown only while DefineTopBoundary has a value and
            // that value is true.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).DefineTopBoundary.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).DefineTopBoundary.Value == true));
            element.ParentElement = boundariesColumn;
            // Text is the TopBoundary node when the grid item and the boundary both hold values,
            // and null otherwise.
            element.Text = (variablesGridItem.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).TopBoundary.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)variablesGridItem.Value).TopBoundary : null);
            // Wrapper texts are serialized into data-sentencevalues exactly as for the bottom
            // boundary.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<object>();
                var cValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in cValue.Values)
                {
                    values.Add(new
                    {
                        key = String.Empty,
                        value = val.HasValue ? val.Value : String.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return element;
        }

        /// <summary>
        /// Builds the borderless one-row table in the value column. Its child row and cells are
        /// created by the factories it calls, with the table passed down as their parent.
        /// </summary>
        [Fenlalio.CommonLibrary.Common.ControllerGen("Controller/GenericElement/Generator.AddElementFactoryMethods", true)]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeValueColumnP2GenValTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement valueColumnColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            element.Controller = this;
            element.Id = String.Format("tdValueColumnP2Gen_{0}_tblValTable_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            // NoBorder is a CSS class name applied to the rendered table; the first cell uses it
            // too.
            element.CssClass = "NoBorder";
            element.ParentElement = valueColumnColumn;
            // The collection must exist before Add is called on it below.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The row receives this table as its parent and the same row indices, so its Id
            // extends the table's Id.
            MVCViewTableRow cItem1 = InitializeValueColumnP2GenValTableRow1Element(element, variablesGridItem, rowIdxVariablesGrid, item, rowIdxRepeaterEvaluationItems);
            element.ChildElements.Add(cItem1);
            return element;
        }

        /// <summary>
        /// Builds the table's single row holding two cells. The Id appends _trRow1 to the table Id;
        /// repeater row 0 and grid row 3 give "tdValueColumnP2Gen_0_tblValTable_3_trRow1".
        /// </summary>
        [Fenlalio.CommonLibrary.Common.ControllerGen("Controller/GenericElement/Generator.AddElementFactoryMethods", true)]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeValueColumnP2GenValTableRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            element.Controller = this;
            element.Id = String.Format("tdValueColumnP2Gen_{0}_tblValTable_{1}_trRow1", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            element.ParentElement = parent;
            // Cells are held in a dedicated cell collection rather than in ChildElements, and it
            // must be created before cells are added.
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Cells are added in call order, so cell 1 comes before cell 2 in the row.
            MVCViewTableCell cItem1 = InitializeValueColumnP2GenValTableRow1Cell1Element(element, variablesGridItem, rowIdxVariablesGrid, item, rowIdxRepeaterEvaluationItems);
            element.Cells.Add(cItem1);
            MVCViewTableCell cItem2 = InitializeValueColumnP2GenValTableRow1Cell2Element(element, variablesGridItem, rowIdxVariablesGrid, item, rowIdxRepeaterEvaluationItems);
            element.Cells.Add(cItem2);
            return element;
        }

        /// <summary>
        /// Builds the row's first cell. It holds a currency box followed by a text box, both built
        /// by their own factories with this cell as parent.
        /// </summary>
        [Fenlalio.CommonLibrary.Common.ControllerGen("Controller/GenericElement/Generator.AddElementFactoryMethods", true)]
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeValueColumnP2GenValTableRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            element.Id = String.Format("tdValueColumnP2Gen_{0}_tblValTable_{1}_trRow1_tdCell1", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            element.CssClass = "NoBorder";
            element.ParentElement = parent;
            // The collection is created before the two children are added, and the order they are
            // added below sets their order inside the cell.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cItem1 = InitializeGivenValueGenElement(element, variablesGridItem, rowIdxVariablesGrid, item, rowIdxRepeaterEvaluationItems);
            element.ChildElements.Add(cItem1);
            // The text box is added after the currency box and receives the same grid item and row
            // indices.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox cItem2 = InitializeGivenValueTextGenElement(element, variablesGridItem, rowIdxVariablesGrid, item, rowIdxRepeaterEvaluationItems);
            element.ChildElements.Add(cItem2);
            return element;
        }

    }
}
