/*
 * Declares an empty abstract collection pairing ContractNoticeTSAProviderModelValueNode with
 * ContractNoticeTSAProviderModel; all behaviour comes from MVCEntityModelValueNodeCollectionBase
 * with these type arguments.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class ContractNoticeTSAProviderModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeTSAProviderModelValueNode, ContractNoticeTSAProviderModel>
    {
    }
}
