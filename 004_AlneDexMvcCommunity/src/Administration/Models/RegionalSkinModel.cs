/*
 * Concrete, member-less versions of the abstract regional skin classes, which the generated code
 * needs to instantiate: its constructor creates a RegionalSkinModelValidator and its Clone creates
 * a RegionalSkinModel.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA.ServiceContracts;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable()]
	public class RegionalSkinModel : AlneDex.Mvc.Community.Administration.Models.Generated.RegionalSkinModelGenerated
	{
	}

	[Serializable()]
	public class RegionalSkinModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.RegionalSkinModelValueNodeGenerated
	{
		public RegionalSkinModelValueNode()
		: base()
		{
		}

		/// <summary>
		/// Forwards the model to the generated base constructor unchanged.
		/// </summary>
		public RegionalSkinModelValueNode(RegionalSkinModel value)
		: base(value)
		{
		}
	}
	
	/// <summary>
	/// Adds nothing to the generated base, which itself declares no members over NodeBase of
	/// RegionalSkinModel.
	/// </summary>
	[Serializable()]
	public class RegionalSkinModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.RegionalSkinModelCollectionGenerated
	{
	
	}

	[Serializable()]
	public class RegionalSkinModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.RegionalSkinModelValueNodeCollectionValueNodeGenerated
	{
	
	}

	/// <summary>
	/// Empty, so validation is the generated OnValidate, which accepts every model.
	/// </summary>
	[Serializable()]
	public class RegionalSkinModelValidator : global::AlneDex.Mvc.Community.Administration.Models.Generated.RegionalSkinModelValidatorGenerated
	{
	}
	
}
