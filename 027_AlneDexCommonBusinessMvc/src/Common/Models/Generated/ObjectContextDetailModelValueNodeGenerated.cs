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
	public abstract class ObjectContextDetailModelValueNodeGenerated : MVCModelValueNodeBase<ObjectContextDetailModel>
	{
		/// <summary>
		/// Constructor witch does not require instance
		/// </summary>
		public ObjectContextDetailModelValueNodeGenerated() : base() {}

		/// <summary>
		/// Constructor with instance.
		/// </summary>
		public ObjectContextDetailModelValueNodeGenerated(ObjectContextDetailModel value) : base(value) {}
	}
}
