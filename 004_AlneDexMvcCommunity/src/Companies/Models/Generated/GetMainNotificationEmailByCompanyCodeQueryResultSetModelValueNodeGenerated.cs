namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed to GetMainNotificationEmailByCompanyCodeQueryResultSetModel that acts as a <see cref="NodeBase"/> based value node.
    /// </summary>
    [System.Serializable()]
    public abstract class GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        public GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
