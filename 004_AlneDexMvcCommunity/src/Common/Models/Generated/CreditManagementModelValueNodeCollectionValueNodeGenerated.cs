/*
 * Declares the abstract, serializable collection value node that pairs
 * CreditManagementModelValueNode with CreditManagementModel, built on
 * MVCModelValueNodeCollectionBase. CreditManagementModelValueNodeCollectionValueNode derives from
 * it.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [System.Serializable]
    public abstract class CreditManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CreditManagementModelValueNode, CreditManagementModel>
    {
        /// <summary>
        /// Protected, so only derived types such as
        /// CreditManagementModelValueNodeCollectionValueNode can be created.
        /// </summary>
        protected CreditManagementModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
