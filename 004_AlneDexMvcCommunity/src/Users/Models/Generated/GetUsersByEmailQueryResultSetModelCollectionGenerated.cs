using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated class for the GetUsersByEmailQueryResultSetModel MVC model collection node class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByEmailQueryResultSetModelCollectionGenerated : NodeBase<GetUsersByEmailQueryResultSetModel>
	{
	}
}
