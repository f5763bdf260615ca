/*
 * Concrete contract company selection model that adds no members of its own and hands both
 * nullable constructor arguments straight to the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;
    /// <summary>
    /// Either argument may be null; the base getters then report Index and Default instead.
    /// </summary>
    [Serializable()]
    public class ContractCompanySelectionModel : ContractCompanySelectionModelGenerated
    {
        /// <param name="initAction">Initial action</param>
        /// <param name="initPerspective">Current perspective</param>
        public ContractCompanySelectionModel(System.Nullable<ContractCompanySelectionInitActionEnum> initAction, System.Nullable<ContractCompanySelectionPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
}
