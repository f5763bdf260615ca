/*
 * Builds the read-only view elements that show a math-function variable's given value for one row
 * of a variables grid, which sits inside one repeated evaluation item. Each builder receives the
 * parent element, the grid row node with its row index, and the outer item with its index. It
 * derives element ids and names from the two indices so that repeated rows get distinct names.
 * Visibility is a delegate checked against the row's value assignment and data type whenever it is
 * read, rather than fixed at build time. Where the bound model node exists and is enabled, the
 * element's identifier is written back onto that node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Caching;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Tendering.Models;
    using Fenlalio.ReferenceData;
    using Fenlalio.BI;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    
    
    public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<EvaluationConfigViewModel>
    {
        
        /// <summary>
        /// Builds a disabled currency box bound to the row's GivenValue. It is visible only when
        /// the assignment type is ForPriceEvaluationWithoutGivenValuePrefix and the data type is
        /// Text or Number.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGivenValueGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTxt_Self = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox result;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elmNodeId_0;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbx_GivenValueGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.EvaluationConfigView.cbxGivenValueGen@@");
            cbx_GivenValueGen.Controller = this;
            // The outer item index comes first and the grid row second, so item 2, row 0 gives
            // "cbxGivenValueGen_2_0". The same pattern is repeated for Name and for the node
            // identifier name further down, so all three must change together.
            cbx_GivenValueGen.Id = string.Format("cbxGivenValueGen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            cbx_GivenValueGen.Name = string.Format("cbxGivenValueGen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            // Because this is a lambda, GivenValue is read from the row each time the delegate
            // runs. The Value assignment below, by contrast, takes the node present at build time.
            cbx_GivenValueGen.ValueNode = () => variablesGridItem.Value.GivenValue;
            cbx_GivenValueGen.Width = new System.Web.UI.WebControls.Unit("150px");
            // The wrapper evaluates its delegate on each read, so the box appears or hides as the
            // row's ValueAssignment and DataType change. The delegate dereferences
            // variablesGridItem.Value and both nested values without null checks.
            cbx_GivenValueGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (variablesGridItem.Value.ValueAssignment.Value == ValueAssignmentTypeDataContract.ForPriceEvaluationWithoutGivenValuePrefix) && ((variablesGridItem.Value.DataType.Value == VariableDataTypeDataContract.Text) || (variablesGridItem.Value.DataType.Value == VariableDataTypeDataContract.Number)));
            // The box is always disabled and serves only to display the given value.
            cbx_GivenValueGen.IsEnabled = false;
            cbx_GivenValueGen.ParentElement = parent;
            // HelpText and Title share one empty wrapper instance.
            cbx_GivenValueGen.HelpText = helpTxt_Self;
            cbx_GivenValueGen.Title = helpTxt_Self;
            result = cbx_GivenValueGen;
            result.Value = variablesGridItem.Value.GivenValue;
            // MinValue is copied only when GivenValue exists and its MinValue is set. Otherwise
            // the box keeps whatever minimum it had on construction. The MaxValue check below
            // follows the same pattern.
            if ((variablesGridItem.Value.GivenValue != null) && (variablesGridItem.Value.GivenValue.MinValue != null) && variablesGridItem.Value.GivenValue.MinValue.HasValue)
            {
                result.MinValue = variablesGridItem.Value.GivenValue.MinValue;
            }
            if ((variablesGridItem.Value.GivenValue != null) && (variablesGridItem.Value.GivenValue.MaxValue != null) && variablesGridItem.Value.GivenValue.MaxValue.HasValue)
            {
                result.MaxValue = variablesGridItem.Value.GivenValue.MaxValue;
            }
            // Unlike the min and max checks, this one also requires variablesGridItem.HasValue.
            // When GivenValue is null or disabled, no identifier is assigned to the node here.
            if (variablesGridItem.HasValue && (variablesGridItem.Value.GivenValue != null) && variablesGridItem.Value.GivenValue.IsEnabled)
            {
                // The identifier wraps the model node and is stored back on that node. This links
                // the model node to the element name built from the same two indices.
                elmNodeId_0 = new MVCViewElementNodeIdentifier(variablesGridItem.Value.GivenValue);
                elmNodeId_0.Name = string.Format("cbxGivenValueGen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
                variablesGridItem.Value.GivenValue.NodeId = elmNodeId_0;
            }
            return result;
        }
        
        /// <summary>
        /// Text-box counterpart of the currency box, bound to GivenValueText. It is visible only
        /// when the data type is List under the same assignment type, so for a given row it and the
        /// currency box are never visible together.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeGivenValueTextGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTxt_Self = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox result;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elmNodeId_0;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txt_GivenValueText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EvaluationConfigView.txtGivenValueTextGen@@");
            txt_GivenValueText.Controller = this;
            txt_GivenValueText.Id = string.Format("txtGivenValueTextGen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            txt_GivenValueText.Name = string.Format("txtGivenValueTextGen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            txt_GivenValueText.ValueNode = () => variablesGridItem.Value.GivenValueText;
            txt_GivenValueText.Width = new System.Web.UI.WebControls.Unit("150px");
            txt_GivenValueText.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (variablesGridItem.Value.ValueAssignment.Value == ValueAssignmentTypeDataContract.ForPriceEvaluationWithoutGivenValuePrefix) && (variablesGridItem.Value.DataType.Value == VariableDataTypeDataContract.List));
            txt_GivenValueText.IsEnabled = false;
            txt_GivenValueText.ParentElement = parent;
            txt_GivenValueText.HelpText = helpTxt_Self;
            txt_GivenValueText.Title = helpTxt_Self;
            // The value is set before result is assigned, the reverse of the currency box's order.
            // Either order gives the same element, because result refers to the same object.
            txt_GivenValueText.Value = variablesGridItem.Value.GivenValueText;
            // Entry is limited to 200 characters, although the box is disabled.
            txt_GivenValueText.MaxLength = 200;
            result = txt_GivenValueText;
            // The box gets an identifier under the same conditions as the currency box: the row
            // has a value, and GivenValueText is present and enabled.
            if (variablesGridItem.HasValue && (variablesGridItem.Value.GivenValueText != null) && variablesGridItem.Value.GivenValueText.IsEnabled)
            {
                elmNodeId_0 = new MVCViewElementNodeIdentifier(variablesGridItem.Value.GivenValueText);
                elmNodeId_0.Name = string.Format("txtGivenValueTextGen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
                variablesGridItem.Value.GivenValueText.NodeId = elmNodeId_0;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the table cell that wraps the currency display for a row. The cell is visible
        /// only for Number variables under ForPriceEvaluationWithoutGivenValuePrefix, which is
        /// narrower than the currency box's Text-or-Number rule.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeValueColumnP2GenValTableRow1Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox currencyDisplayP3Gen;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdValueColumnP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdValueColumnP2Gen.Controller = this;
            // The id embeds both indices in a fixed cell path. For example, item 1 and row 3 give
            // "tdValueColumnP2Gen_1_tblValTable_3_trRow1_tdCell2".
            tdValueColumnP2Gen.Id = string.Format("tdValueColumnP2Gen_{0}_tblValTable_{1}_trRow1_tdCell2", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);
            tdValueColumnP2Gen.CssClass = "NoBorder";
            tdValueColumnP2Gen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (variablesGridItem.Value.DataType.Value == VariableDataTypeDataContract.Number) && (variablesGridItem.Value.ValueAssignment.Value == ValueAssignmentTypeDataContract.ForPriceEvaluationWithoutGivenValuePrefix));
            tdValueColumnP2Gen.ParentElement = parent;
            result = tdValueColumnP2Gen;
            // The collection must be created before the Add below; the cell receives a fresh
            // collection holding this one child.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The child is built with the cell as its parent and receives the same row and item
            // context. Its own visibility rules therefore sit beneath this cell's.
            currencyDisplayP3Gen = this.InitializeCurrencyDisplayP3GenElement(result, variablesGridItem, rowIdxVariablesGrid, item, rowIdxRepeaterEvaluationItems);
            result.ChildElements.Add(currencyDisplayP3Gen);
            return result;
        }
    }
}
