using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _contractNoticeUniqueIdentifier;

		/// <summary>
		/// Gets or sets ContractNoticeUniqueIdentifier from MVCModelBase
		/// </summary>
		public virtual StringValueNode ContractNoticeUniqueIdentifier
		{
			get
			{
				return _contractNoticeUniqueIdentifier;
			}
			protected set
			{
				_contractNoticeUniqueIdentifier = value;
			}
		}


		/// <summary>
		/// If IsDirty is true, then any of this node's child is marked as dirty and giving it thus indirectly dirty too
		/// /// </summary>
		public override bool IsDirty
		{
			get
			{
				// A change to the identifier marks the whole row as dirty.
				return base.IsDirty ||
				ContractNoticeUniqueIdentifier.IsDirty;
			}
		}

		/// <summary>
		/// Creates a new instance and initializes the child nodes
		/// </summary>
		public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelGenerated()
		{
			// The identifier child is created and registered here, and IsDirty depends on it never
			// being null. If a subclass swaps it through the protected setter, the new node must
			// also be added as a child.
			ContractNoticeUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ContractNoticeUniqueIdentifier);

			//The validation structure for this object, if nothing else is defined.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValidator();
		}
	}
}
