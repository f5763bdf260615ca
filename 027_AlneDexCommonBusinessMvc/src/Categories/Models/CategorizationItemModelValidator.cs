/*
 * Adds category-specific checks to the generated validation of a categorization item. After the
 * base result, and only when the validation context asks for this node, it loads the
 * categorization system config named by the node's MetaModelUniqueName. It then runs ValidateItem
 * on the node and on its direct children. A node whose name was never set, for instance because
 * FillNodeTree did not run, gets only the base validation.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Models {
    using System;
    using AlneDex.CategorizationSystem.MetaModel;
    using Fenlalio.CommonLibrary.MvcBase.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Enums;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
    
    
    /// <summary>
    /// Validator class for CategorizationItemModel.
    /// </summary>
    [SerializableAttribute()]
    public class CategorizationItemModelValidator : Generated.CategorizationItemModelValidatorGenerated {

        /// <summary>
        /// Validates node and it's childs.
        /// </summary>
        /// <param name="node">Node that is being validated.</param>
        protected override bool OnValidate(CategorizationItemModel node)
        {
            bool isValid = base.OnValidate(node);

            // Validate only if required
            if ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node) == false))
            {
                return isValid;
            }

            if (!string.IsNullOrEmpty(node.MetaModelUniqueName))
            {
                // This loop does not visit deeper descendants. isValid is passed by reference, so
                // any failing item turns the shared result false.
                CategorizationSystemConfig cfg = CategorizationSystemConfigCacheManager.Instance.Get(node.MetaModelUniqueName);
                node.ValidateItem(ref isValid, cfg);
                if (node.Items.HasValue && node.Items.Value.ChildNodesCount > 0)
                {
                    foreach (var child in node.Items.Value.ChildNodes)
                    {
                        child.Value.ValidateItem(ref isValid, cfg);
                    }
                }
            }

            return isValid;
        }
    }
}
