/*
 * Lets a whole GetUsersByEmailQueryParametersModel be held as one value node by deriving from
 * MVCModelValueNodeBase. GetUsersByEmailQueryParametersModelValueNode extends this partial class
 * and calls both constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated class for the GetUsersByEmailQueryParametersModel value node class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByEmailQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersByEmailQueryParametersModel>
	{
		/// <summary>
		/// The parameterless form leaves the value to the base default; the other hands the given
		/// model to the base.
		/// </summary>
		public GetUsersByEmailQueryParametersModelValueNodeGenerated() : base() {}
		public GetUsersByEmailQueryParametersModelValueNodeGenerated(GetUsersByEmailQueryParametersModel value) : base(value) {}
	}
}
