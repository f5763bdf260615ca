namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Value node holding one GetInterestsIsExistsQueryResultSetModel. Its constructors only pass
    /// through to the generated base.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetInterestsIsExistsQueryResultSetModel class, that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based value node.
    /// </summary>
    public class GetInterestsIsExistsQueryResultSetModelValueNode : Generated.GetInterestsIsExistsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetInterestsIsExistsQueryResultSetModelValueNode" /> class.
        /// </summary>
        public GetInterestsIsExistsQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetInterestsIsExistsQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetInterestsIsExistsQueryResultSetModelValueNode(GetInterestsIsExistsQueryResultSetModel value) : base(value)
        {
        }
    }
}
