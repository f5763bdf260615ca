namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

    /// <summary>
    /// <para>
    ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeBase{TSAManagementModel}
    /// </para>
    /// <para>
    ///     <b>Genrated code warning!</b>::&#160;DO not put code directly in this file! All non-referenced methods implemented natively will be removed by the next code generation!
    /// </para>
    /// </summary>
    [System.Serializable]
    public class TSAManagementModelValueNode : TSAManagementModelValueNodeGenerated
    {
        /// <summary>
        /// <para>
        ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeBase{TSAManagementModel}
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        public TSAManagementModelValueNode()
        {
        }

        /// <summary>
        /// <para>
        ///     Use this class to augment the code that is generated automatically, from MVCModelValueNodeBase{TSAManagementModel}
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        /// <param name="value">
        /// </param>
        public TSAManagementModelValueNode(TSAManagementModel value)
            : base(value)
        {
        }
    }
}
