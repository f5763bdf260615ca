namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    ///     Inherit from this class to declare a value node holder for the node defined. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
    /// </summary>
    [System.Serializable]
    public abstract class TSAProviderDisplayModelValueNodeGenerated
        : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<TSAProviderDisplayModel>
    {
        /// <summary>
        /// <para>
        ///     Inherit from this class to declare a value node holder for the node defined. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        public TSAProviderDisplayModelValueNodeGenerated()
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
        public TSAProviderDisplayModelValueNodeGenerated(TSAProviderDisplayModel value)
            : base(value)
        {
        }
    }
}
