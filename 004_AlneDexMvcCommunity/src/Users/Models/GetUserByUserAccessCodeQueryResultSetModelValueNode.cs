using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Value node that wraps one access-code result model. The parameterless constructor leaves the
	/// wrapped value unset, so callers must assign it before reading; the other constructor passes
	/// the model to the base and sets it as the current node.
	/// </summary>
	[Serializable]
	public class GetUserByUserAccessCodeQueryResultSetModelValueNode : GetUserByUserAccessCodeQueryResultSetModelValueNodeGenerated
	{
		// Parameterless constructor would requre you to manually initialize values
		public GetUserByUserAccessCodeQueryResultSetModelValueNode() { }

		// Use this constructor to automatically set current node and mark it as 'Var = Value'
		// eg. '@model GetUserByUserAccessCodeQueryResultSetModel.StringValueNode.ValueEntryValueNodeModel'
		public GetUserByUserAccessCodeQueryResultSetModelValueNode(GetUserByUserAccessCodeQueryResultSetModel value)
            : base(value) { }
	}

}
