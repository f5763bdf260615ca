/*
 * Holds the email query's parameters as four value nodes: an email string, two Int64 indexes and
 * an order enum node. The constructor creates each node and registers it as a child, then attaches
 * the matching validator. IsDirty combines the base flag with each field's flag, so a change to
 * any one parameter marks the whole model dirty. Extensions go in the derived
 * GetUsersByEmailQueryParametersModel partial class.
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
	/// Generated class for the GetUsersByEmailQueryParametersModel MVC model.
	/// Add extensions to the model by extending the GetUsersByEmailQueryParametersModel partial class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersByEmailQueryParametersModelGenerated : MVCModelBase
	{	
		public virtual StringValueNode InvitedEmail
		{
			get { return _invitedEmail; }
			protected set { _invitedEmail = value; }
		}
		private StringValueNode _invitedEmail;
		
		
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}
		private Int64ValueNode _startIdx;
		
		
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}
		private Int64ValueNode _endIdx;
		
		
		public virtual GetUsersByEmailOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}
		private GetUsersByEmailOrderParamValueNode _orderParam;
		
		
		/// <summary>
		/// Stops at the first dirty node. It reads the backing fields directly, so they must be
		/// non-null; the constructor assigns all four.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
					_invitedEmail.IsDirty ||
					_startIdx.IsDirty ||
					_endIdx.IsDirty ||
					_orderParam.IsDirty;
			}
		}
		
		/// <summary>
		/// Each node is assigned through its property and then passed to AddChildNode. A node
		/// assigned later through a protected setter is read by IsDirty but is not registered by
		/// this class.
		/// </summary>
		public GetUsersByEmailQueryParametersModelGenerated()
		{
			InvitedEmail = new StringValueNode();
			this.AddChildNode(InvitedEmail);
			
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			
			OrderParam = new GetUsersByEmailOrderParamValueNode();
			this.AddChildNode(OrderParam);
			
			this.Validator = new GetUsersByEmailQueryParametersModelValidator();
		}
		
	}
}
