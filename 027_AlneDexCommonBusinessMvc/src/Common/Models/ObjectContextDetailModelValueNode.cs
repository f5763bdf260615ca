/*
 * The concrete value node that wraps a single ObjectContextDetailModel. It can be built either
 * empty or around an existing instance, and both constructors pass straight through the generated
 * class to MVCModelValueNodeBase.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	using System;
	using System.Linq;
	using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.IdentifierValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	
	
	/// <summary>
	/// Generated from Member
	/// </summary>
	[Serializable]
	public class ObjectContextDetailModelValueNode : ObjectContextDetailModelValueNodeGenerated
	{
		/// <summary>
		/// This creates the node without a model instance.
		/// </summary>
		public ObjectContextDetailModelValueNode() : base() {}
		public ObjectContextDetailModelValueNode(ObjectContextDetailModel value) : base(value) {}
	} /* ObjectContextDetailModelValueNode */

}
