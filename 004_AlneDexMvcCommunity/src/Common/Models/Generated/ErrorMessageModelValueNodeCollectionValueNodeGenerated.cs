namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    
    /// <summary>
    /// This is the ErrorMessageModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class ErrorMessageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ErrorMessageModelValueNode, ErrorMessageModel>
    {
    }
}
