/*
 * Supplies the concrete, instantiable classes for the TSA rule display model by deriving from the
 * abstract bases and forwarding each constructor unchanged. All behaviour, including the defaults
 * for init action and perspective, the child nodes and dirty tracking, comes from the base
 * classes; the empty regions are where members specific to this model can be added.
 */
using System;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Formatting;
using Fenlalio.CommonLibrary.MvcLib.GlobalizationUtils;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Lookups;
using Fenlalio.CommonLibrary.MvcLib.Models.MasterData;
using Fenlalio.CommonLibrary.MvcLib.Models.CustomList;
using Fenlalio.CommonLibrary.MvcLib.ModuleHelpers;
using Fenlalio.CommonLibrary.MvcLib.Parsing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.CustomList;
using Fenlalio.CommonLibrary.MvcLib.Views.ModuleBehavior;
using Fenlalio.CommonLibrary.MvcLib.Views.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
/// <summary>
/// The class the display base constructs its validator for and the type that
/// TSARuleDisplayModelValidator checks.
/// </summary>
[Serializable]
public class TSARuleDisplayModel:TSARuleDisplayModelGenerated
{
	#region Properties

	#endregion Properties
	#region Fields

	#endregion Fields

	#region Constructors

		/// <summary>
		/// Passes both nullable arguments straight to the base, which creates all child nodes and
		/// attaches the validator.
		/// </summary>
		public TSARuleDisplayModel(TSARuleDisplayInitActionEnum? initAction, TSARuleDisplayPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}

#endregion Constructors

}

/// <summary>
/// Both constructors forward to the base, one without a model and one wrapping the given
/// TSARuleDisplayModel.
/// </summary>
[Serializable]
public class TSARuleDisplayModelValueNode:TSARuleDisplayModelValueNodeGenerated
{
	#region Properties

	#endregion Properties
	#region Fields

	#endregion Fields

	#region Constructors

		public TSARuleDisplayModelValueNode()
			: base()
		{
		}

		public TSARuleDisplayModelValueNode(TSARuleDisplayModel value)
			: base(value)
		{
		}

#endregion Constructors

}

/// <summary>
/// Exposes a public constructor over the base's protected one so the collection can be created.
/// </summary>
[Serializable]
public class TSARuleDisplayModelCollection:TSARuleDisplayModelCollectionGenerated
{
	#region Constructors
		
		public TSARuleDisplayModelCollection()
			: base()
		{
		}
		
#endregion Constructors
}

/// <summary>
/// Makes the value-node collection creatable with a public constructor.
/// </summary>
[Serializable]
public class TSARuleDisplayModelValueNodeCollectionValueNode:TSARuleDisplayModelValueNodeCollectionValueNodeGenerated
{
	#region Constructors
		
		public TSARuleDisplayModelValueNodeCollectionValueNode()
			: base()
		{
		}
		
#endregion Constructors
}

/// <summary>
/// Instantiated by the display model's constructor; it adds nothing, so validation always succeeds
/// through the base OnValidate.
/// </summary>
[Serializable]
public class TSARuleDisplayModelValidator:TSARuleDisplayModelValidatorGenerated
{
	public TSARuleDisplayModelValidator()
		: base()
	{
	}
}

}
