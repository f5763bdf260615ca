/*
 * Abstract value node base typed to ContractCompanySelectionModel, with one constructor that
 * leaves the value to MVCModelValueNodeBase and one that forwards a given instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    /// <summary>
    /// Because it is abstract, it can only be instantiated through a subclass.
    /// </summary>
    [Serializable()]
    public abstract class ContractCompanySelectionModelValueNodeGenerated : MVCModelValueNodeBase<ContractCompanySelectionModel>
    {
        /// <summary>
        /// Both constructor bodies are empty, so all setup happens in MVCModelValueNodeBase.
        /// </summary>
        public ContractCompanySelectionModelValueNodeGenerated()
        {
        }
        /// <param name="value">ContractCompanySelectionModel instance to inject</param>
        public ContractCompanySelectionModelValueNodeGenerated(ContractCompanySelectionModel value) : 
                base(value)
        {
        }
    }
}
