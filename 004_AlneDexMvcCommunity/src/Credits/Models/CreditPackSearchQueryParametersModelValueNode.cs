namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// ValueNode Type that wraps/represents the CreditPackSearchQueryParametersModel.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryParametersModelValueNode : CreditPackSearchQueryParametersModelValueNodeGenerated
    {

        /// <summary>
        /// Default (empty value) constructor.
        /// </summary>
        public CreditPackSearchQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">Model that's value is written in this Node.</param>
        public CreditPackSearchQueryParametersModelValueNode(CreditPackSearchQueryParametersModel value)
            : base(value)
        {
        }


    }
}
