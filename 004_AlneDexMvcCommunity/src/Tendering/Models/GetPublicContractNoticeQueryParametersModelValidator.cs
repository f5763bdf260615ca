/*
 * A concrete validator with no overrides, so the generated OnValidate, which returns true for
 * every node, is the check in effect.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublicContractNoticeQueryParametersModelValidator : Generated.GetPublicContractNoticeQueryParametersModelValidatorGenerated
        {
        }
}
