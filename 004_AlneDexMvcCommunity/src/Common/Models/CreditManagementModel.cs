using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Model for the entity <see cref="CreditManagement"/>.
    /// <para>
    /// To add custom properties and overrides, please edit <see cref="CreditManagementModel"/>.
    /// </para>
    /// </summary>
    [Serializable]
    public class CreditManagementModel : CreditManagementModelGenerated
    {
        /// <summary>
        /// Null arguments are allowed; the generated base falls back to Index and Default when they
        /// are read.
        /// </summary>
        public CreditManagementModel(CreditManagementInitActionEnum? initAction, CreditManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
