namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed to GetMainMarketCodeByCompanyCodeQueryResultSetModel that acts as a <see cref="NodeBase"/> based value node.
    /// </summary>
    [System.Serializable()]
    public abstract class GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        public GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetMainMarketCodeByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
