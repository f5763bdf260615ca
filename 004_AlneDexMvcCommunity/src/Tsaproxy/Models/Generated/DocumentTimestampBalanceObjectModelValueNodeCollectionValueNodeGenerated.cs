/*
 * Declares an empty abstract collection pairing DocumentTimestampBalanceObjectModelValueNode with
 * DocumentTimestampBalanceObjectModel; all behaviour comes from
 * MVCEntityModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class DocumentTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocumentTimestampBalanceObjectModelValueNode, DocumentTimestampBalanceObjectModel>
    {
    }
}
