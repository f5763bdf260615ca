using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationSheetEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditModel>
    {
        
        #region View element initializers
        
        /// <summary>
        /// Initalizes the span element
        /// </summary>
        /// <param name="parent">The parent of the span element</param>
        /// <param name="phasesItem">The EvaluationSheetPhaseModelValueNode used for data loading</param>/// <param name="rowIdxPhases">Index of the row being loaded</param>
        /// <param name="item">The EvaluationSheetItemModelValueNode used for data loading</param>/// <param name="rowIdxTabItems">Index of the row being loaded</param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializePhaseLabelElement(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            // Order fills {0} and Weight fills {1}, so an Order of 2 and a Weight of 30 read
            // "Phase 2: weight 30 %". The help text and the title share this one wrapper instance.
            StringFormatValueWrapper helpTextstringFormatValue = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Phase {0}: weight {1} %"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { phasesItem.Value.Order, phasesItem.Value.Weight }) };
            MVCViewSpan retValue = new MVCViewSpan("BusinessLine.Tendering.EvaluationSheetEdit.spnPhaseLabel@@");
            retValue.Controller = this;
            // The id joins the tab item row index and the phase row index, so each label stays
            // unique across both nested repeaters.
            retValue.Id = string.Format("spnPhaseLabel_{0}_{1}", rowIdxTabItems, rowIdxPhases);
            // The visibility check is a delegate, so it reads the current phase count when
            // visibility is asked for, not when the element is built. With a single phase the
            // label stays hidden.
            retValue.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Phases.Value.ChildNodesCount > 1);
            retValue.ParentElement = parent;
            retValue.HelpText = helpTextstringFormatValue;
            retValue.Title = helpTextstringFormatValue;
            // The displayed text gets its own wrapper with the same format and values, built apart
            // from the one shared by the help text and the title.
            StringFormatValueWrapper textstringFormatValue = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Phase {0}: weight {1} %"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { phasesItem.Value.Order, phasesItem.Value.Weight }) };
            retValue.Text = textstringFormatValue;
            // Text was set to a StringFormatValueWrapper just above, so this cast always yields a
            // value and the branch below always runs.
            StringFormatValueWrapper sentencestringFormatValue = retValue.Text as StringFormatValueWrapper;
            if (sentencestringFormatValue != null)
            {
                // The values are written out in format order, Order first and then Weight. A value
                // that has none becomes an empty string, so the list keeps two entries and the
                // positions still match {0} and {1}.
                var sentenceValue = new List<object>() { new { key = string.Empty, value = phasesItem.Value.Order.HasValue ? phasesItem.Value.Order.Value.ToString() : string.Empty }, new { key = string.Empty, value = phasesItem.Value.Weight.HasValue ? phasesItem.Value.Weight.Value.ToString() : string.Empty } };
                // The format arguments are exposed as a JSON attribute, with each entry's key set
                // to an empty string.
                retValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
            }
            return retValue;
        }
        
        /// <summary>
        /// Initalizes the table cell element
        /// </summary>
        /// <param name="parent">The parent of the table cell element</param>
        /// <param name="phasesItem">The EvaluationSheetPhaseModelValueNode used for data loading</param>/// <param name="rowIdxPhases">Index of the row being loaded</param>
        /// <param name="item">The EvaluationSheetItemModelValueNode used for data loading</param>/// <param name="rowIdxTabItems">Index of the row being loaded</param>
        /// <returns></returns>
        public virtual MVCViewTableCell InitializePhasesPhaseItemPhaseTitleCell2Element(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            MVCViewTableCell retValue = new MVCViewTableCell();
            retValue.Controller = this;
            // The cell id is built from the same two row indexes as its child link, so both stay
            // unique per tab item and per phase.
            retValue.Id = string.Format("rptPhases_{0}_rptePhaseItem_trPhaseTitle_{1}_tdCell2", rowIdxTabItems, rowIdxPhases);
            retValue.CssClass = "AlignRight";
            retValue.Width = Unit.Parse("15%");
            retValue.ParentElement = parent;
            retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell takes the view details link as its only child and passes itself in as the
            // link's parent.
            MVCViewLink childElement = InitializeViewDetailsElement(retValue, phasesItem, rowIdxPhases, item, rowIdxTabItems);
            retValue.ChildElements.Add(childElement);
            return retValue;
        }
        
        /// <summary>
        /// Initalizes the new link more link item
        /// </summary>
        /// <param name="parent">The parent of the new link more link item</param>
        /// <param name="phasesItem">The EvaluationSheetPhaseModelValueNode used for data loading</param>/// <param name="rowIdxPhases">Index of the row being loaded</param>
        /// <param name="item">The EvaluationSheetItemModelValueNode used for data loading</param>/// <param name="rowIdxTabItems">Index of the row being loaded</param>
        /// <returns></returns>
        public virtual MVCViewLink InitializeViewDetailsElement(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            StringValueWrapper viewDetailsStringValue = new StringValueWrapper("View Details");
            MVCViewLink retValue = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetEdit.lnkViewDetails@@");
            retValue.Controller = this;
            retValue.Id = string.Format("lnkViewDetails_{0}_{1}", rowIdxTabItems, rowIdxPhases);
            // Uses the same rule as the phase label, so the view details link is shown only when
            // the item has more than one phase.
            retValue.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Phases.Value.ChildNodesCount > 1);
            retValue.ParentElement = parent;
            retValue.HelpText = viewDetailsStringValue;
            retValue.Title = viewDetailsStringValue;
            retValue.Text = viewDetailsStringValue;
            // The delegate always returns false, so the link opens in the same window.
            retValue.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Text here is a plain StringValueWrapper, so this cast gives null and no
            // sentence-values attribute is written.
            StringFormatValueWrapper sentencestringFormatValue = retValue.Text as StringFormatValueWrapper;
            if (sentencestringFormatValue != null)
            {
                var sentenceValue = new List<object>();
                var sentenceValues = (retValue.Text as StringFormatValueWrapper).Values;
                foreach (IValueWrapper<string> sentenceValueString in sentenceValues)
                {
                    sentenceValue.Add(new { key = string.Empty, value = sentenceValueString.HasValue ? sentenceValueString.Value : string.Empty });
                }
                retValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
            }
            return retValue;
        }
        
        /// <summary>
        /// Initalizes the table cell element
        /// </summary>
        /// <param name="parent">The parent of the table cell element</param>
        /// <param name="phasesItem">The EvaluationSheetPhaseModelValueNode used for data loading</param>/// <param name="rowIdxPhases">Index of the row being loaded</param>
        /// <param name="item">The EvaluationSheetItemModelValueNode used for data loading</param>/// <param name="rowIdxTabItems">Index of the row being loaded</param>
        /// <returns></returns>
        public virtual MVCViewTableCell InitializePhasesPhaseItemPhaseTitleCell3Element(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            MVCViewTableCell retValue = new MVCViewTableCell();
            retValue.Controller = this;
            retValue.Id = string.Format("rptPhases_{0}_rptePhaseItem_trPhaseTitle_{1}_tdCell3", rowIdxTabItems, rowIdxPhases);
            retValue.CssClass = "AlignRight";
            retValue.Width = Unit.Parse("15%");
            retValue.ParentElement = parent;
            retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell takes the new comparative evaluation link as its only child.
            MVCViewLink childElement = InitializeNewComparativeElement(retValue, phasesItem, rowIdxPhases, item, rowIdxTabItems);
            retValue.ChildElements.Add(childElement);
            return retValue;
        }
        
        /// <summary>
        /// Initalizes the new link more link item
        /// </summary>
        /// <param name="parent">The parent of the new link more link item</param>
        /// <param name="phasesItem">The EvaluationSheetPhaseModelValueNode used for data loading</param>/// <param name="rowIdxPhases">Index of the row being loaded</param>
        /// <param name="item">The EvaluationSheetItemModelValueNode used for data loading</param>/// <param name="rowIdxTabItems">Index of the row being loaded</param>
        /// <returns></returns>
        public virtual MVCViewLink InitializeNewComparativeElement(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            StringValueWrapper newComparativeStringValue = new StringValueWrapper("New Comparative Evaluation");
            MVCViewLink retValue = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetEdit.lnkNewComparative@@");
            retValue.Controller = this;
            retValue.Id = string.Format("lnkNewComparative_{0}_{1}", rowIdxTabItems, rowIdxPhases);
            // The link is shown only when creating a comparative evaluation is available and the
            // current sheet is not new. Both values are read through .Value, so the delegate
            // depends on each one being present when it is evaluated.
            retValue.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsCreateComparativeEvaluationAvailable.Value.Value == true && Model.CurrentSheet.Value.IsNew == false);
            retValue.ParentElement = parent;
            retValue.HelpText = newComparativeStringValue;
            retValue.Title = newComparativeStringValue;
            retValue.Text = newComparativeStringValue;
            retValue.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Text here is a plain StringValueWrapper, so this block does not run and no
            // sentence-values attribute is added.
            StringFormatValueWrapper sentencestringFormatValue = retValue.Text as StringFormatValueWrapper;
            if (sentencestringFormatValue != null)
            {
                var sentenceValue = new List<object>();
                var sentenceValues = (retValue.Text as StringFormatValueWrapper).Values;
                foreach (IValueWrapper<string> sentenceValueString in sentenceValues)
                {
                    sentenceValue.Add(new { key = string.Empty, value = sentenceValueString.HasValue ? sentenceValueString.Value : string.Empty });
                }
                retValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
            }
            // The trigger is added to the link's existing OnClick collection, so any triggers
            // already in it are kept.
            MVCViewElementTriggerCollection onClickRef = retValue.OnClick;
            {
                MVCViewElementCallActionTrigger newTrigger = new MVCViewElementCallActionTrigger();
                newTrigger.AreaName = AREA_NAME;
                newTrigger.ControllerName = "EvaluationSheetEdit";
                newTrigger.ActionName = "CreateComparativeEvaluation";
                // With Ajax off and the method set to GET, the click makes a full-page request to
                // CreateComparativeEvaluation. BlockForm is set to true for the length of that
                // request.
                newTrigger.UseAjax = false;
                newTrigger.BlockForm = true;
                newTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                // The action receives only the id of this row's phase, passed as "phaseId".
                newTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "phaseId", Value = phasesItem.Value.Id } });
                onClickRef.Add(newTrigger);
                
                // The service action configuration for CreateComparativeEvaluation is applied to
                // this link after its click trigger has been added.
                this.GetServiceActionConfiguration(
                    new List<string>() { "EvaluationSheetEdit.CreateComparativeEvaluation" },
                    retValue);
                
                return retValue;
            }
        }
        
        /// <summary>
        /// Initalizes the table row element
        /// </summary>
        /// <param name="parent">The parent of the table row element</param>
        /// <param name="phasesItem">The EvaluationSheetPhaseModelValueNode used for data loading</param>/// <param name="rowIdxPhases">Index of the row being loaded</param>
        /// <param name="item">The EvaluationSheetItemModelValueNode used for data loading</param>/// <param name="rowIdxTabItems">Index of the row being loaded</param>
        /// <returns></returns>
        public virtual MVCViewTableRow InitializePhasesPhaseItemHelpElement(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            MVCViewTableRow retValue = new MVCViewTableRow();
            retValue.Controller = this;
            retValue.Id = string.Format("rptPhases_{0}_rptePhaseItem_trHelp_{1}", rowIdxTabItems, rowIdxPhases);
            // The help row shows only when the phase has SimpleData and that data holds at least
            // one child node. HasValue is checked first, so ChildNodesCount is read only when
            // SimpleData is present. The check runs each time visibility is evaluated.
            retValue.IsVisible = new DelegateValueWrapper<bool?>(() => phasesItem.Value.SimpleData.HasValue && phasesItem.Value.SimpleData.Value.ChildNodesCount > 0);
            retValue.ParentElement = parent;
            retValue.Cells = new MVCViewTableCellCollection();
            // The row holds one cell, the help text cell, built with the same row indexes as the
            // row.
            MVCViewTableCell childCell = InitializePhasesPhaseItemHelpHelpTextElement(retValue, phasesItem, rowIdxPhases, item, rowIdxTabItems);
            retValue.Cells.Add(childCell);
            return retValue;
        }
        
        #endregion
    }
}
