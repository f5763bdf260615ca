/*
 * Builds the right-boundary part of one repeated interval row on the question-scale editing screen
 * as a nested tree of view elements: a cell holds a table, the table holds two rows, and the first
 * row's cell holds a radio button group for choosing the boundary's definition type. Each method
 * creates one element, sets its parent to the element passed in, asks the next method for its
 * child and returns the finished element to its caller. The interval item and its row index are
 * passed down every level, so each element id carries the row index and every control reads the
 * same interval's right boundary.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// 
    /// <para> USAGE: </para>
    /// <para> Override if needed, or DO NOT UPDATE this file with the latest auto-generated version </para>
    /// </summary>
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>
    {
        
        /// <summary>
        /// 
        /// <para> USAGE: </para>
        /// <para> DO NOT UPDATE this file with the latest auto-generated version </para>
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The row index is put into the id so that repeated interval rows get different ids;
            // for example, rowIdxIntervals = 3 gives "..._rpteIntervals_trRow1_3_tdRightBoundary".
            // Visibility is a delegate, so it is worked out from the model's current scale input
            // type whenever it is read, not fixed when the cell is built.
            MVCViewTableCell tdRightBoundary = new MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary", rowIdxIntervals), 
                CssClass = "IntervalLineCell RightSeparator", 
                IsVisible = new DelegateValueWrapper<bool?>(()=>{ return Model.ScaleInEdition.Value.InputType.HasValue && !Model.ScaleInEdition.Value.InputType.Value.Equals(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.RelativeScale) ; }), 
                ParentElement = parent
            };
            // The collection must exist before the child is added to it.
            tdRightBoundary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The child table is given this cell as its parent, so parent and child links agree.
            MVCViewTable tblBoundaryRight = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightElement(tdRightBoundary, item, rowIdxIntervals);
            tdRightBoundary.ChildElements.Add(tblBoundaryRight);
            return tdRightBoundary;
        }
        
        /// <summary>
        /// 
        /// <para> USAGE: </para>
        /// <para> DO NOT UPDATE this file with the latest auto-generated version </para>
        /// </summary>
        public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The visibility test contains the cell's test and adds more: the input type must be
            // neither RelativeScale nor AbsoluteScale, and the scale's definition type must be set
            // and not Suggested. For example, a Suggested definition type leaves the cell visible
            // but this table hidden.
            MVCViewTable tblBoundaryRight = new MVCViewTable()
            {
                Controller = this, 
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight", rowIdxIntervals), 
                CssClass = "TableBoundary", 
                IsVisible = new DelegateValueWrapper<bool?>(()=>{ return Model.ScaleInEdition.Value.InputType.HasValue && !Model.ScaleInEdition.Value.InputType.Value.Equals(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.RelativeScale) && !Model.ScaleInEdition.Value.InputType.Value.Equals(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.AbsoluteScale) && Model.ScaleInEdition.Value.DefinitionType.HasValue && !Model.ScaleInEdition.Value.DefinitionType.Value.Equals(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract.Suggested); }), 
                ParentElement = parent
            };
            // Order matters here: the two rows are added in the order they are built, first Row1
            // and then Row2.
            tblBoundaryRight.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow trRow1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Element(tblBoundaryRight, item, rowIdxIntervals);
            tblBoundaryRight.ChildElements.Add(trRow1);
            // The second row comes from its own overridable method and gets the same item and row
            // index.
            MVCViewTableRow trRow2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Element(tblBoundaryRight, item, rowIdxIntervals);
            tblBoundaryRight.ChildElements.Add(trRow2);
            return tblBoundaryRight;
        }
        
        /// <summary>
        /// 
        /// <para> USAGE: </para>
        /// <para> DO NOT UPDATE this file with the latest auto-generated version </para>
        /// </summary>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The row has no visibility rule of its own; its id extends the table id with
            // "_trRow1".
            MVCViewTableRow trRow1 = new MVCViewTableRow()
            {
                Controller = this, 
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1", rowIdxIntervals), 
                ParentElement = parent
            };
            // Rows keep their children in Cells rather than ChildElements, so this collection is
            // created before the cell is added.
            trRow1.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdCell2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2Element(trRow1, item, rowIdxIntervals);
            trRow1.Cells.Add(tdCell2);
            return trRow1;
        }
        
        /// <summary>
        /// 
        /// <para> USAGE: </para>
        /// <para> DO NOT UPDATE this file with the latest auto-generated version </para>
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The id again extends the parent's id, so the whole element path can be read from any
            // element's id.
            MVCViewTableCell tdCell2 = new MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2", rowIdxIntervals), 
                ParentElement = parent
            };
            // This collection holds the radio button group, which is the only child.
            tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRadioButtonGroup rdbgRightBoundary = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2RightBoundaryElement(tdCell2, item, rowIdxIntervals);
            tdCell2.ChildElements.Add(rdbgRightBoundary);
            return tdCell2;
        }
        
        /// <summary>
        /// 
        /// <para> USAGE: </para>
        /// <para> DO NOT UPDATE this file with the latest auto-generated version </para>
        /// </summary>
        public virtual MVCViewRadioButtonGroup InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2RightBoundaryElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The Id and the Name are the same row-specific string. The ValueNode is read lazily
            // and gives the right boundary's DefinitionType node as the value the group is bound
            // to. The buttons are laid out vertically.
            MVCViewRadioButtonGroup rdbgRightBoundary = new MVCViewRadioButtonGroup()
            {
                Controller = this, 
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2_rdbgRightBoundary", rowIdxIntervals), 
                Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2_rdbgRightBoundary", rowIdxIntervals), 
                ValueNode = (Func<INode>)(() =>  { return (item.Value.RightBoundary.Value.DefinitionType); }), 
                ParentElement = parent, 
                DisplayVertical = true
            };
            // A click posts back by Ajax to the IntervalChanged action of this controller and
            // area. The form is submitted because BypassFormSubmit is false, and it is blocked
            // while the request runs.
            rdbgRightBoundary.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName, 
                ControllerName = this.ControllerName, 
                BypassFormSubmit = false, 
                ActionName = "IntervalChanged", 
                UseAjax = true, 
                BlockForm = true
            });
            // One radio button is created for each entry in Model.BoundaryDefinitionTypes, so the
            // list of options comes from the model and not from this method.
            rdbgRightBoundary.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract>>(Model.BoundaryDefinitionTypes, new MVCViewRadioButtonCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNode>((itemRightBoundary) =>
            {
                // The button key is the screen-code prefix plus the enum name. The text is the
                // enum name, and the submitted value is the enum's integer value. A button is
                // checked only when the boundary's DefinitionType has a value equal to that
                // option; if it has no value, no button is checked.
                return new MVCViewRadioButton("Marketplace.TenderingSupport.BoundaryDefinitionType." + itemRightBoundary.Value.ToString())
                {
                    Text = new StringValueWrapper(itemRightBoundary.Value.ToString()), 
                    Value = new StringValueWrapper(((int)(itemRightBoundary.Value)).ToString()), 
                    Checked = (((item.Value.RightBoundary.Value.DefinitionType.HasValue)) && (item.Value.RightBoundary.Value.DefinitionType.Value.Equals(itemRightBoundary.Value)))
                };
            }));
            // This registers the prefix used in the button keys. AddIfNew is used because every
            // interval row runs this line.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.BoundaryDefinitionType");
            // The node is linked to the control only when the item and its right boundary both
            // have values, the DefinitionType node exists, and that node is enabled. Otherwise the
            // NodeId assignment below is skipped.
            if (((item.HasValue) && (item.Value.RightBoundary.HasValue)) && (!object.ReferenceEquals(item.Value.RightBoundary.Value.DefinitionType, null)) && (item.Value.RightBoundary.Value.DefinitionType.IsEnabled))
            {
                // The identifier wraps the same DefinitionType node that the group is bound to.
                MVCViewElementNodeIdentifier rdbgRightBoundaryNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RightBoundary.Value.DefinitionType);
                // The identifier's name must match the group's Name above, because it ties the
                // model node to the field that is posted for this row.
                rdbgRightBoundaryNodeIdentifier.Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2_rdbgRightBoundary", rowIdxIntervals);
                item.Value.RightBoundary.Value.DefinitionType.NodeId = rdbgRightBoundaryNodeIdentifier;
            }
            // The group is passed with the service action key of the same IntervalChanged action
            // that the click trigger posts to.
            GetServiceActionConfiguration(new string[] { "EditAssociatedQuestionScaleSupport.IntervalChanged" }, rdbgRightBoundary);
            return rdbgRightBoundary;
        }
    }
}
