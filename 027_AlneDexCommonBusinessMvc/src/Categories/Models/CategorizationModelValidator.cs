/*
 * Adds item-level checks to the generated categorization model validator. After the base checks
 * run, if the node names a meta model, each child item is validated against that meta model's
 * categorization system configuration, which is read from a cache by name. The optional step name
 * is passed along to each item check.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;


namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategorizationModelValidator : CategorizationModelValidatorGenerated
    {

        protected override bool OnValidate(CategorizationModel node)
        {
            bool result = base.OnValidate(node);

            
            // Item checks are skipped when the validation context excludes this node or the meta
            // model name is missing or empty, leaving only the base result.
            if (NodeValidationContext.ShouldValidateNode(node) && node.MetaModelUniqueName.HasValue && !string.IsNullOrEmpty(node.MetaModelUniqueName.Value))
            {
                CategorizationSystemConfig categorizatonSysConfig = CategorizationSystemConfigCacheManager.Instance.Get(node.MetaModelUniqueName.Value);

                if (node.Items.HasValue && node.Items.Value.ChildNodesCount > 0)
                {
                    foreach (CategorizationItemModelValueNode item in node.Items.Value.ChildNodes)
                    {
                        // An empty step name reaches ValidateItem as null, so items see either a
                        // real step name or null.
                        if (string.IsNullOrEmpty(node.MetaModelUniqueName.StepName))
                            item.Value.ValidateItem(ref result, categorizatonSysConfig, null);
                        else
                            item.Value.ValidateItem(ref result, categorizatonSysConfig, node.MetaModelUniqueName.StepName);
                    }
                }
            }

            return result;
        }
    }
}
