/*
 * Models one query result row as a tree node holding eleven typed value nodes, and adds a
 * validator, a single-row value node and two collection types for that row. Each abstract class in
 * the Generated namespace holds the behaviour, and an empty concrete class in the parent namespace
 * derives from it, so the generic bases and the constructor can name non-abstract types.
 * Construction creates each value node, registers it through AddChildNode and then installs the
 * validator. IsDirty later reads the same fields, so they must stay set.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Row model base; every property is a value node object rather than a plain value, and
    /// subclasses may swap a node through the protected setters.
    /// </summary>
    [Serializable]		
    public abstract class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelGenerated : MVCModelBase
    {
		#region private attributes

		/// <summary>
		/// Each field is assigned once in the constructor, so none is null after construction,
		/// which IsDirty relies on.
		/// </summary>
		private StringValueNode _companyCode;
		private Int64ValueNode _id;
		private DateTimeValueNode _arrivalDateTime;
		private SubmissionTypeValueNode _submissionType;
		private StringValueNode _replyReference;
		private Int64ValueNode _submissionReceiptId;
		private StringValueNode _contractNoticeReference;
		private Int32ValueNode _position;
		private StringValueNode _companyName;
		private StringValueNode _lotsRepliedTo;
		private BooleanValueNode _hasEnvelopes;

		#endregion

		#region public properties

		public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode=value;}
		}

		public virtual Int64ValueNode Id { get { return _id; } protected set { _id=value;}
		}

		public virtual DateTimeValueNode ArrivalDateTime { get { return _arrivalDateTime; } protected set { _arrivalDateTime=value;}
		}

		public virtual SubmissionTypeValueNode SubmissionType { get { return _submissionType; } protected set { _submissionType=value;}
		}

		public virtual StringValueNode ReplyReference { get { return _replyReference; } protected set { _replyReference=value;}
		}

		public virtual Int64ValueNode SubmissionReceiptId { get { return _submissionReceiptId; } protected set { _submissionReceiptId=value;}
		}

		public virtual StringValueNode ContractNoticeReference { get { return _contractNoticeReference; } protected set { _contractNoticeReference=value;}
		}

		public virtual Int32ValueNode Position { get { return _position; } protected set { _position=value;}
		}

		public virtual StringValueNode CompanyName { get { return _companyName; } protected set { _companyName=value;}
		}

		public virtual StringValueNode LotsRepliedTo { get { return _lotsRepliedTo; } protected set { _lotsRepliedTo=value;}
		}

		public virtual BooleanValueNode HasEnvelopes { get { return _hasEnvelopes; } protected set { _hasEnvelopes=value;}
		}
		/// <summary>
		/// True when the base reports a change or any of the eleven nodes does. The || chain stops
		/// at the first true: with only Position changed it evaluates up to Position and returns
		/// true, and with nothing changed it checks all eleven and returns false. A node set to
		/// null through a protected setter would throw here, and a new field left out of this chain
		/// would have its changes go unreported.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _companyCode.IsDirty || _id.IsDirty || _arrivalDateTime.IsDirty || _submissionType.IsDirty || _replyReference.IsDirty || _submissionReceiptId.IsDirty || _contractNoticeReference.IsDirty || _position.IsDirty || _companyName.IsDirty || _lotsRepliedTo.IsDirty || _hasEnvelopes.IsDirty; } }

		#endregion

		/// <summary>
		/// Creates each node and hands it to AddChildNode in declaration order before assigning
		/// Validator; a node replaced later through a setter is not passed to AddChildNode by this
		/// class.
		/// </summary>
		public GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelGenerated()
            : base()
        {
			
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			Id = new Int64ValueNode();
			AddChildNode(Id);
			ArrivalDateTime = new DateTimeValueNode();
			AddChildNode(ArrivalDateTime);
			SubmissionType = new SubmissionTypeValueNode();
			AddChildNode(SubmissionType);
			ReplyReference = new StringValueNode();
			AddChildNode(ReplyReference);
			SubmissionReceiptId = new Int64ValueNode();
			AddChildNode(SubmissionReceiptId);
			ContractNoticeReference = new StringValueNode();
			AddChildNode(ContractNoticeReference);
			Position = new Int32ValueNode();
			AddChildNode(Position);
			CompanyName = new StringValueNode();
			AddChildNode(CompanyName);
			LotsRepliedTo = new StringValueNode();
			AddChildNode(LotsRepliedTo);
			HasEnvelopes = new BooleanValueNode();
			AddChildNode(HasEnvelopes);
			// Uses the concrete validator type from the parent namespace, since the generated
			// validator class is abstract and cannot be instantiated.
			Validator = new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValidator();
		}
		
    }

    [Serializable]		
    public abstract class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValidatorGenerated : NodeValidator<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel>
    {
		/// <summary>
		/// Returns true for any row without reading node, so validation through this class never
		/// fails on the row's own values.
		/// </summary>
		protected override bool OnValidate(GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel node)
        {
			bool result = true;
			return result;
		}
    }
	

    [Serializable]
    public abstract class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel>
    {
		public GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeGenerated()
            : base()
        {
		}
		
		/// <summary>
		/// Passes the given row model to the base constructor unchanged; the parameterless overload
		/// leaves the value to the base defaults.
		/// </summary>
		public GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeGenerated(GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    [Serializable]
    public abstract class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelCollectionGenerated : NodeBase<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel>
    {
	}

	/// <summary>
	/// Collection value node whose type arguments pair the single-row value node with the row model
	/// of this file.
	/// </summary>
	[Serializable]
	public abstract class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode, GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel>
    {
    }
    
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    /// <summary>
    /// Concrete row type named by the generic bases above; it adds nothing to the generated class.
    /// </summary>
    [Serializable]
    public class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel:GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelGenerated{}

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValidator:GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValidatorGenerated{}

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode:GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeGenerated
    {
		/// <summary>
		/// Both constructors are repeated because C# constructors are not inherited; without them
		/// the value-taking overload would be unavailable on this type.
		/// </summary>
		public GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode()
            : base()
        {
		}
		
		public GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode(GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel value)
			: base(value)
        	{
		}
    }

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelCollection:GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelCollectionGenerated{}

    [Serializable]
    public class GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeCollectionValueNode:GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeCollectionValueNodeGenerated{}
}
