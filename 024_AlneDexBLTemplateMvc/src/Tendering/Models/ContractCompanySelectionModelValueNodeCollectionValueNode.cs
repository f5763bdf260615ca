/*
 * Empty concrete subclass of the generated collection value node that holds
 * ContractCompanySelectionModelValueNode items.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;
    [Serializable()]
    public class ContractCompanySelectionModelValueNodeCollectionValueNode : ContractCompanySelectionModelValueNodeCollectionValueNodeGenerated
    {
    }
}
