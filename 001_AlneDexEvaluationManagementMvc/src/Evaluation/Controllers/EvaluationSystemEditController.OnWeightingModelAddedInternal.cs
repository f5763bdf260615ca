/*
 * Handles part of the evaluation-system edit screen. It saves the weighting model being edited
 * through the evaluation service, merges the service's answer into the weighting-model tree on
 * Model, and re-renders the weighting-models grid. Other helpers persist a new evaluation system
 * as a template and re-render its toolbars. A set of collectors gathers the dirty child nodes of
 * each model collection (variables, scales, criteria, weighting models, matrix, tie-breaking
 * rules). All of this reads and writes the shared Model, and the actions return EmptyResult rather
 * than a view after rendering into a writer from CreateHtmlTextWriter.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.Globals;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.RequestResponses;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Filtering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Hierarchic.Past;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.MVCAttributes;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.SMART;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelAttribut;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tiles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltip;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.DatePicker;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.DevExpressGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.DropDown;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.HiddenArea;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.TimePicker;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.TreeGridFolder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.UiFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiFields.ValueSet;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
    {
        public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
        {
            /// <summary>
            /// Sends the weighting model held in WeightingModelInEdition to the service, then folds
            /// the saved result back into Model.WeightingModels and re-renders the grid whether or
            /// not the save succeeded.
            /// </summary>
            protected override ActionResult OnWeightingModelAddedInternal()
            {
                // Creates the tree when it is absent, because the lookup through ChildNodes and
                // the AddChildNode call further down both need it to exist.
                if (!Model.WeightingModels.HasValue)
                    Model.WeightingModels.Value = new NodeBase<WeightingModelModelValueNode>();

                // Stamps the currently selected language on the name and as the default language
                // before the model is transformed into the request.
                Model.WeightingModelInEdition.Value.Name.DesiredLanguage = Model.MultiLanguageSelected;
                Model.WeightingModelInEdition.Value.DefaultLanguage.Value = Model.MultiLanguageSelected;
                using (var evalService = new EvaluationServiceClient())
                {
                    SaveWeightingModelToEvaluationSystemRequestMessage request = new SaveWeightingModelToEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
                    // Links the edited model to the evaluation system being edited by copying its
                    // Id; CurrentEvalSystem must hold a value here.
                    Model.WeightingModelInEdition.Value.EvaluationSystemWeightingModelsId.Value = Model.CurrentEvalSystem.Value.Id.Value;
                    request.WeightingModel = TenderingSupportModelsAdapter.Transform(Model.WeightingModelInEdition.Value);
                    SaveWeightingModelToEvaluationSystemResponseMessage res = evalService.SaveWeightingModelToEvaluationSystem(request);

                    // On failure nothing in the tree changes, and only the grid refresh below
                    // still runs.
                    if (res.Success)
                    {
                        // Matches on the Id the service returned. For example, editing the model
                        // with Id 7 returns Id 7, so the existing node is found and updated in
                        // place. A newly added model returns an Id not yet in the tree, so the
                        // else branch appends it.
                        WeightingModelModelValueNode originalWm = Model.WeightingModels.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == res.WeightingModel.Id);
                        if (originalWm != null)
                        {
                            originalWm.Value = TenderingSupportModelsAdapter.Transform(originalWm.Value, res.WeightingModel);
                            // Clears the removed item ids recorded on the merged model after the
                            // successful save; the null and count checks only skip an absent or
                            // empty list.
                            if (originalWm.Value.Items != null && originalWm.Value.Items.RemovedIds != null && originalWm.Value.Items.RemovedIds.Count > 0)
                            {
                                originalWm.Value.Items.RemovedIds.RemoveAll(obj => true);
                            }
                        }
                        else
                        {
                            // Passing null as the original makes the adapter build a fresh model
                            // purely from the response.
                            WeightingModelModel wmModel = TenderingSupportModelsAdapter.Transform(null, res.WeightingModel);
                            // Uses the current language so the new grid row shows its name in the
                            // language the user is working in.
                            wmModel.Name.DesiredLanguage = Model.MultiLanguageSelected.Value;

                            Model.WeightingModels.Value.AddChildNode(new WeightingModelModelValueNode(wmModel));
                        }


                    }
                }

                // Runs on every path, so a failed save still redraws the grid from the unchanged
                // tree.
                RefreshWeightingModelsGrid();


                return new EmptyResult();
            }

            /// <summary>
            /// Rebuilds the grid element from the current Model before rendering, so the output
            /// reflects any nodes just added or merged.
            /// </summary>
            public ActionResult RefreshWeightingModelsGrid()
            {
                InitializeWeightingModelsGridElement();

                using (HtmlTextWriter stringWriter = CreateHtmlTextWriter())
                {
                    _grdWeightingModelsGrid.Render(stringWriter);
                }

                return new EmptyResult();
            }

            public override MVCViewSpan InitializeLabelCol2P2GenLabelElement(MVCViewElement labelColColumn, WeightingModelModelValueNode item, int rowIdxWeightingModelsGrid)
            {
                MVCViewSpan toReturn = base.InitializeLabelCol2P2GenLabelElement(labelColColumn, item, rowIdxWeightingModelsGrid);
                // Label text is the name for the current culture; when the row item or its name
                // has no value, the text is set to null and the row label stays empty.
                toReturn.Text = item.HasValue && item.Value.Name.HasValue? new StringValueWrapper(item.Value.Name.GetValueFromCulture(true)) : null;
                return toReturn;
            }

    /// <summary>
    /// Acts only on an evaluation system not yet persisted: it marks it as a template, persists it
    /// in the selected language, and redraws the toolbars. An existing system is left untouched.
    /// </summary>
    private void SaveIfNew()
{
    if (Model.CurrentEvalSystem.Value.IsNew)
    {
        Model.CurrentEvalSystem.Value.IsTemplate.Value = true;

        this.Model.CurrentEvalSystem.Value.Persist(this.Model.MultiLanguageSelected.Value);

        this.RefreshToolbar();
    }
}

/// <summary>
/// Re-initializes both toolbar elements and then all elements, and renders the two toolbars one
/// after the other into the same writer.
/// </summary>
private void RefreshToolbar()
{
    InitializeMainFormMainTableRow1Cell1ToolBarElement();
    InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
    this.InitializeElements();

    using (var stringWriter = CreateHtmlTextWriter())
    {
        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(stringWriter);
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Render(stringWriter);
    }
}

/// <summary>
/// Copies each dirty variable node into a new temporary tree. It returns null instead of an empty
/// tree, so callers must test for null. With three variables of which one is dirty, the result
/// holds one child; with none dirty or no Variables value, it is null.
/// </summary>
private NodeBase<MathFunctionVariableModelValueNode> GetDirtyVariables()
{
    var dirtyNodes = new NodeBase<MathFunctionVariableModelValueNode>();
    if (this.Model.Variables.HasValue)
    {
        foreach (var node in Model.Variables.Value.ChildNodes)
        {
            if (node.IsDirty)
            {
                dirtyNodes.AddChildNode(node);
            }
        }
    }
    // An empty result is turned into null here.
    if (dirtyNodes.Count() <= 0)
        return null;
    return dirtyNodes;
}

/// <summary>
/// Same pattern as the variable collector, applied to the scales; it returns null when Scales is
/// absent or nothing in it is dirty.
/// </summary>
private NodeBase<RelativeEvaluationScaleModelValueNode> GetDirtyScales()
{
    var dirtyNodes = new NodeBase<RelativeEvaluationScaleModelValueNode>();
    if (this.Model.Scales.HasValue)
    {
        foreach (var node in Model.Scales.Value.ChildNodes)
        {
            if (node.IsDirty)
            {
                dirtyNodes.AddChildNode(node);
            }
        }
    }
    if (dirtyNodes.Count() <= 0)
        return null;
    return dirtyNodes;
}

/// <summary>
/// Same pattern for criteria: dirty nodes only, and null when nothing qualifies.
/// </summary>
private NodeBase<EvaluationCriteriaModelValueNode> GetDirtyCriteria()
{
    var dirtyNodes = new NodeBase<EvaluationCriteriaModelValueNode>();
    if (this.Model.Criteria.HasValue)
    {
        foreach (var node in Model.Criteria.Value.ChildNodes)
        {
            if (node.IsDirty)
            {
                dirtyNodes.AddChildNode(node);
            }
        }
    }
    if (dirtyNodes.Count() <= 0)
        return null;
    return dirtyNodes;
}

/// <summary>
/// Same pattern for weighting models: dirty nodes only, and null when nothing qualifies.
/// </summary>
private NodeBase<WeightingModelModelValueNode> GetDirtyWeightingModels()
{
    var dirtyNodes = new NodeBase<WeightingModelModelValueNode>();
    if (this.Model.WeightingModels.HasValue)
    {
        foreach (var node in Model.WeightingModels.Value.ChildNodes)
        {
            if (node.IsDirty)
            {
                dirtyNodes.AddChildNode(node);
            }
        }
    }
    if (dirtyNodes.Count() <= 0)
        return null;
    return dirtyNodes;
}

/// <summary>
/// Same pattern for the evaluation matrix: dirty nodes only, and null when nothing qualifies.
/// </summary>
private NodeBase<EvaluationMatrixModelValueNode> GetDirtyEvaluationMatrix()
{
    var dirtyNodes = new NodeBase<EvaluationMatrixModelValueNode>();
    if (this.Model.EvaluationMatrix.HasValue)
    {
        foreach (var node in Model.EvaluationMatrix.Value.ChildNodes)
        {
            if (node.IsDirty)
            {
                dirtyNodes.AddChildNode(node);
            }
        }
    }
    if (dirtyNodes.Count() <= 0)
        return null;
    return dirtyNodes;
}

/// <summary>
/// Same pattern for tie-breaking rules: dirty nodes only, and null when nothing qualifies.
/// </summary>
private NodeBase<TieBreakingRuleModelValueNode> GetDirtyTieBreakingRules()
{
    var dirtyNodes = new NodeBase<TieBreakingRuleModelValueNode>();
    if (this.Model.TieBreakingRules.HasValue)
    {
        foreach (var node in Model.TieBreakingRules.Value.ChildNodes)
        {
            if (node.IsDirty)
            {
                dirtyNodes.AddChildNode(node);
            }
        }
    }
    if (dirtyNodes.Count() <= 0)
        return null;
    return dirtyNodes;
}

        }

    }
