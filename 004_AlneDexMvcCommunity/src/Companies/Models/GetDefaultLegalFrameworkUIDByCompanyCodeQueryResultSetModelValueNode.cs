namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Value node that holds one GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel. Both
    /// constructors only forward to the generated base, so behaviour belongs there or in the
    /// library.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel class, that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based value node.
    /// </summary>
    public class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode : Generated.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        public GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode(GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel value) : base(value)
        {
        }
    }
}
