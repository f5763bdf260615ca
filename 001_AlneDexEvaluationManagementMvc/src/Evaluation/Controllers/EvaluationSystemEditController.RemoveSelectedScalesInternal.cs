/*
 * Handles three edits to an evaluation system's scales: removing the selected scales through the
 * evaluation service, saving the scale being edited, and putting a graph into a grid content zone.
 * Removal sends the selected scale ids and the dirty criteria in one request. When the service
 * reports success, it drops the matching scale nodes and overwrites criteria the service returned
 * as changed. Saving replaces any scale node with the returned scale's id before adding the new
 * node, so a re-save does not leave two nodes for one id. Both actions return EmptyResult and rely
 * on the refresh calls to update the grid and tree.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Generators;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.PermissionManagement;
using Fenlalio.CommonLibrary.MvcLib.Select;
using Fenlalio.CommonLibrary.MvcLib.SessionProvider;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MultiLanguage;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PopupForms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewFactories.TableFactories.Columns;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.BI.Calculator;
using Fenlalio.BI.Datasources;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.Services.Contracts.Generated;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupportProcess;
using AlneDex.Services.Marketplace.Contracts.TenderingSupportProcess.Generated;
using AlneDex.EvaluationManagement.Mvc.Common.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers {
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController {
        /// <summary>
        /// The service is called only when a selection value exists and has at least one node;
        /// otherwise the method goes straight to clearing the selection.
        /// </summary>
        protected override ActionResult RemoveSelectedScalesInternal() {
            if (this.Model.SelectedScales.HasValue && (this.Model.SelectedScales.Value.ChildNodesCount > 0)) {
                bool success = false;
                RemoveScaleFromEvaluationSystemRequestMessage msg = new RemoveScaleFromEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
                // The id list starts empty and is filled from the selection below; EvalSystemId
                // needs the current evaluation system to already carry an id.
                msg.ScaleIdsToRemove = new CustomListDataContract<long>(new CustomList<long>());
                msg.EvalSystemId = Model.CurrentEvalSystem.Value.Id.Value.Value;
                // Unsaved criteria edits travel in the same request as the removal.
                msg.DirtyCriteria = TenderingSupportModelsAdapter.Transform(GetDirtyCriteria());
                NodeBase<EvaluationCriteriaModelValueNode> criteria = null;
                // Each selected child node's value is a scale id, so selecting nodes holding 5 and
                // 9 sends [5, 9].
                foreach (var node in this.Model.SelectedScales.Value.ChildNodes) {
                    msg.ScaleIdsToRemove.Add(node.Value.Value);
                }
                using (EvaluationServiceClient client = new EvaluationServiceClient()) {
                    var response = client.RemoveScaleFromEvaluationSystem(msg);
                    // Passing null as the first argument makes the adapter build a fresh tree from
                    // the changed criteria returned by the service.
                    criteria = TenderingSupportModelsAdapter.Transform((NodeBase<EvaluationCriteriaModelValueNode>)null, response.ChangedCriteria);
                    success = response.Success;
                }
                // On failure the local scales and criteria are left as they were, but the
                // selection is still cleared below.
                if (success) {
                    foreach (var node in this.Model.SelectedScales.Value.ChildNodes) {
                        // Selected ids with no matching scale node give null and are skipped.
                        var toRemove = this.Model.Scales.Value.ChildNodes.Where(o => o.Value.Id.Value.Value == node.Value.Value).FirstOrDefault();
                        if (toRemove != null) {
                            this.Model.Scales.Value.RemoveChildNode(toRemove);
                        }
                    }
                    RefreshScalesGrid();
                    // Only criteria already present as child nodes of the criteria root get their
                    // value replaced; changed criteria not found there are not added, and the tree
                    // is refreshed only when something came back.
                    if (criteria != null && criteria.Count() > 0) {
                        foreach (var criterion in criteria) {
                            var first = this.Model.Criteria.Value.ChildNodes.Where(o => o.Value.Id.Value.Value == criterion.Value.Id.Value.Value).FirstOrDefault();
                            if (first != null) {
                                first.Value = criterion.Value;
                            }
                        }
                        RefreshCriteriaTree();
                    }
                }
            }
            // This runs even when the outer check failed. With no selection value set, there is
            // nothing to clear.
            if (this.Model.SelectedScales.HasValue) {
                this.Model.SelectedScales.Value.ClearChildNodes();
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Creates the scales root when it has no value, so that AddChildNode below has a tree to
        /// add to.
        /// </summary>
        protected override ActionResult OnScaleAddedInternal() {
            if (!this.Model.Scales.HasValue) {
                this.Model.Scales.Value = new NodeBase<RelativeEvaluationScaleModelValueNode>();
            }
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected);
            this.Model.ScaleInEdition.Value.DefaultLanguage.Value = this.Model.MultiLanguageSelected;
            // A formula is kept only when the definition type is Formula, so a scale switched to
            // another type is not saved with a leftover formula; the language step after this
            // touches only a formula that survived.
            if (this.Model.ScaleInEdition.Value.Formula.HasValue) {
                if(this.Model.ScaleInEdition.Value.DefinitionType.Value.Value != ScaleDefinitionTypeDataContract.Formula) {
                    this.Model.ScaleInEdition.Value.Formula.Value = null;
                }
            }
            if (this.Model.ScaleInEdition.Value.Formula.HasValue) {
                this.Model.ScaleInEdition.Value.Formula.Value.DefaultLanguage.Value = this.Model.MultiLanguageSelected;
            }
            // Runs before the current evaluation system's id is read and stamped on the scale.
            this.SaveIfNew();
            using (EvaluationServiceClient client = new EvaluationServiceClient()) {
                SaveScaleToEvaluationSystemRequestMessage msg = new SaveScaleToEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
                this.Model.ScaleInEdition.Value.EvaluationSystemScalesId.Value = this.Model.CurrentEvalSystem.Value.Id.Value.Value;
                msg.Scale = TenderingSupportModelsAdapter.Transform(this.Model.ScaleInEdition.Value);
                var res = client.SaveScaleToEvaluationSystem(msg);
                if (res.Success) {
                    // Removing the node with the saved scale's id first means editing an existing
                    // scale replaces its node instead of duplicating it.
                    var toRemove = this.Model.Scales.Value.ChildNodes.Where(o => o.Value.Id.Value.Value == res.Scale.Id).FirstOrDefault();
                    if (toRemove != null) {
                        this.Model.Scales.Value.RemoveChildNode(toRemove);
                    }
                    var scaleModel = TenderingSupportModelsAdapter.Transform((RelativeEvaluationScaleModel)null, res.Scale);
                    // The label and description of the returned scale are shown in the culture
                    // currently selected in the form.
                    scaleModel.Label.DesiredLanguage = this.Model.MultiLanguageSelected.Value;
                    scaleModel.Description.DesiredLanguage = this.Model.MultiLanguageSelected.Value;
                    this.Model.Scales.Value.AddChildNode(new RelativeEvaluationScaleModelValueNode(scaleModel));
                }
            }
            // Both refreshes run whether or not the save succeeded.
            RefreshScalesGrid();
            RefreshCriteriaTree();
            return new EmptyResult();
        }
        protected override void AddGraphToGrid(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone element) {
            // The zone's value node must be a RelativeEvaluationScaleModelValueNode, or the cast
            // throws; the graph is drawn 400 by 250 pixels from that scale and the model's
            // variables.
            var graph = ScaleGraphHelper.CreateGraph(((RelativeEvaluationScaleModelValueNode)element.ValueNode()).Value, this.Model.Variables.Value, new Unit("400px"), new Unit("250px"));
            // Deriving the id from the zone, e.g. a zone "row3" giving "graph_row3", gives each
            // zone its own graph id.
            graph.Id = string.Format("graph_{0}", element.Id);
            graph.DisplayHeader = BooleanValueWrapper.FALSE;

            // Assigning a new collection discards anything the zone already held, leaving the
            // graph as its only child.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.ChildElements.Add(graph);
        }
    }
}
