using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// The attribute precedes the doc comment, so that comment does not attach to the class.
    /// </summary>
    [Serializable]
    /// <summary>
    /// **********************************    VERY IMPORTANT    **********************************
    /// 
    /// When GENERATING model again, content of this class will REMAIN untouched
    /// 
    /// **********************************    VERY IMPORTANT    **********************************
    /// </summary> 
    public class TSARuleSearchQueryParametersModelCollection : Generated.TSARuleSearchQueryParametersModelCollectionGenerated
    {
    }
}
