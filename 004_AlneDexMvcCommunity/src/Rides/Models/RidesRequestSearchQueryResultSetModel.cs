/*
 * Declares the concrete classes for the rides-request search result model, its value node,
 * collections and validator, each adding only a public constructor over its generated base.
 * Constructing a RidesRequestSearchQueryResultSetModel runs the generated constructor, which
 * builds the company and status nodes and attaches the validator declared last here.
 */
using System;

namespace AlneDex.Mvc.Community.Rides.Models
{
	/// <summary>
	/// The empty body relies entirely on the base constructor, so a new instance already has all
	/// four child nodes.
	/// </summary>
	[Serializable]
    public class RidesRequestSearchQueryResultSetModel : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryResultSetModel()
        {
        }
    }

	[Serializable]
    public class RidesRequestSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryResultSetModelValueNodeGenerated
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructor with an initial value
        /// </summary>
        public RidesRequestSearchQueryResultSetModelValueNode(RidesRequestSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

	/// <summary>
	/// Makes the protected base constructor public so collections of results can be created
	/// directly.
	/// </summary>
	[Serializable]
    public class RidesRequestSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryResultSetModelCollectionGenerated
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryResultSetModelCollection()
            : base()
        {
        }
    }

	[Serializable]
    public class RidesRequestSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

	/// <summary>
	/// Inherits OnValidate unchanged, so every result model validates successfully.
	/// </summary>
	[Serializable]
    public class RidesRequestSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryResultSetModelValidatorGenerated
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public RidesRequestSearchQueryResultSetModelValidator()
        {
        }
    }
}
