using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// The attribute sits before the doc comment, so the comment is not bound to this class;
    /// serialization still applies.
    /// </summary>
    [Serializable]
    /// <summary>
    /// **********************************    VERY IMPORTANT    **********************************
    /// 
    /// When GENERATING model again, content of this class will REMAIN untouched
    /// 
    /// **********************************    VERY IMPORTANT    **********************************
    /// </summary> 
    public class TSARuleParameterModelCollection : Generated.TSARuleParameterModelCollectionGenerated
    {
    }
}
