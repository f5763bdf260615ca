/*
 * Closes the generated relying party hierarchy with concrete classes that add no members; the
 * generated constructor builds a RelyingPartyModelValidator and Clone builds a RelyingPartyModel,
 * so both must be instantiable.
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
	public class RelyingPartyModel : AlneDex.Mvc.Community.Administration.Models.Generated.RelyingPartyModelGenerated
	{
	}

	[Serializable()]
	public class RelyingPartyModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.RelyingPartyModelValueNodeGenerated
	{
		public RelyingPartyModelValueNode()
		: base()
		{
		}

		/// <summary>
		/// Passes the wrapped model straight to the generated base constructor.
		/// </summary>
		public RelyingPartyModelValueNode(RelyingPartyModel value)
		: base(value)
		{
		}
	}
	
	/// <summary>
	/// A concrete collection with no members of its own; its behaviour is all that of NodeBase of
	/// RelyingPartyModel.
	/// </summary>
	[Serializable()]
	public class RelyingPartyModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.RelyingPartyModelCollectionGenerated
	{
	
	}

	[Serializable()]
	public class RelyingPartyModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.RelyingPartyModelValueNodeCollectionValueNodeGenerated
	{
	
	}

	/// <summary>
	/// Inherits the generated OnValidate unchanged, so every relying party model passes.
	/// </summary>
	[Serializable()]
	public class RelyingPartyModelValidator : global::AlneDex.Mvc.Community.Administration.Models.Generated.RelyingPartyModelValidatorGenerated
	{
	}
	
}
