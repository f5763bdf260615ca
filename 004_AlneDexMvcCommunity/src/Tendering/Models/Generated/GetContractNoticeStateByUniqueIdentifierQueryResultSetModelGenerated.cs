using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticeStateByUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeStateByUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		private ContractNoticeStateValueNode _contractNoticeState;
		private BooleanValueNode _isSuspended;

		/// <summary>
		/// Gets or sets ContractNoticeState from MVCModelBase
		/// </summary>
		public virtual ContractNoticeStateValueNode ContractNoticeState
		{
			get
			{
				return _contractNoticeState;
			}
			protected set
			{
				_contractNoticeState = value;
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
				// Dirty if the node itself or either child is dirty. A new child has to be added
				// to this expression too.
				return base.IsDirty ||
				ContractNoticeState.IsDirty ||
				IsSuspended.IsDirty;
			}
		}

		/// <summary>
		/// Creates a new instance and initializes the child nodes
		/// </summary>
		public GetContractNoticeStateByUniqueIdentifierQueryResultSetModelGenerated()
		{
			// ContractNoticeState and IsSuspended must be created here, because IsDirty reads both
			// with no null check. Any child added later must also be passed to AddChildNode, or
			// the framework will not track or validate it.
			ContractNoticeState = new ContractNoticeStateValueNode();
			this.AddChildNode(ContractNoticeState);
			IsSuspended = new BooleanValueNode();
			this.AddChildNode(IsSuspended);

			//The validation structure for this object, if nothing else is defined.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValidator();
		}
	}
}
