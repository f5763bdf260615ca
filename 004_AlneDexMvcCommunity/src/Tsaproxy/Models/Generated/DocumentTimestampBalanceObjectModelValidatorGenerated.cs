/*
 * Validator stub whose OnValidate checks nothing and always returns true, so every model passes
 * unless a subclass overrides it.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class DocumentTimestampBalanceObjectModelValidatorGenerated : NodeValidator<DocumentTimestampBalanceObjectModel>
    {
        protected override bool OnValidate(DocumentTimestampBalanceObjectModel node)
        {
            bool output = true;
            return output;
        }
    }
}
