using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticesStateByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesStateByPPIQueryResultSetModelGenerated : MVCModelBase
	{
		private ContractNoticeStateValueNode _latestAction;
		private BooleanValueNode _isSuspended;

		/// <summary>
		/// Gets or sets LatestAction from MVCModelBase
		/// </summary>
		public virtual ContractNoticeStateValueNode LatestAction
		{
			get
			{
				return _latestAction;
			}
			protected set
			{
				_latestAction = value;
			}
		}

		/// <summary>
		/// Gets or sets IsSuspended from MVCModelBase
		/// </summary>
		public virtual BooleanValueNode IsSuspended
		{
			get
			{
				return _isSuspended;
			}
			protected set
			{
				_isSuspended = value;
			}
		}


		/// <summary>
		/// If IsDirty is true, then any of this node's child is marked as dirty and giving it thus indirectly dirty too
		/// /// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
				LatestAction.IsDirty ||
				IsSuspended.IsDirty;
			}
		}

		/// <summary>
		/// Creates a new instance and initializes the child nodes
		/// </summary>
		public GetContractNoticesStateByPPIQueryResultSetModelGenerated()
		{
			// Each child node is created and registered before the validator is set, so IsDirty
			// can read every child without a null check. A subclass that replaces a child through
			// the protected setter must register the new node as well.
			LatestAction = new ContractNoticeStateValueNode();
			this.AddChildNode(LatestAction);
			IsSuspended = new BooleanValueNode();
			this.AddChildNode(IsSuspended);

			// The concrete validator is assigned directly, so every instance of this result set
			// validates with it unless a subclass assigns another.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesStateByPPIQueryResultSetModelValidator();
		}
	}
}
