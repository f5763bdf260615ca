/*
 * Edits a weighting model: a tree of weighting items, each with a dotted Level path, a depth, a
 * weight percentage and an optional criterion, shown as a flat tree. Postback actions change the
 * items in Model.WeightingModel and then render only the affected parts (a row, the whole tree,
 * the checksum button or the evaluation system lookup) through CreateHtmlTextWriter. The flat tree
 * data is built from the items and stored in Model element data under one key, and
 * OnAfterFillModel removes it again. Any rebuild has to remove that entry before calling
 * InitializeWeightingCriteriaElement. Adding an item spreads weights across its siblings, CheckSum
 * checks that every sibling group totals 100, and evaluation system criteria and saving go through
 * EvaluationServiceClient.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.ReferenceData.Services.Contracts.EvaluationSystems;
using WeightingModelEdit = AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.WeightingModelEdit;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    /// <summary>
    /// Implementing IMVCViewFlatTreeController routes the flat tree's expand and check callbacks to
    /// this controller, where they do nothing.
    /// </summary>
    public class WeightingModelEditController : Generated.WeightingModelEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Static variables

        /// <summary>
        /// Key of the flat tree data in Model element data. The same key is set as the flat tree
        /// element's DataKey, and RefreshFlatTree and RemoveSelectedItemsInternal read the data
        /// back with it, so the three must stay equal.
        /// </summary>
        public const string WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY = "WeightingCriteria";

        #endregion

        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // AddIfNew keeps the evaluation messages screen code from being listed twice when this
            // runs more than once.
            IncludedScreenCodes.AddIfNew(EvaluationManagementSentences.EvaluationMessages.SCREEN_CODE);
        }

        /// <summary>
        /// Builds the flat tree data only when none is stored yet, so callers that want rows for
        /// the current items must first remove the stored entry. Only the top-level items get rows
        /// here.
        /// </summary>
        public override void InitializeWeightingCriteriaElement()
        {
            base.InitializeWeightingCriteriaElement();

            if (!Model.HasElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY))
            {
                MVCViewFlatTreeData flatTreeData = new MVCViewFlatTreeData();
                
                flatTreeData.DroppableChildrens = BooleanValueWrapper.FALSE;

                // With no items, or an empty item list, the tree gets no rows but still gets its
                // context cells below.
                if (Model.WeightingModel.Value.Items.HasValue && Model.WeightingModel.Value.Items.Value.ChildNodesCount > 0)
                {
                    // Rows are added ordered by their Level path so that the flat tree shows
                    // parents before their children; each position is compared as a number.
                    var weightingItemModelValueNodes = 
                        from o in Model.WeightingModel.Value.Items.Value.ChildNodes
                        orderby GetLevelSortKey(o.Value.Level.Value)
                        select o;

                    foreach (var weightingItemModel in weightingItemModelValueNodes)
                    {
                        WeightingModelEdit.WeightingItemModelRowCreator rowCreator = new WeightingModelEdit.WeightingItemModelRowCreator();
                        // The item model is the row's tag. RefreshFlatTree later finds the row
                        // again by this same model through GetRowData.
                        rowCreator.Tag = weightingItemModel.Value;
                        flatTreeData.AddItem(rowCreator);
                    }
                }

                {
                    // The weight column is always added. The actions column is added only when the
                    // model is enabled, so a read-only view has no row actions.
                    WeightingModelEdit.WeightingItemWeightCellCreator weightCell = new WeightingModelEdit.WeightingItemWeightCellCreator();

                    weightCell.ColumnTitle = new TranslatorValueWrapper() { ScreenCode = "Global.Actions.WeightColumnTitle", ScopeCode = SentenceTypeDataContract.Default, DefaultValue = new StringValueWrapper("Weight (%)**") }.Value;

                    flatTreeData.AddContextCell(weightCell);

                    if (Model.IsEnabled)
                    {
                        WeightingModelEdit.WeightingItemActionsCellCreator actionsCell = new WeightingModelEdit.WeightingItemActionsCellCreator();
                        flatTreeData.AddContextCell(actionsCell);
                    }

                    // Stored so that later steps in the same request, such as RefreshFlatTree and
                    // RemoveSelectedItemsInternal, can get it through GetElementData.
                    Model.AddElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY, flatTreeData);
                }

            }

            // Set on every call, including when the data already existed, so the element always
            // points at the stored entry.
            _fltWeightingCriteria.DataKey = WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY;
        }

        /// <summary>
        /// Dropping the stored tree after the model is filled makes the next
        /// InitializeWeightingCriteriaElement build rows from the items as they are then, not reuse
        /// old rows.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();
            if (Model.HasElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY))
                Model.RemoveElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY);
        }



        /// <summary>
        /// PostBackArguments carries the parent item's id. It is parsed with long.Parse, so a
        /// non-numeric value throws. When it is null nothing changes. The parent found by
        /// GetSubItemById is used without a null check.
        /// </summary>
        protected override ActionResult AddItemUnderInternal(FormCollection frmData)
        {
            if (PostBackArguments != null)
            {
                var parentNode = Model.WeightingModel.Value.GetSubItemById(long.Parse(PostBackArguments));
                // The sub-item container is created on the parent's first child.
                if (!parentNode.Value.SubItems.HasValue)
                    parentNode.Value.SubItems.Value = new NodeBase<WeightingItemModelValueNode>();

                // A parent cannot keep a criterion once it gets a child. Its descriptor takes the
                // criterion's text, so the name stays visible, and then CriterionId is cleared.
                if (parentNode.Value.CriterionId.HasValue)
                {
                    //Procurar o critério nos existentes
                    var criteria = Model.Criteria.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == parentNode.Value.CriterionId.Value.Value);

                    //Actualizar a descrição do item se previamente estava associado a um critério e foi alterada a selecção para eval system
                    parentNode.Value.Descriptor.DesiredLanguage = Model.MultiLanguageSelected;
                    // When the criterion is not in Model.Criteria, the descriptor keeps its
                    // current text, but the id is still cleared.
                    if (criteria != null)
                        parentNode.Value.Descriptor.Value = criteria.Value.Descriptor.Value;
                    parentNode.Value.CriterionId.Value = null;
                }

                var node = new WeightingItemModelValueNode();
                node.Value = new WeightingItemModel();
                // A child is always one depth below its parent. CheckSum and the weight spreading
                // group items by this depth.
                node.Value.Depth.Value = parentNode.Value.Depth.Value + 1;
                // Level is the parent's path plus this child's 1-based position and a trailing
                // dot, e.g. parent "2." with children "2.1." and "2.2." gives "2.3.". The position
                // follows the highest one in use, so it is never one that is still taken.
                node.Value.Level.Value = parentNode.Value.Level.Value + GetNextLevelPosition(parentNode.Value.SubItems.Value.ChildNodes).ToString() + ".";

                //Nos itens filhos do nó raiz colocar a percentagem a 100%
                if (parentNode.Value.SubItems.Value.ChildNodesCount == 0)
                    node.Value.WeightPercentage.Value = new decimal(100);

                //Recalcular percentagens dos itens existentes no weighting item ao inserir um novo item
                if (parentNode.Value.SubItems.Value.ChildNodesCount > 0)
                {
                    // The direct children of one parent share a depth, so the first group normally
                    // holds all of them. Their summed weight decides how the new child is
                    // weighted, with a missing weight counted as 0.
                    var groups = parentNode.Value.SubItems.Value.ChildNodes.GroupBy(o => o.Value.Depth.Value.Value).ToList();

                    decimal sum = new decimal(0);
                    int size = groups[0].ToList().Count;

                    foreach (var item in groups[0].ToList())
                    {
                        sum = sum +
                            (item.Value.WeightPercentage.HasValue
                            ? item.Value.WeightPercentage.Value.Value
                            : new decimal(0));
                    }

                    // Over 100 the child is not added and an alert is shown. The new SubItems
                    // container and the cleared criterion above stay as they are.
                    if (sum > new decimal(100))
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Alert, EvaluationManagementSentences.EvaluationMessages.WeightingModelEditAddItemUnderSumValidation.Value);
                        return new EmptyResult();
                    }
                    // At exactly 100 the siblings are reset to an equal share and the new child
                    // takes the remainder. For example, with two siblings at 50 each, ppp = 100/3
                    // = 33 and restoDiv = 1, so the siblings get 33 and 33 and the new child 34.
                    // With three siblings, ppp = 25 and restoDiv = 0, so all four get 25.
                    if (sum == new decimal(100))
                    {
                        //Repartir da forma mais igual possivel por todos os elementos do mesmo nivel
                        int ppp = 100 / (size + 1);
                        int restoDiv = 100 % (size + 1);

                        // Every sibling gets the same ppp, whatever weight it had before.
                        foreach (var item in parentNode.Value.SubItems.Value.ChildNodes)
                        {
                            if (item.Value.Depth.Value == parentNode.Value.Depth.Value + 1)
                                item.Value.WeightPercentage.Value = ppp;
                        }

                        //outros elementos no mesmo nivel mas noutros ramos podem ficar com a mesma percentagem
                        foreach (var item in Model.WeightingModel.Value.Items.Value.ChildNodes)
                        {
                            if (item.Value.Depth.Value == parentNode.Value.Depth.Value + 1)
                                item.Value.WeightPercentage.Value = ppp;
                        }

                        if (restoDiv == 0)
                            node.Value.WeightPercentage.Value = ppp;
                        else
                            node.Value.WeightPercentage.Value = ppp + restoDiv;
                    }

                    // Below 100 the existing weights are left alone and the new child takes the
                    // gap. For example, siblings at 60 and 20 give the new child 20. This branch
                    // and the one above never both run.
                    if (sum < new decimal(100))
                    {
                        node.Value.WeightPercentage.Value = new decimal(100) - sum;
                    }

                }


                // The new item starts out in the language currently selected, both as its default
                // language and for its descriptor display.
                node.Value.DefaultLanguage.Value = Model.MultiLanguageSelected;
                node.Value.Descriptor.DesiredLanguage = Model.MultiLanguageSelected;

                parentNode.Value.SubItems.Value.AddChildNode(node);

                // Children are kept ordered by their Level string. Each position is compared as a
                // number, so "2." sorts before "10.".
                if (Model.WeightingModel.Value.Items.Value.HasChildNodes)
                    Model.WeightingModel.Value.Items.Value.OrderChildNodesBy(o => GetLevelSortKey(o.Value.Level.Value));
                // Only the parent's row is re-rendered, with its tag reset to the updated parent
                // model.
                RefreshFlatTree(parentNode);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds a depth-0 item whose weight comes from GenerateAutomaticWeights and whose Level is
        /// the next free top-level position. It then re-renders the checksum button and rebuilds
        /// the whole tree.
        /// </summary>
        protected override ActionResult AddTopWeightingItemInternal(FormCollection frmData)
        {
            if (!Model.WeightingModel.Value.Items.HasValue)
            {
                Model.WeightingModel.Value.Items.Value = new NodeBase<WeightingItemModelValueNode>();
            }

            var node = new WeightingItemModelValueNode();

            node = GenerateAutomaticWeights(0);
            // A null node means the top-level weights already total more than 100. The alert has
            // been shown and nothing is added, though an Items container created above is kept.
            if (node == null)
            {
                return new EmptyResult();
            }

            // For example, top-level Levels "1." and "3." give position 4, so the new Level is
            // "4.".
            int numberSameDepth = GetNextLevelPosition(Model.WeightingModel.Value.Items.Value.ChildNodes);
            node.Value.Level.Value = string.Format("{0}.",numberSameDepth);

            node.Value.DefaultLanguage.Value = Model.MultiLanguageSelected;
            node.Value.Descriptor.DesiredLanguage = Model.MultiLanguageSelected;
            Model.WeightingModel.Value.Items.Value.AddChildNode(node);
            RefreshChecksumButton();
            ResetEvaluationWeightTree();

            return new EmptyResult();
        }

        /// <summary>
        /// The stored data is removed first. Otherwise the HasElementData check in
        /// InitializeWeightingCriteriaElement would keep the old rows and leave out the new item.
        /// </summary>
        private void ResetEvaluationWeightTree()
        {
            Model.RemoveElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY);

            InitializeWeightingCriteriaElement();
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                _fltWeightingCriteria.Render(html);
            }
        }

        /// <summary>
        /// Collects the top-level items grouped by depth, plus one group per parent found
        /// recursively by GetCriteriaGroups. Each group must total exactly 100, with missing
        /// weights counted as 0. Every failing group adds its own alert, and the success message
        /// appears only when no group fails. Without items, no message is shown at all.
        /// </summary>
        protected override ActionResult CheckSumInternal(FormCollection frmData)
        {
            if (Model.WeightingModel.HasValue && Model.WeightingModel.Value.Items.HasValue && Model.WeightingModel.Value.Items.Value.ChildNodesCount > 0)
            {
                var groups = Model.WeightingModel.Value.Items.Value.ChildNodes.GroupBy(o => o.Value.Depth.Value.Value).ToList();
                
                foreach (var criterion in Model.WeightingModel.Value.Items.Value.ChildNodes)
                {
                    // GetCriteriaGroups returns null for an item without sub-items, so only items
                    // that have them are passed in.
                    if(criterion.Value.SubItems.HasValue)
                        groups.AddRange(GetCriteriaGroups(criterion));
                }

                bool hasErrors = false;

                foreach (var g in groups)
                {
                    decimal sum = new decimal(0);
                    StringBuilder errorStr = new StringBuilder();

                    foreach (var item in g.ToList())
                    {
                        sum = sum +
                            (item.Value.WeightPercentage.HasValue
                            ? item.Value.WeightPercentage.Value.Value
                            : new decimal(0));
                        // Each Level is listed without its trailing dot, for example "2.1."
                        // becomes '2.1'. This relies on every Level containing a dot, as the add
                        // actions write it.
                        errorStr.Append("'").Append(item.Value.Level.Value.Substring(0, item.Value.Level.Value.LastIndexOf("."))).Append("',");
                    }

                    if (sum != new decimal(100))
                    {
                        hasErrors = true;
                        // The last comma is trimmed from the list, for example "'1','2'," becomes
                        // "'1','2'". The list and the group's sum are passed as format arguments
                        // to the translated validation sentence.
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Alert, string.Format(EvaluationManagementSentences.EvaluationMessages.WeightingModelEditCheckSumValidation.Value, errorStr.ToString().Substring(0, errorStr.ToString().LastIndexOf(",")), sum));
                    }
                }
                if (!hasErrors)
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, EvaluationManagementSentences.EvaluationMessages.WeightingModelEditCheckSumSuccess.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The evaluation system lookup and its text field can be edited only while the weighting
        /// model is new. After that, the chosen system stays fixed.
        /// </summary>
        public override void InitializeEvalSystemElement()
        {
            base.InitializeEvalSystemElement();

            _lkpEvalSystem.IsEnabled = Model.WeightingModel.Value.IsNew;
            _lkpEvalSystem.TextField.IsEnabled = Model.WeightingModel.Value.IsNew;
        }


        /// <summary>
        /// Runs after the selection popup. It stores the chosen system's id and name, loads that
        /// system's criteria from the service into Model.Criteria, and re-renders the lookup and
        /// every top-level row.
        /// </summary>
        protected override ActionResult OnEvaluationSystemSelectedInternal()
        {
            SelectEvaluationSystemModel resultModel = GetModelInstance<SelectEvaluationSystemModel>(OnEvaluationSystemSelectedPopupModelKey);

            Model.WeightingModel.Value.EvaluationSystemWeightingModelsId.Value = resultModel.SelectedEvaluationId.Value;
            Model.SelectedEvalSystemName.Value = resultModel.SelectedEvaluationName.Value;

            using (var client = new EvaluationServiceClient())
            {
                var request = new GetCriteriaFromEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
                // The id was assigned just above from the popup result. Reading .Value.Value
                // throws if the popup returned no id.
                request.EvalSystemId = Model.WeightingModel.Value.EvaluationSystemWeightingModelsId.Value.Value;

                var response = client.GetCriteriaFromEvaluationSystem(request);

                Model.Criteria.Value = TenderingSupportModelsAdapter.Transform(Model.Criteria.Value, response.Criteria);
            }

            InitializeEvalSystemElement();
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                _lkpEvalSystem.Render(html);
            }

            RefreshAllFlatTreeLines();
            return new EmptyResult();
        }

        /// <summary>
        /// Each checked row is removed from the flat tree and then from the model. The code first
        /// looks among the top-level items by UniqueIdentifier and otherwise searches the sub-items
        /// recursively. Remaining weights are not recalculated, so a later CheckSum may report
        /// groups that no longer total 100.
        /// </summary>
        protected override ActionResult RemoveSelectedItemsInternal()
        {
            MVCViewFlatTreeData flatTreeData = (MVCViewFlatTreeData)GetElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY);

            foreach (MVCViewFlatTreeRowData row in flatTreeData.TreeData.GetCheckedRowDatas())
            {
                flatTreeData.RemoveRow(row, this);

                var parentNode = Model.WeightingModel.Value.Items.Value.ChildNodes.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == row.RowCreator.GetTag().GetFlatTreeUniqueCode());
                if(parentNode != null)
                    Model.WeightingModel.Value.Items.Value.RemoveChildNode(parentNode);
                else
                {
                    foreach (var wItem in Model.WeightingModel.Value.Items.Value.ChildNodes)
                    {
                        RemoveSubItems(row.RowCreator.GetTag().GetFlatTreeUniqueCode(), wItem);
                    }
                }
            }

            RefreshChecksumButton();
            return new EmptyResult();
        }

        /// <summary>
        /// Searches each child collection under node for an item with the given identifier. When it
        /// finds one, it removes it and re-renders node's row. Otherwise it descends into that
        /// collection's items. Nodes without sub-items end the recursion.
        /// </summary>
        private void RemoveSubItems(string uniqueIdentifier, WeightingItemModelValueNode node)
        {
            if (node.Value.SubItems.HasValue && node.Value.SubItems.Value.ChildNodesCount > 0)
            {
                foreach (var wItem in node.Value.SubItems.ChildNodes)
                {
                    var parentNode = wItem.ChildNodes.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == uniqueIdentifier);
                    if (parentNode != null)
                    {
                        wItem.RemoveChildNode(parentNode);
                        RefreshFlatTree(node);
                    }
                    else
                    {
                        foreach (var isubItem in wItem.ChildNodes)
                        {
                            RemoveSubItems(uniqueIdentifier, isubItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets or clears the criterion of the item named by CriteriaChangedItemId. A non-null
        /// criterion id must exist in Model.Criteria, because the found criterion is used without a
        /// null check. When the id is cleared, the item's descriptor is left unchanged.
        /// </summary>
        protected override ActionResult CriteriaChangedInternal()
        {
            if (CriteriaChangedItemId != null)
            {
                var existingItem = Model.WeightingModel.Value.GetSubItemById(CriteriaChangedItemId.Value);
                existingItem.Value.CriterionId.Value = CriteriaChangedCriteriaId;
                if (CriteriaChangedCriteriaId != null)
                {
                    var criteria = Model.Criteria.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == CriteriaChangedCriteriaId.Value);
                    existingItem.Value.Descriptor.Value = criteria.Value.Descriptor.Value;
                    existingItem.Value.Descriptor.DesiredLanguage = Model.MultiLanguageSelected;
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Sends the whole weighting model to the service. Only on success is the model replaced by
        /// the service's returned model, merged through the adapter. On failure the edited model
        /// stays as it was, and no message is added here.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            using (var client = new EvaluationServiceClient())
            {
                var request = new SaveWeightingModelToEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
                request.WeightingModel = TenderingSupportModelsAdapter.Transform(Model.WeightingModel.Value);

                var response = client.SaveWeightingModelToEvaluationSystem(request);

                if (response.Success)
                {
                    Model.WeightingModel.Value = TenderingSupportModelsAdapter.Transform(Model.WeightingModel.Value, response.WeightingModel);
                }
            }

            return new EmptyResult();
        }

        #region Private methods

        /// <summary>
        /// Returns one more than the highest last position among the nodes' Levels. For example,
        /// "2.1." and "2.4." give 5. No nodes gives 1. A null Level, or one whose last part is not
        /// a number, is ignored.
        /// </summary>
        private static int GetNextLevelPosition(IEnumerable<WeightingItemModelValueNode> nodes)
        {
            int max = 0;
            foreach (var n in nodes)
            {
                var parts = (n.Value.Level.Value ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                int pos;
                if (parts.Length > 0 && int.TryParse(parts[parts.Length - 1], out pos) && pos > max)
                    max = pos;
            }
            return max + 1;
        }

        /// <summary>
        /// Left-pads every dotted part to 10 digits, so that comparing the strings orders them by
        /// number. For example, "2." becomes "0000000002" and "10.3." becomes
        /// "0000000010.0000000003". A parent's key is a prefix of its children's keys, so it sorts
        /// before them. A null Level gives an empty key.
        /// </summary>
        private static string GetLevelSortKey(string level)
        {
            return string.Join(".", (level ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.PadLeft(10, '0')));
        }

        /// <summary>
        /// Re-initializes the checksum button and renders it again, after the number of items has
        /// changed.
        /// </summary>
        private void RefreshChecksumButton()
        {
            InitializeCheckSumGenElement();
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                _btnCheckSumGen.Render(html);
            }
        }

        /// <summary>
        /// Builds a new item at the given depth and sets its weight against the existing top-level
        /// items, using the same rules as adding a sub-item. It returns null, with an alert shown,
        /// when their weights already total more than 100. Only depth 0 is passed here.
        /// </summary>
        private WeightingItemModelValueNode GenerateAutomaticWeights(int depth)
        {
            var node = new WeightingItemModelValueNode();
            node.Value = new WeightingItemModel();
            node.Value.Depth.Value = depth;

            // The first top-level item gets the full 100%.
            if (Model.WeightingModel.Value.Items.Value.ChildNodesCount == 0)
                node.Value.WeightPercentage.Value = new decimal(100);

            if (Model.WeightingModel.Value.Items.Value.ChildNodesCount > 0)
            {
                var groups = Model.WeightingModel.Value.Items.Value.ChildNodes.GroupBy(o => o.Value.Depth.Value.Value).ToList();

                decimal sum = new decimal(0);
                int size = groups[0].ToList().Count;

                // The group is taken by its position in the grouped list, and size is the count of
                // the first group.
                foreach (var item in groups[depth].ToList())
                {
                    sum = sum +
                        (item.Value.WeightPercentage.HasValue
                        ? item.Value.WeightPercentage.Value.Value
                        : new decimal(0));
                }

                if (sum > new decimal(100))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Alert, EvaluationManagementSentences.EvaluationMessages.WeightingModelEditGenerateAutomaticWeightsSumValidation.Value);
                    return null;
                }
                else

                {
                    // At exactly 100 all items at this depth are reset to an equal share and the
                    // new item takes the remainder. For example, one item at 100 gives ppp = 50
                    // and restoDiv = 0, so both get 50. Two items give 33, 33 and 34.
                    if (sum == new decimal(100))
                    {
                        //Repartir da forma mais igual possivel por todos os elementos do mesmo nivel
                        int ppp = 100 / (size+1);
                        int restoDiv = 100 % (size+1);

                        foreach (var item in Model.WeightingModel.Value.Items.Value.ChildNodes)
                        {
                            if(item.Value.Depth.Value == depth)
                                item.Value.WeightPercentage.Value = ppp;
                        }

                        if (restoDiv == 0)
                            node.Value.WeightPercentage.Value = ppp;
                        else
                            node.Value.WeightPercentage.Value = ppp + restoDiv;
                    }

                    // Below 100 the new item takes the gap. For example, existing items at 40 and
                    // 30 give 30.
                    if (sum < new decimal(100))
                    {
                        node.Value.WeightPercentage.Value = new decimal(100) - sum;
                    }

                }
            }

            return node;
        }

        /// <summary>
        /// Groups one item's direct sub-items by depth, which gives one group per parent, and
        /// appends the groups of deeper descendants. CheckSum can then test each parent's children
        /// on their own. It returns null when the item has no sub-items.
        /// </summary>
        private List<IGrouping<int, WeightingItemModelValueNode>> GetCriteriaGroups(WeightingItemModelValueNode criteria)
        {
            List<IGrouping<int, WeightingItemModelValueNode>> groups = null;

            if (criteria.Value.SubItems.HasValue)
            {
                groups = criteria.Value.SubItems.Value.ChildNodes.GroupBy(o => o.Value.Depth.Value.Value).ToList();

                foreach (var subCriteria in criteria.Value.SubItems.Value)
                {
                    if (subCriteria.Value.SubItems.HasValue)
                    {
                        var subgroups = GetCriteriaGroups(subCriteria);
                        groups.AddRange(subgroups);
                    }
                }
            }

            return groups;
        }

        /// <summary>
        /// Re-renders every top-level row, for example after new criteria were loaded.
        /// </summary>
        private void RefreshAllFlatTreeLines()
        {
            if (Model.WeightingModel.Value.Items.HasValue)
            {
                foreach (var wItem in Model.WeightingModel.Value.Items.Value.ChildNodes)
                {
                    RefreshFlatTree(wItem);
                }
            }
        }

        /// <summary>
        /// Requires the flat tree data to be stored for this request, that is,
        /// InitializeWeightingCriteriaElement has run since the last removal, and requires the
        /// node's model to be a row tag. It resets the tag to the current model before rendering,
        /// so the row shows the latest values.
        /// </summary>
        private void RefreshFlatTree(WeightingItemModelValueNode node)
        {
            var flatTreeData = (MVCViewFlatTreeData)GetElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY);
            MVCViewFlatTreeRowData row = flatTreeData.GetRowData(node.Value);
            row.RowCreator.SetTag(node.Value);
            row.RenderRow(this, true, false);
        }

        #endregion

        #region IMVCViewFlatTreeController Members

        /// <summary>
        /// The flat tree callbacks need no handling here. Each one returns an empty result or does
        /// nothing.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {}

        public void OnBeforeExpandAll(string contextKey)
        {}

        #endregion

        #region MultiLanguage Selected Events

        /// <summary>
        /// Switches the model name and every criterion descriptor to the selected language before
        /// the base handler runs. Then it rebuilds the flat tree data, so the rows use the new
        /// language, and renders the name box and the tree before returning the base result.
        /// </summary>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            Model.WeightingModel.Value.Name.DesiredLanguage = Model.MultiLanguageSelected.Value;

            if (Model.Criteria.HasValue && Model.Criteria.Value.ChildNodesCount > 0)
            {
                foreach (var c in Model.Criteria.Value.ChildNodes)
                {
                    if (c != null && c.HasValue && c.Value.Descriptor != null)
                    {
                        c.Value.Descriptor.DesiredLanguage = Model.MultiLanguageSelected.Value;
                    }
                }
            }

            ActionResult result = base.MultiLanguageChangeInternal(frmData);

            // The entry is removed before the rebuild. Otherwise
            // InitializeWeightingCriteriaElement would keep the rows built before the switch.
            if (Model.HasElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY))
                Model.RemoveElementData(WEIGHTING_CRITERIA_FLAT_TREE_DATA_KEY);

            InitializeWeightingCriteriaElement();
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                _txtNameWMGen.Render(html);
                _fltWeightingCriteria.Render(html);
                return result;
            }
        }

        #endregion
    }
}
