using System.Web;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.BaseTypes;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extension;
using AlneDex.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ViewInterfaces;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// This is an abstract controller generated for an instance of the following type: Fenlalio.CommonLibrary.MvcBase.Controllers.GenericController`1[AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel]. 
    /// This class is generated and can not be modified.
    /// The only way to modify it, is by updating the database generation rules. Use the Code Generator Tool for this. GeneratorType: CSharp.
    /// GeneratorRuleType: ControllerFix
    /// Generated: 10/14/2021 9:06:19 AM
    /// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        /// <summary>
        /// Any custom creation code must be put into 'InitializeIntervalsRow1Cell1Intervals___IntervalsIntervalsIntervalsRow1RightBoundary_BoundaryRightRow2Cell2Element' in the other partial class, i.e. EvaluationScaleIncludeController.cs
        /// 
        /// As parameters there are the item nodes you must use.
        /// This element is inside a row of a collection or itemcollection! the repeater is in a table.
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            MVCViewTableCell element;
            MvcViewNumericBox elementFixedValueNumeric1Gen;
            MvcViewCurrencyBox elementFixedValuePrice1Gen;
            MVCViewDateTimeBox elementFixedValueDateTime1Gen;
            MVCViewSelect elementVariable1P2Gen;

            // The cell builds all four entry boxes every time; which one appears is left to each
            // child's own visibility rule.
            element = new MVCViewTableCell((string)null);
            element.Controller = this;
            element.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow2_tdCell2", rowIdxIntervals);
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Children are added in this fixed order: numeric, price, date, then variable
            // selector.
            elementFixedValueNumeric1Gen = InitializeFixedValueNumeric1GenElement(element, item, rowIdxIntervals);
            element.ChildElements.Add(elementFixedValueNumeric1Gen);
            elementFixedValuePrice1Gen = InitializeFixedValuePrice1GenElement(element, item, rowIdxIntervals);
            element.ChildElements.Add(elementFixedValuePrice1Gen);
            elementFixedValueDateTime1Gen = InitializeFixedValueDateTime1GenElement(element, item, rowIdxIntervals);
            element.ChildElements.Add(elementFixedValueDateTime1Gen);
            elementVariable1P2Gen = InitializeVariable1P2GenElement(element, item, rowIdxIntervals);
            element.ChildElements.Add(elementVariable1P2Gen);

            return element;
        }

        /// <summary>
        /// Any custom creation code must be put into 'InitializeFixedValueNumeric_1_Gen' in the other partial class, i.e. EvaluationScaleIncludeController.cs
        /// 
        /// As parameters there are the item nodes you must use.
        /// This element is inside a row of a collection or itemcollection! the repeater is in a table.
        /// </summary>
        public virtual MvcViewNumericBox InitializeFixedValueNumeric1GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            StringValueWrapper toolTipDisplayField;
            MvcViewNumericBox element;
            MVCViewElementNodeIdentifier tempValueNodeIdentifier;

            // The empty wrapper is created once and reused below for both tooltip properties.
            toolTipDisplayField = new StringValueWrapper("");
            element = new MvcViewNumericBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.nbxFixedValueNumeric1Gen@");
            element.Controller = this;
            // The row index suffix keeps Id and Name unique per interval row, since the same box
            // is built once per repeater row.
            element.Id = string.Format("nbxFixedValueNumeric1Gen_{0}", rowIdxIntervals);
            element.Name = string.Format("nbxFixedValueNumeric1Gen_{0}", rowIdxIntervals);
            // The value node is read lazily through a delegate, so it reflects the item's current
            // node when the element is used, not only when it is built.
            element.ValueNode = () =>
            {
                return item.Value.RightBoundary.Value.FixedValueNumeric;
            };
            element.Width = new Unit("100px");
            // Visibility is wrapped in a delegate, so it is re-evaluated from the current boundary
            // and scale state each time it is read.
            element.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                // The numeric box shows only when the boundary's definition type is set and is
                // FixedValue and the scale being edited takes price input; the price, date and variable
                // siblings share this cell, so this condition keeps this box from showing
                // alongside them.
                return item.Value.RightBoundary.Value.DefinitionType.HasValue && item.Value.RightBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.FixedValue && Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.Price;
            });
            element.ParentElement = parent;
            // Help text and title share one empty wrapper, so the box starts with no tooltip.
            element.HelpText = toolTipDisplayField;
            element.Title = toolTipDisplayField;
            // The boundary money mask is applied because this box only appears on price-based
            // scales.
            element.MaskType = NumberDataMask.BoundaryMoneyDataMask;
            element.Value = item.Value.RightBoundary.Value.FixedValueNumeric;
            // Bounds are copied only when the node exists and carries a value, leaving the box
            // unbounded otherwise.
            if (item.Value.RightBoundary.Value.FixedValueNumeric != null && item.Value.RightBoundary.Value.FixedValueNumeric.MinValue != null && item.Value.RightBoundary.Value.FixedValueNumeric.MinValue.HasValue)
            {
                element.MinValue = item.Value.RightBoundary.Value.FixedValueNumeric.MinValue;
            }

            if (item.Value.RightBoundary.Value.FixedValueNumeric != null && item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue != null && item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue.HasValue)
            {
                element.MaxValue = item.Value.RightBoundary.Value.FixedValueNumeric.MaxValue;
            }

            // The node identifier is attached only when the item and right boundary both have
            // values and the numeric node exists and is enabled; a disabled or missing node gets
            // no identifier, so its posted value is not bound back.
            if (item.HasValue && item.Value.RightBoundary.HasValue && !ReferenceEquals(item.Value.RightBoundary.Value.FixedValueNumeric, null) && item.Value.RightBoundary.Value.FixedValueNumeric.IsEnabled)
            {
                // A MVCViewElementNodeIdentifier means that the element is enabled and the node associated can be set.
                tempValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RightBoundary.Value.FixedValueNumeric);
                // The identifier name must equal the element's Name so the posted form field for
                // this row maps back to this node.
                tempValueNodeIdentifier.Name = string.Format("nbxFixedValueNumeric1Gen_{0}", rowIdxIntervals);
                item.Value.RightBoundary.Value.FixedValueNumeric.NodeId = tempValueNodeIdentifier;
            }

            return element;
        }
    }
}
