namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed to GetInterestsIsExistsQueryResultSetModel that acts as a <see cref="NodeBase"/> based value node.
    /// </summary>
    [System.Serializable()]
    public abstract class GetInterestsIsExistsQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetInterestsIsExistsQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        public GetInterestsIsExistsQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetInterestsIsExistsQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetInterestsIsExistsQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
