namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Value node for one GetMainMarketCodeByCompanyCodeQueryResultSetModel. Both constructors just
    /// forward to the generated base.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMainMarketCodeByCompanyCodeQueryResultSetModel class, that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based value node.
    /// </summary>
    public class GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode : Generated.GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        public GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode(GetMainMarketCodeByCompanyCodeQueryResultSetModel value) : base(value)
        {
        }
    }
}
