/*
 * A concrete validator adding no rules, so the generated OnValidate, which accepts every node, is
 * the check in effect.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublishedProcedureInterestedListItemsQueryResultSetModelValidator : Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelValidatorGenerated
        {
        }
}
