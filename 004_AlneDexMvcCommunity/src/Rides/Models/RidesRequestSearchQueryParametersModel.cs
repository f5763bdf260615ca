/*
 * Declares the concrete, public-constructor types for the rides-request search parameters; all
 * fields, dirty tracking and validation come from the generated bases.
 */
using System;

namespace AlneDex.Mvc.Community.Rides.Models
{
/// <summary>
/// Instantiating this runs the generated base constructor, which creates the four child nodes and
/// attaches the validator below.
/// </summary>
[Serializable]
public class RidesRequestSearchQueryParametersModel : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryParametersModelGenerated
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public RidesRequestSearchQueryParametersModel()
	{
	}
}

[Serializable]
public class RidesRequestSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryParametersModelValueNodeGenerated
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public RidesRequestSearchQueryParametersModelValueNode()
		: base()
	{
	}

	/// <summary>
	/// Passes an existing model to the base so the node starts out holding a value.
	/// </summary>
	public RidesRequestSearchQueryParametersModelValueNode(RidesRequestSearchQueryParametersModel value)
		: base(value)
	{
	}
}

/// <summary>
/// Exposes the protected base constructor publicly.
/// </summary>
[Serializable]
public class RidesRequestSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryParametersModelCollectionGenerated
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public RidesRequestSearchQueryParametersModelCollection()
		: base()
	{
	}
}

[Serializable]
public class RidesRequestSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public RidesRequestSearchQueryParametersModelValueNodeCollectionValueNode()
		: base()
	{
	}
}

/// <summary>
/// The type the generated model constructor creates; it keeps the base OnValidate, which accepts
/// every model.
/// </summary>
[Serializable]
public class RidesRequestSearchQueryParametersModelValidator : AlneDex.Mvc.Community.Rides.Models.Generated.RidesRequestSearchQueryParametersModelValidatorGenerated
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public RidesRequestSearchQueryParametersModelValidator()
	{
	}
}
}
