using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticesUniqueIdentifiersByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _uniqueIdentifier;

		/// <summary>
		/// Gets or sets UniqueIdentifier from MVCModelBase
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return _uniqueIdentifier;
			}
			protected set
			{
				_uniqueIdentifier = value;
			}
		}


		/// <summary>
		/// If IsDirty is true, then any of this node's child is marked as dirty and giving it thus indirectly dirty too
		/// /// </summary>
		public override bool IsDirty
		{
			get
			{
				// The model counts as changed when it is dirty itself or when its single
				// identifier child is dirty.
				return base.IsDirty ||
				UniqueIdentifier.IsDirty;
			}
		}

		/// <summary>
		/// Creates a new instance and initializes the child nodes
		/// </summary>
		public GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelGenerated()
		{
			// UniqueIdentifier must exist before IsDirty is read, because the getter uses it
			// without a null check. Registering it as a child lets the framework track changes to
			// it and validate it.
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);

			//The validation structure for this object, if nothing else is defined.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValidator();
		}
	}
}
