using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Wraps one user-name result model. The parameterless form leaves the value unset; the model
	/// constructor sets it as the current node through the base.
	/// </summary>
	[Serializable]
	public class GetUserByUserNameQueryResultSetModelValueNode : GetUserByUserNameQueryResultSetModelValueNodeGenerated
	{
		// Parameterless constructor would requre you to manually initialize values
		public GetUserByUserNameQueryResultSetModelValueNode() { }

		// Use this constructor to automatically set current node and mark it as 'Var = Value'
		// eg. '@model GetUserByUserNameQueryResultSetModel.StringValueNode.ValueEntryValueNodeModel'
		public GetUserByUserNameQueryResultSetModelValueNode(GetUserByUserNameQueryResultSetModel value)
            : base(value) { }
	}

}
