/*
 * A concrete validator with no overrides, so the generated OnValidate, which returns true without
 * reading the node, is the check in effect.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublishedProcedureInterestedListItemsQueryParametersModelValidator : Generated.GetPublishedProcedureInterestedListItemsQueryParametersModelValidatorGenerated
        {
        }
}
