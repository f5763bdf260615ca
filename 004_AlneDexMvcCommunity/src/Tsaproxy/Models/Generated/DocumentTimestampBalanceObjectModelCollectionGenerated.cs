/*
 * Declares an empty abstract typed collection of DocumentTimestampBalanceObjectModel items whose
 * behaviour comes entirely from NodeBase.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class DocumentTimestampBalanceObjectModelCollectionGenerated : NodeBase<DocumentTimestampBalanceObjectModel>
    {
    }
}
