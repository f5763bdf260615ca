namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

    /// <summary>
    /// <para>
    ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeBase{TSAProviderEditModel}
    /// </para>
    /// <para>
    ///     <b>Genrated code warning!</b>::&#160;DO not put code directly in this file! All non-referenced methods implemented natively will be removed by the next code generation!
    /// </para>
    /// </summary>
    [System.Serializable]
    public class TSAProviderEditModelValueNode : TSAProviderEditModelValueNodeGenerated
    {
        /// <summary>
        /// <para>
        ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeBase{TSAProviderEditModel}
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        public TSAProviderEditModelValueNode()
        {
        }

        /// <summary>
        /// <para>
        ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeBase{TSAProviderEditModel}
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        /// <param name="value">
        /// </param>
        public TSAProviderEditModelValueNode(TSAProviderEditModel value)
            : base(value)
        {
        }
    }
}
