/*
 * Declares the abstract base for a tree collection node whose items are ObjectContextDetailModel
 * instances; its only member is a protected constructor that passes straight through to NodeBase.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// Generated from Member
	/// </summary>
	[Serializable]
	public abstract class ObjectContextDetailModelCollectionGenerated : NodeBase<ObjectContextDetailModel>
	{
		protected ObjectContextDetailModelCollectionGenerated() : base() {}
	}
}
