/*
 * Value node that wraps a ContractCompanySelectionModel and only forwards to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;
    [Serializable()]
    public class ContractCompanySelectionModelValueNode : ContractCompanySelectionModelValueNodeGenerated
    {
        /// <summary>
        /// Without an argument, the wrapped model is left to the base; with one, the given instance
        /// is passed on.
        /// </summary>
        public ContractCompanySelectionModelValueNode()
        {
        }
        /// <param name="value">ContractCompanySelectionModel instance to inject</param>
        public ContractCompanySelectionModelValueNode(ContractCompanySelectionModel value) : 
                base(value)
        {
        }
    }
}
