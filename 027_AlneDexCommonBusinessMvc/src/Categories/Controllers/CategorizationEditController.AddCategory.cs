/*
 * Adds categories picked in a category tree popup to an editable categorization model, and decides
 * whether the model is set up before its elements are initialized. AddCategory reads the popup's
 * tree model and decodes its callback argument into a parent item id, an item number and a
 * configuration identifier. It then branches on whether the configured item may occur without
 * limit. In the unbounded case it appends one child node for each selected code that is not
 * already present, and it can filter these through a categories service when the model must be
 * filled from the database. Otherwise it overwrites the parent item with the first selected code
 * and renders a rebuilt lookup element through the controller's HTML writer.
 * OnBeforeInitializeElements skips SetupModel while loading category descriptions asynchronously
 * is pending or starting.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Model.CombinedElements.ViewLookups;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.CategorizationSystem.MetaModel;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Community.Contracts.Categories;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    
    
    /// <summary>
    /// Controller class to handle edition.
    /// </summary>
    public partial class CategorizationEditController : CategorizationEditControllerGenerated
    {
        /// <summary>
        /// Adds the category to the model tree structure.
        /// </summary>
        /// <param name="ctrl">The (this) controller.</param>
        /// <param name="popupModelKey">The model key.</param>
        /// <param name="configuration">The configuration.</param>
        /// <param name="model">The model.</param>
        /// <param name="enabled">if set to <c>true</c> the element is enabled.</param>
        public static void AddCategory(MVCControllerBase<CategorizationEditModel> ctrl, string popupModelKey, CategorizationSystemConfig configuration, ICategorizationModelExtended model, bool enabled, int categorySelectionRule, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode foundCategories)
        {
            // The method does nothing unless the popup tree reports a selection.
            var tree = ctrl.GetModelInstance<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>(popupModelKey);
            if (tree.SelectedCategories.HasValue) {
                // The callback argument has the form "parentId|itemNr|configIdentifier":
                // "42|3|grp" gives parent 42, item number 3 and identifier "grp". Fewer than three
                // parts, or a part that is not numeric, throws from the indexing or the Parse
                // calls.
                var extraArgs = tree.ExtraCallBackArgument.Value.Split('|');
                var parentCategorizationItemId = long.Parse(extraArgs[0]);
                var currentItemNr = int.Parse(extraArgs[1]);
                var configIdentifier = extraArgs[2];
                var definition = ((CategorizationSimpleItem)configuration.GetItemByIdentifier(configIdentifier));
                var parentItem = model.GetChildItemById(parentCategorizationItemId);
                GetUnusedCategoriesInGroupsResponseMessage response = null;
                // An unbounded definition adds children under the parent. Any other definition
                // replaces the single value held by the parent item.
                if (definition.MaxOccurs == OccursEnum.UNBOUNDED)
                {
                    // When the first top-level item has no code, this empty prefix lets StartsWith
                    // accept every selected code.
                    var mainCategoryCode = string.Empty;
                    if (parentItem.Items.Value == null)
                    {
                        // The child collection must exist before the duplicate lookup and
                        // AddChildNode below use it.
                        parentItem.Items.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModelValueNode>();
                    }
                    // The code of the model's first top-level item acts as a prefix filter. With
                    // main code "A1", the selection "A1B" is kept and "C2" is dropped.
                    if (model.Items.Value.ChildNodes.FirstOrDefault().Value.CategoryRefDataCode.HasValue)
                    {
                        mainCategoryCode = model.Items.Value.ChildNodes.FirstOrDefault().Value.CategoryRefDataCode.Value;
                    }
                    var definitionItem = ((CategorizationSimpleItem)definition);
                    var refDataCodesToUse = tree.SelectedCategories.Value.ChildNodes.Where(child => child.Value.StartsWith(mainCategoryCode)).Select(x => x.Value);
                    var newCategoriesValues = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                    foreach (var val in refDataCodesToUse)
                    {
                        newCategoriesValues.Add(val);
                    }
                    if (newCategoriesValues != null && newCategoriesValues.Count > 0)
                    {
                        // The service is called only when the flag is present and true. In every
                        // other case response stays null.
                        if (ctrl.Model.MustFillFromDatabase != null && ctrl.Model.MustFillFromDatabase.HasValue && ctrl.Model.MustFillFromDatabase.Value.Value)
                        {
                            using (CategoriesServiceClient svc = new CategoriesServiceClient())
                            {
                                var msg = new GetUnusedCategoriesInGroupsRequestMessage(ctrl.CurrentUserContext);
                                // The request names the group being edited by the id of the
                                // current category, together with the filtered new codes.
                                msg.GroupUnderUpdate = ctrl.Model.CurrentCat.Value.Id.Value;
                                msg.NewGroupCategories = newCategoriesValues;
                                response = svc.GetUnusedCategoriesInGroups(msg);
                            }
                        }

                        foreach (var itemToAddRefDataCode in newCategoriesValues)
                        {
                            // An existing child matches when its code joined with the definition's
                            // type code equals the selected code. A child with code "A1" and type
                            // "X" matches "A1X", so that selection is not added a second time.
                            var itemToAdd = parentItem.Items.Value.ChildNodes.FirstOrDefault(node => node.Value.CategoryRefDataCode.Value + definitionItem.CategoryTypeRefDataCode == itemToAddRefDataCode);
                            if (itemToAdd == null)
                            {
                                // When filling from the database, a new code is added only if the
                                // service returned at least one item, or if the code appears by
                                // KeyValue in the removal list. Otherwise the loop moves on to the
                                // next code.
                                if (ctrl.Model.MustFillFromDatabase != null && ctrl.Model.MustFillFromDatabase.HasValue)
                                {
                                    if (ctrl.Model.MustFillFromDatabase.Value.Value)
                                    {
                                        var shouldContinue = false;
                                        if (response.QueryResult != null && response.QueryResult.Items.Count > 0)
                                        {
                                            shouldContinue = true;
                                        }
                                        else
                                        {
                                            if (ctrl.Model.CategorizationItemIdsToRemove.Value != null) //need to check if it's empty because it doesn't (if we have a grp with none, but the user changes a data on the right panel, we need this check ig the item is on the "remove" list
                                            {
                                                if (ctrl.Model.CategorizationItemIdsToRemove.Value.ChildNodesCount > 0)
                                                {
                                                    var itemExists = ctrl.Model.CategorizationItemIdsToRemove.Value.ChildNodes.FirstOrDefault(node => node.Value.KeyValue == itemToAddRefDataCode);
                                                    if (itemExists != null)
                                                    {
                                                        shouldContinue = true;
                                                    }
                                                }
                                            }

                                        }
                                        if (!shouldContinue)
                                        {
                                            // This skips only the current code. The remaining
                                            // selected codes are still processed.
                                            continue;
                                        }
                                    }
                                }

                                // Reference data is looked up by the selected code, the model's
                                // catalog version as text and the definition's type code.
                                var categoryRefDataModel = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(itemToAddRefDataCode, ctrl.Model.CategorizationCatalogVersion.Value.ToString(), definitionItem.CategoryTypeRefDataCode);
                                // The new node wraps a fresh item model that is transformed with
                                // an item instance created from the configuration's definition.
                                var newItem = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModelValueNode(CategoriesModelsAdapter.Transform(
                                    new CategorizationItemModel(),
                                    configuration.CreateCategorizationItemInstance(definition)));

                                newItem.Value.CategoryRefDataCode.Value = categoryRefDataModel.Code;
                                newItem.Value.CategoryRefDataNorm.Value = categoryRefDataModel.Norm;
                                newItem.Value.CategoryRefDataVersion.Value = categoryRefDataModel.Version;

                                // The description is resolved in the current user's language. The
                                // label joins code and description, for example "A1X -
                                // Description".
                                newItem.Value.CategoryRefDataDescription.Value = categoryRefDataModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false);
                                newItem.Value.ItemLabel.Value = string.Format("{0} - {1}", categoryRefDataModel.Code, categoryRefDataModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                                
                                parentItem.Items.Value.AddChildNode(newItem);
                            }
                        }
                    }
                }
                else
                {
                    // In the bounded case the parent item itself is cast and updated in place, and
                    // only the first selected code is used.
                    var currentItem = (CategorizationItemModel)parentItem;
                    // Here the type code comes from the current item rather than from the
                    // definition.
                    var categoryRefDataModel = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(tree.SelectedCategories.Value[0].Value, ctrl.Model.CategorizationCatalogVersion.Value.ToString(), currentItem.CategoryTypeRefDataCode.Value);
                    currentItem.CategoryRefDataCode.Value = categoryRefDataModel.Code;
                    currentItem.CategoryRefDataNorm.Value = categoryRefDataModel.Norm;
                    currentItem.CategoryRefDataVersion.Value = categoryRefDataModel.Version;

                    currentItem.CategoryRefDataDescription.Value = categoryRefDataModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false);
                    currentItem.ItemLabel.Value = string.Format("{0} - {1}", categoryRefDataModel.Code, categoryRefDataModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));

                    // The lookup element is rebuilt for the updated item using the decoded item
                    // number. It is rendered into the controller's writer, which is disposed once
                    // rendering ends.
                    var elementUpdated = CreateLookup(ctrl, enabled, new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModelValueNode(currentItem), categorySelectionRule, foundCategories, definition, currentItemNr, configuration);
                    using (var writer = ctrl.CreateHtmlTextWriter())
                    {
                        elementUpdated.Render(writer);
                    }

                }
            }
        }

        /// <summary>
        /// Handle any setup before the all of the elements are initialized.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base setup runs first, before the async loading state is checked.
            base.OnBeforeInitializeElements();
            if (Model.LoadAsyncCategoryDescriptionFromCache.HasValue)
            {
                var value = Model.LoadAsyncCategoryDescriptionFromCache.Value;
                // While descriptions are still waiting to load or starting to load asynchronously,
                // SetupModel is skipped. With any other state, or with no state, setup runs.
                if (value == LoadCategoriesAsyncStateDataContract.ShouldLoadAsync || value == LoadCategoriesAsyncStateDataContract.StartLoadAsync)
                {
                    return;
                }
            }
            SetupModel();
        }
    }
}
