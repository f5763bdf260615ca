/*
 * Empty concrete subclass of the generated collection of ContractCompanySelectionModel nodes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;
    [Serializable()]
    public class ContractCompanySelectionModelCollection : ContractCompanySelectionModelCollectionGenerated
    {
    }
}
