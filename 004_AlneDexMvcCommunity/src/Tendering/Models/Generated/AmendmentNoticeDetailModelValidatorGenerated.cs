/*
 * Generated validator base typed to AmendmentNoticeDetailModel, whose node-specific checks would
 * go in OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class AmendmentNoticeDetailModelValidatorGenerated : NodeValidator<AmendmentNoticeDetailModel>
    {
        /// <summary>
        /// Adds no checks: returns true for every node, including null, without reading it.
        /// </summary>
        protected override bool OnValidate(AmendmentNoticeDetailModel node)
        {
            bool success = true;
            return success;
        }

        protected AmendmentNoticeDetailModelValidatorGenerated()
        {
        }
    }
}
