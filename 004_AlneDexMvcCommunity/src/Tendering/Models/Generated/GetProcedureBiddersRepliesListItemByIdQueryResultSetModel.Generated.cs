/*
 * Generated bases for one row of a bidders-replies list query result: a model with eight value
 * nodes of string, date, 64-bit integer and submission-type kinds, its validator, a wrapper value
 * node and two collection bases. The constructor creates each node, registers it with AddChildNode
 * and then attaches the concrete validator. IsDirty checks the base and then every node field in
 * declaration order. Concrete subclasses in the Models namespace complete each base, and the
 * generic arguments name them.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using MvcModel = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;
	
	
	[Serializable()]
	public  abstract class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelGenerated : MvcModel
	{
		/// <summary>
		/// IsDirty reads every backing field directly, so none may be null once the constructor has
		/// run.
		/// </summary>
		private StringValueNode _companyCode;		

        private DateTimeValueNode _arrivalDateTime;		

        /// <summary>
        /// The only node type not taken from the ValueNodes namespace, so it is written out by full
        /// name here and in the constructor.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode _submissionType;		

        private StringValueNode _replyReference;		

        /// <summary>
        /// Int64ValueNode, unlike the Int32ValueNode used for other whole numbers in these models.
        /// </summary>
        private Int64ValueNode _submissionReceiptId;		

        private StringValueNode _contractNoticeReference;		

        private StringValueNode _replyUniqueIdentifier;		

        private StringValueNode _buyerPPI;		
		
        /// <summary>
        /// Virtual with a protected setter; IsDirty uses the field, so overriding this getter does
        /// not affect the dirty check.
        /// </summary>
        public virtual StringValueNode CompanyCode
		{
			get
			{

			    return _companyCode;			
			}
			protected set
			{
				_companyCode = value;
			}
		}    

        public virtual DateTimeValueNode ArrivalDateTime
		{
			get
			{

			    return _arrivalDateTime;			
			}
			protected set
			{
				_arrivalDateTime = value;
			}
		}    

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode SubmissionType
		{
			get
			{

			    return _submissionType;			
			}
			protected set
			{
				_submissionType = value;
			}
		}    

        public virtual StringValueNode ReplyReference
		{
			get
			{

			    return _replyReference;			
			}
			protected set
			{
				_replyReference = value;
			}
		}    

        public virtual Int64ValueNode SubmissionReceiptId
		{
			get
			{

			    return _submissionReceiptId;			
			}
			protected set
			{
				_submissionReceiptId = value;
			}
		}    

        public virtual StringValueNode ContractNoticeReference
		{
			get
			{

			    return _contractNoticeReference;			
			}
			protected set
			{
				_contractNoticeReference = value;
			}
		}    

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

        public virtual StringValueNode BuyerPPI
		{
			get
			{

			    return _buyerPPI;			
			}
			protected set
			{
				_buyerPPI = value;
			}
		}
		
		/// <summary>
		/// True when the base or any of the eight nodes is dirty; || stops at the first dirty node,
		/// and a null field would throw NullReferenceException.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return base.IsDirty || _companyCode.IsDirty || _arrivalDateTime.IsDirty || _submissionType.IsDirty || _replyReference.IsDirty || _submissionReceiptId.IsDirty || _contractNoticeReference.IsDirty || _replyUniqueIdentifier.IsDirty || _buyerPPI.IsDirty ;
			}
		}
		
        /// <summary>
        /// Runs for every construction; virtual setters mean a derived override executes here
        /// before the derived constructor body. Each node is registered through its getter right
        /// after assignment.
        /// </summary>
        public GetProcedureBiddersRepliesListItemByIdQueryResultSetModelGenerated()
		{		
		     CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);

            ArrivalDateTime = new DateTimeValueNode();
            AddChildNode(ArrivalDateTime);

            SubmissionType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode();
            AddChildNode(SubmissionType);

            ReplyReference = new StringValueNode();
            AddChildNode(ReplyReference);

            SubmissionReceiptId = new Int64ValueNode();
            AddChildNode(SubmissionReceiptId);

            ContractNoticeReference = new StringValueNode();
            AddChildNode(ContractNoticeReference);

            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);

            BuyerPPI = new StringValueNode();
            AddChildNode(BuyerPPI);


            // Attached after all eight nodes are registered; every model instance gets a separate
            // validator object.
            Validator = new GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValidator();
		}
		
	}
	 
	[global::System.SerializableAttribute()]
	public  abstract class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValidatorGenerated : NodeValidator<GetProcedureBiddersRepliesListItemByIdQueryResultSetModel>
	{
		protected GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValidatorGenerated()
		{
		}
		
		/// <summary>
		/// cumulativeResult is never changed, so this level returns true for any node, including
		/// null.
		/// </summary>
		protected override bool OnValidate(GetProcedureBiddersRepliesListItemByIdQueryResultSetModel node)
		{
			
		   bool cumulativeResult = true;
		   return cumulativeResult;
		}
	}
		
	/// <summary>
	/// Wraps one model instance as a value node; both constructors forward unchanged to
	/// MVCModelValueNodeBase.
	/// </summary>
	[Serializable()]
	public  abstract class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetProcedureBiddersRepliesListItemByIdQueryResultSetModel>
	{
		
		
		public GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeGenerated() :
				base()
		{
		}
		
		public GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeGenerated(GetProcedureBiddersRepliesListItemByIdQueryResultSetModel value):
				base(value)
		{
		}
	}
	
	/// <summary>
	/// NodeBase typed on the concrete row model, with no members of its own.
	/// </summary>
	[Serializable()]
	public  abstract class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelCollectionGenerated : NodeBase<GetProcedureBiddersRepliesListItemByIdQueryResultSetModel>
	{		
		
		
		protected GetProcedureBiddersRepliesListItemByIdQueryResultSetModelCollectionGenerated() 
		{
		}
	}
	
	/// <summary>
	/// Collection of wrapper nodes, parameterised by the wrapper type and the model type it wraps.
	/// </summary>
	[Serializable()]
	public  abstract class GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode, GetProcedureBiddersRepliesListItemByIdQueryResultSetModel>
	{
		
		protected GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated() :
				base()
		{			
		}
	}
	
}
