namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// This is the class that is responsible for containing the model data GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelGenerated : MVCModelBase
    {
        #region Fields
        
        
        /// <summary>
        /// Every field is a value node rather than a plain value so that each one tracks its own
        /// dirty state and can be attached as a child of the model.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        
        private StringValueNode _managingAuthorityCompanyCode;
        
        private StringValueNode _managingAuthorityName;
        
        private StringValueNode _procedureProfileName;
        
        private StringValueNode _requestReference;
        
        private StringValueNode _description;
        
        private StringValueNode _fullLocation;
        
        /// <summary>
        /// The publishing date uses a date node, which can hold no value when the row comes from
        /// the solicitation query, as the property comment notes.
        /// </summary>
        private DateTimeValueNode _requestOnlinePublishingDate;
        
		private DateTimeValueNode _dueDateForReceivingReplies;
		#endregion Fields
		
		#region Properties
		
        /// <summary>
        /// Unique identifier of the specific data model instance
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            // The setters are protected so that only the model and its subclasses can replace a
            // node; callers change the value inside the node and keep the node itself.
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
        /// Used property
        /// </summary>
        public virtual StringValueNode ManagingAuthorityCompanyCode
        {
            get
            {
                return _managingAuthorityCompanyCode;
            }
            protected set
            {
                _managingAuthorityCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Used property
        /// </summary>
        public virtual StringValueNode ManagingAuthorityName
        {
            get
            {
                return _managingAuthorityName;
            }
            protected set
            {
                _managingAuthorityName = value;
            }
        }
        
        /// <summary>
        /// Used property
        /// </summary>
        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            protected set
            {
                _procedureProfileName = value;
            }
        }
        
        /// <summary>
        /// Reference of the publication. When the publication is previously canceled, this reference is new. When the publication is active, this reference is the same as in solicitation
        /// </summary>
        public virtual StringValueNode RequestReference
        {
            get
            {
                return _requestReference;
            }
            protected set
            {
                _requestReference = value;
            }
        }
        
        /// <summary>
        /// Description of the publication
        /// </summary>
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
        
        /// <summary>
        /// NUTS composite code for the main location
        /// </summary>
        public virtual StringValueNode FullLocation
        {
            get
            {
                return _fullLocation;
            }
            protected set
            {
                _fullLocation = value;
            }
        }
        
        /// <summary>
        /// Actual online public date of the publication, when the published was set in active, in solicitation procedures query it is null
        /// </summary>
        public virtual DateTimeValueNode RequestOnlinePublishingDate
        {
            get
            {
                return _requestOnlinePublishingDate;
            }
            protected set
            {
                _requestOnlinePublishingDate = value;
            }
        }
        
        /// <summary>
        /// Due date for receiving replies or the closing date. When the publication is a procedure, this one is configurable while in the presolicitation, the last due date
        /// </summary>
        public virtual DateTimeValueNode DueDateForReceivingReplies
        {
            get
            {
                return _dueDateForReceivingReplies;
            }
            protected set
            {
                _dueDateForReceivingReplies = value;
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
                // The model is dirty when the base reports it or any one of the nine field nodes
                // reports it; the first true value stops the evaluation, so the order here only
                // affects cost.
                return
                    base.IsDirty || 
                    _uniqueIdentifier.IsDirty || 
                    _managingAuthorityCompanyCode.IsDirty || 
                    _managingAuthorityName.IsDirty || 
                    _procedureProfileName.IsDirty || 
                    _requestReference.IsDirty || 
                    _description.IsDirty || 
                    _fullLocation.IsDirty || 
                    _requestOnlinePublishingDate.IsDirty || 
					_dueDateForReceivingReplies.IsDirty;
			}
		}
		
		#endregion Methods

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelGenerated()
        {
            // The constructor creates every field node before anything reads it, which is what
            // lets IsDirty dereference every field without a null check; a new field must be
            // created here too or IsDirty throws.
            UniqueIdentifier = new StringValueNode();
            // Each node is registered as a child right after it is created, so the base model sees
            // it in its child set; a field left unregistered would not take part in whatever the
            // base does across its children.
            this.AddChildNode(UniqueIdentifier);
            ManagingAuthorityCompanyCode = new StringValueNode();
            this.AddChildNode(ManagingAuthorityCompanyCode);
            ManagingAuthorityName = new StringValueNode();
            this.AddChildNode(ManagingAuthorityName);
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            RequestReference = new StringValueNode();
            this.AddChildNode(RequestReference);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            FullLocation = new StringValueNode();
            this.AddChildNode(FullLocation);
            RequestOnlinePublishingDate = new DateTimeValueNode();
            this.AddChildNode(RequestOnlinePublishingDate);
            DueDateForReceivingReplies = new DateTimeValueNode();
			this.AddChildNode(DueDateForReceivingReplies);
            // The validator is assigned last, after all child nodes exist, so validation always
            // runs against a fully built model.
            Validator = new GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValidator();
        }
        #endregion Constructors
	}
	
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel Validator containing all the custom validators of the model
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel>
	{
	
        /// <summary>
        /// We do validation on this string fields
        /// </summary>
        /// <param name="node">The GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel that is to be validated</param>
        /// <returns>true if the current GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel is free of any validations; otherwise false</returns>
        protected override bool OnValidate(GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel node)
        {
            // No rule is applied yet, so every row passes validation; custom rules belong in the
            // derived validator, which sets this result to false on failure.
            bool result = true;
            
            return result;
        }
	}
	
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel ValueNode
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel>
	{
	
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel value of the value node</param>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeGenerated(GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion Constructors
	}
	
	
	
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel collection
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel>
	{

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelCollectionGenerated"/> class.
        /// </summary>
        protected GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelCollectionGenerated()
        {
        }
        #endregion Constructors
	}
	
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode collection
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode, GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel>
	{

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated"/> class.
        /// </summary>
        protected GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion Constructors
	}
	
}
