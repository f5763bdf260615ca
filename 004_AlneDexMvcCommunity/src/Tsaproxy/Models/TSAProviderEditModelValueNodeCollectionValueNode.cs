namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

    /// <summary>
    /// <para>
    ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeCollectionBase{TSAProviderEditModelValueNode, TSAProviderEditModel}
    /// </para>
    /// <para>
    ///     <b>Genrated code warning!</b>::&#160;DO not put code directly in this file! All non-referenced methods implemented natively will be removed by the next code generation!
    /// </para>
    /// </summary>
    [System.Serializable]
    public class TSAProviderEditModelValueNodeCollectionValueNode : TSAProviderEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// <para>
        ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeCollectionBase{TSAProviderEditModelValueNode, TSAProviderEditModel}
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        public TSAProviderEditModelValueNodeCollectionValueNode()
        {
        }
    }
}
