/*
 * Builds, for one row of the intervals repeater, part of the screen's view element tree: a radio
 * button group that picks the matching score's definition type, and a bordered table whose single
 * row and first cell hold further elements. Each method creates its element, sets this controller
 * and the given parent, and puts rowIdxIntervals into the {0} slot of its id so repeated rows stay
 * distinct. The table method calls the row method, which calls the cell method, so the tree is
 * built top-down and each child gets the element just created as its parent. Visibility and
 * selection are delegates over the same item, so they read its definition type when evaluated
 * rather than when built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    #region Using Directives
    
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Exceptions;
    
    using Newtonsoft.Json;
    
    #endregion
    /// <summary>
    /// MVC Controller class with support for Screen validation to the EditAssociatedQuestionScaleSupportScreen view <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EditAssociatedQuestionScaleSupportControllerGenerated"/>
    /// </summary>
    /// <remarks>
    /// Do not add functionality to this class as the file is auto genetated with each build.
    /// <BR/>
    /// To add new behaviour you haver to add a new class in this folder inheriting from AlneDex.BLTemplate.Mvc.Tendering.Controllers.EditAssociatedQuestionScaleSupportController i.e.
    /// <BR/> namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <BR/> public class EditAssociatedQuestionScaleSupportController : EditAssociatedQuestionScaleSupportControllerGenerated {...}
    /// <BR/> }
    /// </remarks>
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel> {
        /// <summary>
        /// Initializes methodKey=tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2_rdbgMatchingScoreType
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2MatchingScoreTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup __matchingScoreTypeElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup();
            __matchingScoreTypeElementResult.Controller = this;
            // With rowIdxIntervals = 2 the id becomes
            // ..._rpteIntervals_trRow1_2_tdMatchingScore_..., giving each repeated interval row
            // its own id; Name on the next line uses the identical string.
            __matchingScoreTypeElementResult.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2_rdbgMatchingScoreType", rowIdxIntervals);
            __matchingScoreTypeElementResult.Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2_rdbgMatchingScoreType", rowIdxIntervals);
            // Deferred getter: the bound value node is read from item each time the delegate is
            // invoked, not captured as a value now.
            __matchingScoreTypeElementResult.ValueNode = () => item.Value.MatchingScore.Value.DefinitionType;
            __matchingScoreTypeElementResult.ParentElement = parent;
            __matchingScoreTypeElementResult.DisplayVertical = true;
            // A click posts back to the IntervalChanged action of this controller's area and
            // controller through Ajax, with the form submitted (BypassFormSubmit false) and
            // blocked while the request runs.
            __matchingScoreTypeElementResult.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger {
                AreaName = AreaName, 
                ControllerName = ControllerName, 
                BypassFormSubmit = false, 
                ActionName = "IntervalChanged", 
                UseAjax = true, 
                BlockForm = true
            });
            // One radio button is produced per entry of the model's FilteredScoreDefinitionTypes,
            // so the options offered follow that list rather than every member of the enum.
            __matchingScoreTypeElementResult.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNode, global::System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract>>(base.Model.FilteredScoreDefinitionTypes, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ScoreDefinitionTypeValueNode>((itemMatchingScoreType) => {
                        // Each button's key is the screen code prefix plus the type's name, e.g. a
                        // FixedScore entry gives
                        // Marketplace.TenderingSupport.ScoreDefinitionType.FixedScore; the same
                        // prefix is registered below.
                        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(("Marketplace.TenderingSupport.ScoreDefinitionType." + itemMatchingScoreType.Value.ToString())) {
                            // Text shows the type's name, Value carries the enum's integer value
                            // as a string, and the button is checked only when the row's current
                            // definition type has a value equal to this entry.
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemMatchingScoreType.Value.ToString()), 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((global::System.Int32)(itemMatchingScoreType.Value.Value)).ToString()), 
                            Checked = ((item.Value.MatchingScore.Value.DefinitionType.HasValue && item.Value.MatchingScore.Value.DefinitionType.Value.Equals(itemMatchingScoreType.Value)))
                        };
                    }));
            // AddIfNew keeps the prefix to a single entry even though this method runs once per
            // interval row.
            base.IncludedScreenCodes.AddIfNew(("Marketplace.TenderingSupport.ScoreDefinitionType"));
            // A node identifier is attached only when the item, its matching score and its
            // definition type node all exist and the definition type is enabled; otherwise NodeId
            // is left untouched.
            if (((item.HasValue 
                            && (item.Value.MatchingScore.HasValue 
                            && (!object.ReferenceEquals(item.Value.MatchingScore.Value.DefinitionType, null) 
                            && item.Value.MatchingScore.Value.DefinitionType.IsEnabled))))) {
                // The identifier wraps the definition type node and takes the radio group's
                // per-row name, linking that node to this row's element.
                MVCViewElementNodeIdentifier __matchingScoreTypeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.MatchingScore.Value.DefinitionType);
                __matchingScoreTypeNodeIdentifier.Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2_rdbgMatchingScoreType", rowIdxIntervals);
                item.Value.MatchingScore.Value.DefinitionType.NodeId = __matchingScoreTypeNodeIdentifier;
            }
            // Requests configuration for the IntervalChanged service action, the same action the
            // click trigger targets, against this element.
            base.GetServiceActionConfiguration(new string[] {
                        "EditAssociatedQuestionScaleSupport.IntervalChanged"}, __matchingScoreTypeElementResult);
            return __matchingScoreTypeElementResult;
        }
        
        /// <summary>
        /// Initializes methodKey=tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable __fromScoreElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
            __fromScoreElementResult.Controller = this;
            // Same per-row id scheme as the radio group, ending in tblFromScore.
            __fromScoreElementResult.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore", rowIdxIntervals);
            __fromScoreElementResult.CssClass = "TableBoundary";
            // Shown only when a definition type is set and it is FixedScore or ProportionalScore;
            // e.g. FixedScore gives true, while no selection or any other type gives false. Each
            // read uses the item's current definition type.
            __fromScoreElementResult.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<global::System.Boolean>>(() => (item.Value.MatchingScore.Value.DefinitionType.HasValue && (object.Equals(item.Value.MatchingScore.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.FixedScore) || object.Equals(item.Value.MatchingScore.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.ProportionalScore))));
            __fromScoreElementResult.ParentElement = parent;
            #region Child elements
            
            // The collection is created before any child is added; the table holds just the one
            // row built next.
            __fromScoreElementResult.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The row receives this table as its parent, along with the same item and row index.
            var __fromScoreElement_row2Element = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Element(__fromScoreElementResult, item, rowIdxIntervals);__fromScoreElementResult.ChildElements.Add(__fromScoreElement_row2Element);
            #endregion
            
            return __fromScoreElementResult;
        }
        
        /// <summary>
        /// Initializes methodKey=tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow __fromScoreRow2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            __fromScoreRow2Element.Controller = this;
            __fromScoreRow2Element.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2", rowIdxIntervals);
            // Row visibility only asks whether any definition type is set, a looser test than the
            // enclosing table's FixedScore or ProportionalScore check.
            __fromScoreRow2Element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<global::System.Boolean>>(() => item.Value.MatchingScore.Value.DefinitionType.HasValue);
            __fromScoreRow2Element.ParentElement = parent;
            #region Child elements
            
            // Rows keep their cells in a dedicated cell collection, created here before both cells
            // are added.
            __fromScoreRow2Element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Cell1 is added before Cell2, which fixes their order within Cells.
            var __fromScoreRow2_cell1Element = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell1Element(__fromScoreRow2Element, item, rowIdxIntervals);__fromScoreRow2Element.Cells.Add(__fromScoreRow2_cell1Element);
            var __fromScoreRow2_cell2Element = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell2Element(__fromScoreRow2Element, item, rowIdxIntervals);__fromScoreRow2Element.Cells.Add(__fromScoreRow2_cell2Element);
            #endregion
            return __fromScoreRow2Element;
        }
        
        /// <summary>
        /// Initializes methodKey=tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2_tdCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __cell1ElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            __cell1ElementResult.Controller = this;
            __cell1ElementResult.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2_tdCell1", rowIdxIntervals);
            __cell1ElementResult.ParentElement = parent;
            #region Child elements
            
            // Both children are built with this cell as parent and added in order: first the
            // element from InitializeFromGenElement, then the one from InitializeValue2GenElement.
            __cell1ElementResult.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var __cell1Element_fromGenElement = InitializeFromGenElement(__cell1ElementResult, item, rowIdxIntervals);__cell1ElementResult.ChildElements.Add(__cell1Element_fromGenElement);
            var __cell1Element_value2GenElement = InitializeValue2GenElement(__cell1ElementResult, item, rowIdxIntervals);__cell1ElementResult.ChildElements.Add(__cell1Element_value2GenElement);
            #endregion
            return __cell1ElementResult;
        }
    }
}
