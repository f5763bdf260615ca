namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Value node holding one GetMainNotificationEmailByCompanyCodeQueryResultSetModel. Its
    /// constructors only forward to the generated base.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetMainNotificationEmailByCompanyCodeQueryResultSetModel class, that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based value node.
    /// </summary>
    public class GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode : Generated.GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        public GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode(GetMainNotificationEmailByCompanyCodeQueryResultSetModel value) : base(value)
        {
        }
    }
}
