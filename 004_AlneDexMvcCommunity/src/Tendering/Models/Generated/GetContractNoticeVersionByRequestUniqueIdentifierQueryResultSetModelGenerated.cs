using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticeVersionByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		private Int32ValueNode _contractNoticeVersion;

		/// <summary>
		/// Gets or sets ContractNoticeVersion from MVCModelBase
		/// </summary>
		public virtual Int32ValueNode ContractNoticeVersion
		{
			get
			{
				return _contractNoticeVersion;
			}
			protected set
			{
				_contractNoticeVersion = value;
			}
		}


		/// <summary>
		/// If IsDirty is true, then any of this node's child is marked as dirty and giving it thus indirectly dirty too
		/// /// </summary>
		public override bool IsDirty
		{
			get
			{
				// A change to the version value alone is enough to mark the model dirty.
				return base.IsDirty ||
				ContractNoticeVersion.IsDirty;
			}
		}

		/// <summary>
		/// Creates a new instance and initializes the child nodes
		/// </summary>
		public GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelGenerated()
		{
			// ContractNoticeVersion must be created before IsDirty can be read safely, and
			// registering it makes the framework track it and validate it.
			ContractNoticeVersion = new Int32ValueNode();
			this.AddChildNode(ContractNoticeVersion);

			//The validation structure for this object, if nothing else is defined.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValidator();
		}
	}
}
