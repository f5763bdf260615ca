/*
 * Declares the abstract base for a value node that holds a collection of
 * ObjectContextDetailModelValueNode items over ObjectContextDetailModel. It adds only a protected
 * constructor that defers to MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// Generated from Member
	/// </summary>
	[Serializable]
	public abstract class ObjectContextDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ObjectContextDetailModelValueNode, ObjectContextDetailModel>
	{
		protected ObjectContextDetailModelValueNodeCollectionValueNodeGenerated() : base() {}
	}
}
