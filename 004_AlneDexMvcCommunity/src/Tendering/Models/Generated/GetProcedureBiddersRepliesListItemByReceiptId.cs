/*
 * Models a query result row that carries a single string value node, with the same companion types
 * as the other row models: a validator, a single-row value node and two collections. The abstract
 * generated classes hold the code and the empty concrete classes close them so the generic bases
 * can name non-abstract types. The constructor creates the node, registers it through AddChildNode
 * and installs the validator, and IsDirty combines the base flag with that node's flag.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]		
    public abstract class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelGenerated : MVCModelBase
    {
		#region private attributes

		private StringValueNode _contractNoticeReference;

		#endregion

		#region public properties

		public virtual StringValueNode ContractNoticeReference { get { return _contractNoticeReference; } protected set { _contractNoticeReference=value;}
		}
		/// <summary>
		/// Returns base.IsDirty or the node's own flag; if the node were replaced with null through
		/// the protected setter, reading this property would throw.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _contractNoticeReference.IsDirty; } }

		#endregion

		/// <summary>
		/// Registers the node before assigning Validator, in the same order the other row models
		/// here use.
		/// </summary>
		public GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelGenerated()
            : base()
        {
			
			ContractNoticeReference = new StringValueNode();
			AddChildNode(ContractNoticeReference);
			Validator = new GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValidator();
		}
		
    }

    [Serializable]		
    public abstract class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValidatorGenerated : NodeValidator<GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel>
    {
		/// <summary>
		/// Accepts every row: the result is true without node being read.
		/// </summary>
		protected override bool OnValidate(GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel node)
        {
			bool result = true;
			return result;
		}
    }
	

    [Serializable]
    public abstract class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel>
    {
		public GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNodeGenerated()
            : base()
        {
		}
		
		/// <summary>
		/// Passes the row model straight to the base constructor.
		/// </summary>
		public GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNodeGenerated(GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    [Serializable]
    public abstract class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelCollectionGenerated : NodeBase<GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel>
    {
	}

	[Serializable]
	public abstract class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNode, GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel>
    {
    }
    
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    /// <summary>
    /// Empty concrete row type; the abstract validator and value node bases are declared against
    /// this type, not against the generated one.
    /// </summary>
    [Serializable]
    public class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel:GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelGenerated{}

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValidator:GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValidatorGenerated{}

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNode:GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNodeGenerated
    {
		/// <summary>
		/// Both constructors are repeated here because constructors are not inherited from the
		/// generated base.
		/// </summary>
		public GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNode()
            : base()
        {
		}
		
		public GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNode(GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelCollection:GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelCollectionGenerated{}

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNodeCollectionValueNode:GetProcedureBiddersRepliesListItemByReceiptIdQueryResultSetModelValueNodeCollectionValueNodeGenerated{}
}
