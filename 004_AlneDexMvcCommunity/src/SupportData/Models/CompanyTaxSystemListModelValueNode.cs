using System;
using System.Security.AccessControl;
using System.Security.Permissions;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represent ValueNode based on CompanyTaxSystemListModel.
    /// Extend this class to modify the behavior.
    /// </summary>
    [Serializable]
    public class CompanyTaxSystemListModelValueNode : CompanyTaxSystemListModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes CompanyTaxSystemListModelValueNode.
        /// </summary>
        public CompanyTaxSystemListModelValueNode() { }

        /// <summary>
        /// Initializes CompanyTaxSystemListModelValueNode with the given value.
        /// </summary>
        public CompanyTaxSystemListModelValueNode(CompanyTaxSystemListModel value) : base(value) { }
    }
}
