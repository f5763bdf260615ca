/*
 * Declares the abstract, serializable value node holding one CreditManagementModel, built on
 * MVCModelValueNodeBase<CreditManagementModel>. CreditManagementModelValueNode derives from it and
 * forwards both constructors.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [System.Serializable]
    public abstract class CreditManagementModelValueNodeGenerated : MVCModelValueNodeBase<CreditManagementModel>
    {
        /// <summary>
        /// Creates the node with no CreditManagementModel assigned.
        /// </summary>
        public CreditManagementModelValueNodeGenerated():base()
        {
        }
        /// <summary>
        /// Passes the given CreditManagementModel to the base node as its value.
        /// </summary>
        public CreditManagementModelValueNodeGenerated(CreditManagementModel value):
            base(value)
        {
        }    
    }
}
