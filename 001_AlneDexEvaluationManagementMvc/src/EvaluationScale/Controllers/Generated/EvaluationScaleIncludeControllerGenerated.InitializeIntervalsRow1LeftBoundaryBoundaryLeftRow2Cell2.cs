/*
 * Builds one table cell in a view-element tree for the left boundary of one row of an interval
 * repeater, and fills it with five input controls: numeric, currency, text, date-time and select.
 * Each control comes from its own initializer, which receives the new cell as parent, the interval
 * node and the row index. The numeric-box initializer binds the box to the left boundary's fixed
 * numeric value and shows it only for fixed-value boundaries on numeric scales. The row index is
 * appended to every id so each repeated row gets distinct ids.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using System.Web.UI.WebControls;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Datastore;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ActionInvokers;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated
         : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        /// <summary>
        /// The cell id spells out the whole element path with the row index in the middle, so for
        /// rowIdxIntervals 3 it contains "_trRow1_3_tdLeftBoundary_".
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            MVCViewTableCell cell = new MVCViewTableCell(null);
            cell.Controller = this;
            cell.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow2_tdCell2", rowIdxIntervals);
            cell.ParentElement = parent;
            // The collection must exist before the children below are added; they end up in it in
            // the order they are added here.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Passing the cell as parent lets each child point back to this cell through its
            // ParentElement.
            MvcViewNumericBox fixedValueNumericGen = InitializeFixedValueNumericGenElement(cell, item, rowIdxIntervals);
            cell.ChildElements.Add(fixedValueNumericGen);

            MvcViewCurrencyBox fixedValuePriceGen = InitializeFixedValuePriceGenElement(cell, item, rowIdxIntervals);
            cell.ChildElements.Add(fixedValuePriceGen);

            MVCViewTextBox fixedValueTextGen = InitializeFixedValueTextGenElement(cell, item, rowIdxIntervals);
            cell.ChildElements.Add(fixedValueTextGen);

            MVCViewDateTimeBox fixedValueDateTimeGen = InitializeFixedValueDateTimeGenElement(cell, item, rowIdxIntervals);
            cell.ChildElements.Add(fixedValueDateTimeGen);

            MVCViewSelect variableP2Gen = InitializeVariableP2GenElement(cell, item, rowIdxIntervals);
            cell.ChildElements.Add(variableP2Gen);

            return cell;
        }

        /// <summary>
        /// Builds the integer input for a fixed numeric left boundary in one interval row; its Id
        /// and Name both end in the row index, for example "nbxFixedValueNumericGen_2" for row 2.
        /// </summary>
        public virtual MvcViewNumericBox InitializeFixedValueNumericGenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // A single empty wrapper is shared by HelpText and Title.
            StringValueWrapper emptyStr = new StringValueWrapper("");
            MvcViewNumericBox nbxFixedValueNumericGen =
                new MvcViewNumericBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.nbxFixedValueNumericGen@")
                {
                     Controller = this,
                    Id = string.Format("nbxFixedValueNumericGen_{0}", rowIdxIntervals),
                    Name = string.Format("nbxFixedValueNumericGen_{0}", rowIdxIntervals),
                    ValueNode = () => item.Value.LeftBoundary.Value.FixedValueNumeric,
                    Width = new Unit("100px"),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                                        item.Value.LeftBoundary.Value.DefinitionType.HasValue &&
                                             item.Value.LeftBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.FixedValue &&
                                             Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.Numeric
                                        ),
                    ParentElement = parent,
                    HelpText = emptyStr,
                    Title = emptyStr
                };

            nbxFixedValueNumericGen.MaskType = NumberDataMask.Int;
            // Besides the delegate above, the current node is also assigned directly at build
            // time.
            nbxFixedValueNumericGen.Value = item.Value.LeftBoundary.Value.FixedValueNumeric;
            // Min and max are copied only when the node exists and the bound has a value;
            // otherwise the box keeps whatever limits it had by default.
            if (item.Value.LeftBoundary.Value.FixedValueNumeric != null && item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue != null && item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue.HasValue)
            {
                nbxFixedValueNumericGen.MinValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue;
            }

            if (item.Value.LeftBoundary.Value.FixedValueNumeric != null && item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue != null && item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue.HasValue)
            {
                nbxFixedValueNumericGen.MaxValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue;
            }

            // A node identifier is attached only when the item and its left boundary have values,
            // the node is not null and it is enabled. The identifier reuses the box's Name, which
            // ties the node to this row's box.
            if (item.HasValue && item.Value.LeftBoundary.HasValue && object.ReferenceEquals((object)item.Value.LeftBoundary.Value.FixedValueNumeric, null) == false && item.Value.LeftBoundary.Value.FixedValueNumeric.IsEnabled)
            {
                MVCViewElementNodeIdentifier nbxFixedValueNumericGenNodeId = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.FixedValueNumeric);
                nbxFixedValueNumericGenNodeId.Name = string.Format("nbxFixedValueNumericGen_{0}", rowIdxIntervals);
                item.Value.LeftBoundary.Value.FixedValueNumeric.NodeId = nbxFixedValueNumericGenNodeId;
            }

            return nbxFixedValueNumericGen;
        }
    }
}
