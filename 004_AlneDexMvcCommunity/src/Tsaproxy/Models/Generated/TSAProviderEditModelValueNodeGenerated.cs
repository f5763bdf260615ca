namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    ///     Inherit from this class to declare a value node holder for the node defined. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
    /// </summary>
    [System.Serializable]
    public abstract class TSAProviderEditModelValueNodeGenerated
        : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<TSAProviderEditModel>
    {
        /// <summary>
        /// <para>
        ///     Inherit from this class to declare a value node holder for the node defined. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        public TSAProviderEditModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// <para>
        ///     Inherit from this class to declare a value node holder for the node defined. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        /// <param name="value">
        /// </param>
        public TSAProviderEditModelValueNodeGenerated(TSAProviderEditModel value)
            : base(value)
        {
        }
    }
}
