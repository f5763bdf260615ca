using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetEnvelopesInfoByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _requestUniqueIdentifier;
		private StringValueNode _replyUniqueIdentifier;
		private ContractNoticeDeliveredEnvelopeActionValueNode _latestAction;

		/// <summary>
		/// Gets or sets RequestUniqueIdentifier from MVCModelBase
		/// </summary>
		public virtual StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}
			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Gets or sets ReplyUniqueIdentifier from MVCModelBase
		/// </summary>
		public virtual StringValueNode ReplyUniqueIdentifier
		{
			get
			{
				return _replyUniqueIdentifier;
			}
			protected set
			{
				_replyUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Gets or sets LatestAction from MVCModelBase
		/// </summary>
		public virtual ContractNoticeDeliveredEnvelopeActionValueNode LatestAction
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
		/// If IsDirty is true, then any of this node's child is marked as dirty and giving it thus indirectly dirty too
		/// /// </summary>
		public override bool IsDirty
		{
			get
			{
				// The row is dirty when the node itself or any one of its three children is dirty.
				return base.IsDirty ||
				RequestUniqueIdentifier.IsDirty ||
				ReplyUniqueIdentifier.IsDirty ||
				LatestAction.IsDirty;
			}
		}

		/// <summary>
		/// Creates a new instance and initializes the child nodes
		/// </summary>
		public GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelGenerated()
		{
			// All three children are created and registered before use, because IsDirty reads each
			// one without a null check. The request and reply identifiers are separate string
			// nodes, so each is tracked and validated on its own. A field added later needs both
			// its own AddChildNode call and a term in IsDirty.
			RequestUniqueIdentifier = new StringValueNode();
			this.AddChildNode(RequestUniqueIdentifier);
			ReplyUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ReplyUniqueIdentifier);
			LatestAction = new ContractNoticeDeliveredEnvelopeActionValueNode();
			this.AddChildNode(LatestAction);

			//The validation structure for this object, if nothing else is defined.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValidator();
		}
	}
}
