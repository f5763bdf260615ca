/*
 * Concrete management model for credit packs: it only passes the optional initial action and
 * perspective to the generated base, which sets up defaults, child nodes and the validator.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackManagementModel : CreditPackManagementModelGenerated
    {
        /// <summary>
        /// Constructor for CreditPackManagementModel
        /// </summary>
        public CreditPackManagementModel(CreditPackManagementInitActionEnum? initAction, CreditPackManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
