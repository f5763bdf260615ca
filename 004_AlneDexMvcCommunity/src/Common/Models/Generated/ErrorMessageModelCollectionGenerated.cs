namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    
    /// <summary>
    /// This is the ErrorMessageModelCollectionGenerated.
    /// </summary>
    [Serializable]
    public abstract class ErrorMessageModelCollectionGenerated : NodeBase<ErrorMessageModel>
    {
    }
}
