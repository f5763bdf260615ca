namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// ValueNode Type that wraps/represents the CreditPackSearchQueryResultSetModel.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryResultSetModelValueNode : CreditPackSearchQueryResultSetModelValueNodeGenerated
    {

        /// <summary>
        /// Default (empty value) constructor.
        /// </summary>
        public CreditPackSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">Model that's value is written in this Node.</param>
        public CreditPackSearchQueryResultSetModelValueNode(CreditPackSearchQueryResultSetModel value)
            : base(value)
        {
        }


    }
}
