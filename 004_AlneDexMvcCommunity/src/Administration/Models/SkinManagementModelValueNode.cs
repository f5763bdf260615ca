/*
 * Value node whose value is a whole SkinManagementModel, so one model can be held as a single
 * child node. Both constructors only forward to MVCModelValueNodeBase<SkinManagementModel> through
 * the generated class.
 */
using System;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Model class for SkinManagementModelValueNode
	/// </summary>
	[Serializable]
	public class SkinManagementModelValueNode : SkinManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Forwards to the parameterless base constructor; no model is passed in here.
		/// </summary>
		public SkinManagementModelValueNode() : base() {}
		/// <summary>
		/// Hands the given model to the base constructor unchanged.
		/// </summary>
		public SkinManagementModelValueNode(SkinManagementModel value) : base(value) {}
	}
}
