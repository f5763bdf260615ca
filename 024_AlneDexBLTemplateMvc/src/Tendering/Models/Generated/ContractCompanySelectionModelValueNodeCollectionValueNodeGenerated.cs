/*
 * Abstract base that binds MVCModelValueNodeCollectionBase to
 * ContractCompanySelectionModelValueNode items carrying ContractCompanySelectionModel values; it
 * declares no members.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    [Serializable()]
    public abstract class ContractCompanySelectionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractCompanySelectionModelValueNode, ContractCompanySelectionModel>
    {
    }
}
