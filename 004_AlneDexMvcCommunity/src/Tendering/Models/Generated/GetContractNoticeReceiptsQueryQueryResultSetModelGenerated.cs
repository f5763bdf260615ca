namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// This is the class that is responsible for containing the model data GetContractNoticeReceiptsQueryQueryResultSetModel
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryResultSetModelGenerated : MVCModelBase
    {
        #region Fields
        
        
        private StringValueNode _uniqueIdentifier;
        
        /// <summary>
        /// The two typed nodes are held by their full names, which keeps this file's usings limited
        /// to the common tree and value-node namespaces.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.DocumentTypeValueNode _documentType;
        
        private StringValueNode _documentDescription;
        
        private DateTimeValueNode _createdDate;
        
        private StringValueNode _documentReference;
        
        private Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReceiptEventValueNode _eventType;
        
		private Int64ValueNode _receiptId;
		#endregion Fields
		
		#region Properties
		
        /// <summary>
        /// ReceiptUniqueIdentifier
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
        /// Type of receipt
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.DocumentTypeValueNode DocumentType
        {
            get
            {
                return _documentType;
            }
            protected set
            {
                _documentType = value;
            }
        }
        
        /// <summary>
        /// Description of the receipt
        /// </summary>
        public virtual StringValueNode DocumentDescription
        {
            get
            {
                return _documentDescription;
            }
            protected set
            {
                _documentDescription = value;
            }
        }
        
        /// <summary>
        /// Creation date of the receipt
        /// </summary>
        public virtual DateTimeValueNode CreatedDate
        {
            get
            {
                return _createdDate;
            }
            protected set
            {
                _createdDate = value;
            }
        }
        
        /// <summary>
        /// Same as UniqueIdentifer but in a shorted uri ...
        /// </summary>
        public virtual StringValueNode DocumentReference
        {
            get
            {
                return _documentReference;
            }
            protected set
            {
                _documentReference = value;
            }
        }
        
        /// <summary>
        /// Event type associated: receipt, summary/report, withdrawal, modification and other
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReceiptEventValueNode EventType
        {
            get
            {
                return _eventType;
            }
            protected set
            {
                _eventType = value;
            }
        }
        
        /// <summary>
        /// ReceiptId is a 64-bit number kept beside the string UniqueIdentifier; the model does not
        /// require the two to agree.
        /// </summary>
        public virtual Int64ValueNode ReceiptId
        {
            get
            {
                return _receiptId;
            }
            protected set
            {
                _receiptId = value;
            }
        }
		
		#endregion Properties
		
		#region Methods
		
        /// <summary>
        /// Determines whether this instance is dirty.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDirty
        {
            get
            {
                // The row is dirty when the base or any of the seven field nodes has changed; a
                // field added later must also be listed here.
                return
                    base.IsDirty || 
                    _uniqueIdentifier.IsDirty || 
                    _documentType.IsDirty || 
                    _documentDescription.IsDirty || 
                    _createdDate.IsDirty || 
                    _documentReference.IsDirty || 
                    _eventType.IsDirty || 
					_receiptId.IsDirty;
			}
		}
		
		#endregion Methods

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryResultSetModelGenerated()
        {
            // Every node is created and added as a child before the validator is set, so IsDirty
            // below never meets a null field.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            // The document type and event type nodes come from a shared library, so their allowed
            // values are set by that library and not by this model.
            DocumentType = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.DocumentTypeValueNode();
            this.AddChildNode(DocumentType);
            DocumentDescription = new StringValueNode();
            this.AddChildNode(DocumentDescription);
            CreatedDate = new DateTimeValueNode();
            this.AddChildNode(CreatedDate);
            DocumentReference = new StringValueNode();
            this.AddChildNode(DocumentReference);
            EventType = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReceiptEventValueNode();
            this.AddChildNode(EventType);
            ReceiptId = new Int64ValueNode();
			this.AddChildNode(ReceiptId);
            Validator = new GetContractNoticeReceiptsQueryQueryResultSetModelValidator();
        }
        #endregion Constructors
	}
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModel Validator containing all the custom validators of the model
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeReceiptsQueryQueryResultSetModel>
	{
	
        /// <summary>
        /// We do validation on this string fields
        /// </summary>
        /// <param name="node">The GetContractNoticeReceiptsQueryQueryResultSetModel that is to be validated</param>
        /// <returns>true if the current GetContractNoticeReceiptsQueryQueryResultSetModel is free of any validations; otherwise false</returns>
        protected override bool OnValidate(GetContractNoticeReceiptsQueryQueryResultSetModel node)
        {
            // No rule is applied, so every receipt row passes validation.
            bool result = true;
            
            return result;
        }
	}
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModel ValueNode
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeReceiptsQueryQueryResultSetModel>
	{
	
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The GetContractNoticeReceiptsQueryQueryResultSetModel value of the value node</param>
        public GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeGenerated(GetContractNoticeReceiptsQueryQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion Constructors
	}
	
	
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModel collection
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeReceiptsQueryQueryResultSetModel>
	{

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelCollectionGenerated"/> class.
        /// </summary>
        protected GetContractNoticeReceiptsQueryQueryResultSetModelCollectionGenerated()
        {
        }
        #endregion Constructors
	}
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModelValueNode collection
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeReceiptsQueryQueryResultSetModelValueNode, GetContractNoticeReceiptsQueryQueryResultSetModel>
	{

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated"/> class.
        /// </summary>
        protected GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion Constructors
	}
	
}
