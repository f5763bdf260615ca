/*
 * Declares an abstract value node typed to DocumentTimestampBalanceObjectModel. Its two
 * constructors only forward to MVCEntityModelValueNodeBase: one takes no argument, the other
 * passes the given model to the base.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class DocumentTimestampBalanceObjectModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocumentTimestampBalanceObjectModel>
    {
        public DocumentTimestampBalanceObjectModelValueNodeGenerated() : 
                base()
        {
        }
        public DocumentTimestampBalanceObjectModelValueNodeGenerated(DocumentTimestampBalanceObjectModel value) : 
                base(value)
        {
        }
    }
}
