/*
 * Abstract base that types NodeBase to ContractCompanySelectionModel and declares no members of
 * its own.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    [Serializable()]
    public abstract class ContractCompanySelectionModelCollectionGenerated : NodeBase<ContractCompanySelectionModel>
    {
    }
}
