/*
 * Lets a whole GetUsersByEmailQueryResultSetModel be held as one value node by deriving from
 * MVCModelValueNodeBase. GetUsersByEmailQueryResultSetModelValueNode extends this partial class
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
	/// Generated class for the GetUsersByEmailQueryResultSetModel value node class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByEmailQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersByEmailQueryResultSetModel>
	{
		/// <summary>
		/// The parameterless form keeps the base default value; the other passes the given model to
		/// the base.
		/// </summary>
		public GetUsersByEmailQueryResultSetModelValueNodeGenerated() : base() {}
		public GetUsersByEmailQueryResultSetModelValueNodeGenerated(GetUsersByEmailQueryResultSetModel value) : base(value) {}
	}
}
