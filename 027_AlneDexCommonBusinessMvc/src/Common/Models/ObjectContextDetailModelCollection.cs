/*
 * The concrete collection of detail models adds no members. Its public parameterless constructor
 * forwards to the generated base, which in turn defers to NodeBase.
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
	
	/// <summary>
	/// Generated from Member
	/// </summary>
	[Serializable]
	public class ObjectContextDetailModelCollection : ObjectContextDetailModelCollectionGenerated
	{
		/// <summary>
		/// This constructor is public, while the generated base constructor is protected.
		/// </summary>
		public ObjectContextDetailModelCollection() : base() { }
	} /* ObjectContextDetailModelCollection */
}
