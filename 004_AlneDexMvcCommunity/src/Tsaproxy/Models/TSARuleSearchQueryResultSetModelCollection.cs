using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// The doc comment below the attribute is not bound to this class; the class is still marked
    /// serializable.
    /// </summary>
    [Serializable]
    /// <summary>
    /// **********************************    VERY IMPORTANT    **********************************
    /// 
    /// When GENERATING model again, content of this class will REMAIN untouched
    /// 
    /// **********************************    VERY IMPORTANT    **********************************
    /// </summary> 
    public class TSARuleSearchQueryResultSetModelCollection : Generated.TSARuleSearchQueryResultSetModelCollectionGenerated
    {
    }
}
