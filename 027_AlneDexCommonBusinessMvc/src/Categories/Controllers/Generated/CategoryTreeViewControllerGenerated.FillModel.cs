/*
 * Loads the result of a category-tree initialisation call into the controller's view model and
 * prepares the matching request message. FillModel reads each field of the response through its
 * generated base type and writes it into the shared Model, skipping fields the response left
 * empty, then calls OnAfterFillModel as its final step. FillInitModelRequestMessage works in the
 * opposite direction, reading Model.InitAction to decide what to put on the outgoing request. The
 * small predicate methods at the end test the model's IsFiltered state or return a fixed false,
 * and hold no state of their own.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.FilterClient;
    
    public abstract partial class CategoryTreeViewControllerGenerated : CommonBusinessControllerBase<global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>
    {
        /// <summary>
        /// Every property is read by casting resp to
        /// InitCategoryTreeViewModelResponseMessageGenerated, so resp must be an instance of that
        /// type or each access throws InvalidCastException. A field is copied only when the
        /// response carries something for it. That means a non-null reference, a nullable with
        /// HasValue, or a list with at least one item. Otherwise the model's existing value and
        /// OriginalValue stay as they were. After each copy OriginalValue is set to the new Value,
        /// so the loaded value becomes the field's starting point.
        /// </summary>
        protected virtual void FillModel(global::AlneDex.CommonBusiness.Services.Contracts.Categories.InitCategoryTreeViewModelResponseMessage resp)
        {
            #pragma warning disable 1591
            // Only null skips the copy, so an empty string from the response still replaces
            // whatever the model held.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategoryTypeRefDataCodeToDisplay != null)
            {
                this.Model.CategoryTypeRefDataCodeToDisplay.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategoryTypeRefDataCodeToDisplay;
                this.Model.CategoryTypeRefDataCodeToDisplay.OriginalValue = this.Model.CategoryTypeRefDataCodeToDisplay.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategoryTypeRefDataNameToDisplay != null)
            {
                this.Model.CategoryTypeRefDataNameToDisplay.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategoryTypeRefDataNameToDisplay;
                this.Model.CategoryTypeRefDataNameToDisplay.OriginalValue = this.Model.CategoryTypeRefDataNameToDisplay.Value;
            }
            // Nullable fields are tested with HasValue, and the whole nullable is then assigned to
            // Value rather than its unwrapped content.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategorySelectionRuleToDisplay.HasValue)
            {
                this.Model.CategorySelectionRuleToDisplay.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategorySelectionRuleToDisplay;
                this.Model.CategorySelectionRuleToDisplay.OriginalValue = this.Model.CategorySelectionRuleToDisplay.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SecondaryCategoryTypeRefDataCodeToDisplay != null)
            {
                this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SecondaryCategoryTypeRefDataCodeToDisplay;
                this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.OriginalValue = this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SecondaryCategoryTypeRefDataNameToDisplay != null)
            {
                this.Model.SecondaryCategoryTypeRefDataNameToDisplay.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SecondaryCategoryTypeRefDataNameToDisplay;
                this.Model.SecondaryCategoryTypeRefDataNameToDisplay.OriginalValue = this.Model.SecondaryCategoryTypeRefDataNameToDisplay.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SecondaryCategorySelectionRuleToDisplay.HasValue)
            {
                this.Model.SecondaryCategorySelectionRuleToDisplay.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SecondaryCategorySelectionRuleToDisplay;
                this.Model.SecondaryCategorySelectionRuleToDisplay.OriginalValue = this.Model.SecondaryCategorySelectionRuleToDisplay.Value;
            }
            // Both conditions are needed: a null list is skipped by the first test, and an empty
            // list is skipped by the Count check. In either case the model keeps its previous tree
            // instead of getting an empty root.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SelectedCategories != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SelectedCategories.Count > 0)
            {
                // A fresh root replaces any earlier tree, and OriginalValue is pointed at that
                // root before any children are attached by the loop below.
                this.Model.SelectedCategories.Value = new NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.SelectedCategories.OriginalValue = this.Model.SelectedCategories.Value;
                // Each item becomes one StringValueNode child under the root, in the order Items
                // yields them. For example, Items of "A" and "B" give a root with two children,
                // "A" then "B".
                foreach (var _SelectedCategories in ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SelectedCategories.Items)
                {
                    this.Model.SelectedCategories.Value.AddChildNode(new StringValueNode(_SelectedCategories));
                }
            }
            // Follows the same non-null and non-empty rule as SelectedCategories, building a
            // separate root for the supplementary selection.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SelectedSupplementaryCategories != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SelectedSupplementaryCategories.Count > 0)
            {
                this.Model.SelectedSupplementaryCategories.Value = new NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.SelectedSupplementaryCategories.OriginalValue = this.Model.SelectedSupplementaryCategories.Value;
                foreach (var _SelectedSupplementaryCategories in ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).SelectedSupplementaryCategories.Items)
                {
                    this.Model.SelectedSupplementaryCategories.Value.AddChildNode(new StringValueNode(_SelectedSupplementaryCategories));
                }
            }
            // A null argument leaves the model's existing value in place; any non-null value,
            // including an empty one, is copied.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).ExtraCallBackArgument != null)
            {
                this.Model.ExtraCallBackArgument.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).ExtraCallBackArgument;
                this.Model.ExtraCallBackArgument.OriginalValue = this.Model.ExtraCallBackArgument.Value;
            }
            // Unlike the nullable fields around it, this one is tested against null rather than
            // with HasValue, but only a null result is skipped.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).HasMultiSelection != null)
            {
                this.Model.HasMultiSelection.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).HasMultiSelection;
                this.Model.HasMultiSelection.OriginalValue = this.Model.HasMultiSelection.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).FilterByCategoryTypeCode != null)
            {
                this.Model.FilterByCategoryTypeCode.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).FilterByCategoryTypeCode;
                this.Model.FilterByCategoryTypeCode.OriginalValue = this.Model.FilterByCategoryTypeCode.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).FilterByCategoryCode != null)
            {
                this.Model.FilterByCategoryCode.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).FilterByCategoryCode;
                this.Model.FilterByCategoryCode.OriginalValue = this.Model.FilterByCategoryCode.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).FilterByCategoryDescription != null)
            {
                this.Model.FilterByCategoryDescription.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).FilterByCategoryDescription;
                this.Model.FilterByCategoryDescription.OriginalValue = this.Model.FilterByCategoryDescription.Value;
            }
            // IsFiltered is copied only when set. An unset response value therefore leaves the
            // model in whatever state the predicate methods below report for it.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).IsFiltered.HasValue)
            {
                this.Model.IsFiltered.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).IsFiltered;
                this.Model.IsFiltered.OriginalValue = this.Model.IsFiltered.Value;
            }
            // Each filter code becomes one child node, using the same rebuild pattern as the two
            // selection lists. An absent or empty code list keeps the model's earlier tree.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CodesFilter != null && ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CodesFilter.Count > 0)
            {
                this.Model.CodesFilter.Value = new NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.CodesFilter.OriginalValue = this.Model.CodesFilter.Value;
                foreach (var _CodesFilter in ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CodesFilter.Items)
                {
                    this.Model.CodesFilter.Value.AddChildNode(new StringValueNode(_CodesFilter));
                }
            }
            // As with the other nullable fields, a response without a value here leaves the
            // model's previous value and its OriginalValue unchanged.
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).HasMoreResults.HasValue)
            {
                this.Model.HasMoreResults.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).HasMoreResults;
                this.Model.HasMoreResults.OriginalValue = this.Model.HasMoreResults.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategorizationCatalogVersion.HasValue)
            {
                this.Model.CategorizationCatalogVersion.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).CategorizationCatalogVersion;
                this.Model.CategorizationCatalogVersion.OriginalValue = this.Model.CategorizationCatalogVersion.Value;
            }
            if (((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).IsIE.HasValue)
            {
                this.Model.IsIE.Value = ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelResponseMessageGenerated)resp).IsIE;
                this.Model.IsIE.OriginalValue = this.Model.IsIE.Value;
            }
            #pragma warning restore 1591

            // Runs once, after every field has been considered, whether or not any were copied, so
            // the hook always sees the model in its fully loaded state.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Writes ControllerInitActionName on the request only when Model.InitAction is Index,
        /// using the enum member's name, which gives the string "Index". For any other init action
        /// the request's existing value for that property is left untouched. The request is cast to
        /// its generated base type, so it must be an instance of that type.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(global::AlneDex.CommonBusiness.Services.Contracts.Categories.InitCategoryTreeViewModelRequestMessage req)
        {
            
            #pragma warning disable 1591
            if (this.Model.InitAction == global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewInitActionEnum.Index)
            {
                ((global::AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.InitCategoryTreeViewModelRequestMessageGenerated)req).ControllerInitActionName = global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewInitActionEnum.Index.ToString();
            }
            #pragma warning restore 1591
        }
        
        /// <summary>
        /// Gives true only when IsFiltered is set and its inner Value equals true. If IsFiltered
        /// has no value, the &amp;&amp; stops before the inner Value is read. object.Equals boxes
        /// the inner value and compares it with true, so a null inner value yields false rather
        /// than throwing. The return type is nullable, but the result is never null.
        /// </summary>
        System.Nullable<bool> If_hs_IsFiltered_HasValue_and_hs_IsFiltered_Value_hs_Value_eq_true()
        {
            return (this.Model.IsFiltered.HasValue && object.Equals(this.Model.IsFiltered.Value.Value, true));
        }
        
        /// <summary>
        /// Has no inputs and always returns false.
        /// </summary>
        static bool If_hs_HasCodes_is_null_or_then_false()
        {
            return false;
        }
        
        /// <summary>
        /// The counterpart of the true check: it is true only when IsFiltered is set and its inner
        /// Value is false. When IsFiltered is unset, both predicates return false, so "filtered
        /// off" and "not known" give different pairs of results.
        /// </summary>
        System.Nullable<bool> If_hs_IsFiltered_HasValue_and_hs_IsFiltered_Value_hs_Value_eq_false()
        {
            return (this.Model.IsFiltered.HasValue && object.Equals(this.Model.IsFiltered.Value.Value, false));
        }
        
        /// <summary>
        /// Returns the same constant false as the method above and reads no model state.
        /// </summary>
        static bool If_hs_HasCodes_is_null_or_then_false_2()
        {
            return false;
        }
    }
}
