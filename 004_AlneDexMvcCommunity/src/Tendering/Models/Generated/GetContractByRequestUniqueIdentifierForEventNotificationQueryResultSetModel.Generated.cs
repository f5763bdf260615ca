namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{ 
#region Models
#region Class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Every backing field is assigned a fresh value node in the constructor, so the IsDirty
        /// getter can read each one without a null check; a field added here must also be created
        /// there or IsDirty will throw.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's Id field.
        /// </summary>
        /// <value>
        /// Type: <see cref="Int64"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id 
        { 
            get { return _id; }
            // The setter is protected so only this class and subclasses can swap the node; callers
            // change the value inside the node instead, which keeps the instance registered as a
            // child.
            protected set { _id = value; }
        }
        
        /// <summary>
        /// Like the other string fields, this node starts empty until the query result is loaded
        /// into it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestName;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's RequestName field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestName 
        { 
            get { return _requestName; }
            protected set { _requestName = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's UniqueIdentifier field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier 
        { 
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's RequestReference field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference 
        { 
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's Description field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description 
        { 
            get { return _description; }
            protected set { _description = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationName;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's BusinessOperationName field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperationName 
        { 
            get { return _businessOperationName; }
            protected set { _businessOperationName = value; }
        }
        
        /// <summary>
        /// The due date is held as a plain DateTime node; the TimeZone string field travels beside
        /// it, and nothing in this class converts between them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForReceivingReplies;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's DueDateForReceivingReplies field.
        /// </summary>
        /// <value>
        /// Type: <see cref="DateTime"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DueDateForReceivingReplies 
        { 
            get { return _dueDateForReceivingReplies; }
            protected set { _dueDateForReceivingReplies = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _requestOnlinePublishingDate;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's RequestOnlinePublishingDate field.
        /// </summary>
        /// <value>
        /// Type: <see cref="DateTime"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RequestOnlinePublishingDate 
        { 
            get { return _requestOnlinePublishingDate; }
            protected set { _requestOnlinePublishingDate = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _contractExecutionEndDate;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ContractExecutionEndDate field.
        /// </summary>
        /// <value>
        /// Type: <see cref="DateTime"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ContractExecutionEndDate 
        { 
            get { return _contractExecutionEndDate; }
            protected set { _contractExecutionEndDate = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's Market field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market 
        { 
            get { return _market; }
            protected set { _market = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileName;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ProcedureProfileName field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileName 
        { 
            get { return _procedureProfileName; }
            protected set { _procedureProfileName = value; }
        }
        
        /// <summary>
        /// Stored as Int32, unlike CategoryRefDataVersion further down, which is a string; the two
        /// version fields are not interchangeable.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _procedureProfileVersion;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ProcedureProfileVersion field.
        /// </summary>
        /// <value>
        /// Type: <see cref="Int32"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProcedureProfileVersion 
        { 
            get { return _procedureProfileVersion; }
            protected set { _procedureProfileVersion = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _profileDocUniqueName;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ProfileDocUniqueName field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocUniqueName 
        { 
            get { return _profileDocUniqueName; }
            protected set { _profileDocUniqueName = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _managingAuthorityCompanyCode;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ManagingAuthorityCompanyCode field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManagingAuthorityCompanyCode 
        { 
            get { return _managingAuthorityCompanyCode; }
            protected set { _managingAuthorityCompanyCode = value; }
        }
        
        /// <summary>
        /// The time zone is kept as text and is neither parsed nor checked here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZone;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's TimeZone field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZone 
        { 
            get { return _timeZone; }
            protected set { _timeZone = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _managingAuthorityName;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ManagingAuthorityName field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManagingAuthorityName 
        { 
            get { return _managingAuthorityName; }
            protected set { _managingAuthorityName = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryRefDataCode;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's CategoryRefDataCode field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataCode 
        { 
            get { return _categoryRefDataCode; }
            protected set { _categoryRefDataCode = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryRefDataNorm;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's CategoryRefDataNorm field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataNorm 
        { 
            get { return _categoryRefDataNorm; }
            protected set { _categoryRefDataNorm = value; }
        }
        
        /// <summary>
        /// This version is a string, not a number, so comparing two values sorts them as text: "10"
        /// orders before "9".
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryRefDataVersion;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's CategoryRefDataVersion field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataVersion 
        { 
            get { return _categoryRefDataVersion; }
            protected set { _categoryRefDataVersion = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestType;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's RequestType field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestType 
        { 
            get { return _requestType; }
            protected set { _requestType = value; }
        }
        
        /// <summary>
        /// The property name PPI is used as it stands; the backing field follows the generated
        /// camel-case rule, which turns it into _pPI.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's PPI field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI 
        { 
            get { return _pPI; }
            protected set { _pPI = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCountryCode;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ProcedureCountryCode field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCountryCode 
        { 
            get { return _procedureCountryCode; }
            protected set { _procedureCountryCode = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _responsibleUserCode;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's ResponsibleUserCode field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResponsibleUserCode 
        { 
            get { return _responsibleUserCode; }
            protected set { _responsibleUserCode = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireFileId;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's QuestionnaireFileId field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireFileId 
        { 
            get { return _questionnaireFileId; }
            protected set { _questionnaireFileId = value; }
        }
        
        /// <summary>
        /// Int16 holds at most 32767, the narrowest integer node in this model.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalDecimalPlaces;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's TotalDecimalPlaces field.
        /// </summary>
        /// <value>
        /// Type: <see cref="Int16"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalDecimalPlaces 
        { 
            get { return _totalDecimalPlaces; }
            protected set { _totalDecimalPlaces = value; }
        }
        
        /// <summary>
        /// Int32 node, the same width as ProcedureProfileVersion.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentVersion;
        /// <summary>
        /// Gets or sets the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSet query's CurrentVersion field.
        /// </summary>
        /// <value>
        /// Type: <see cref="Int32"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentVersion 
        { 
            get { return _currentVersion; }
            protected set { _currentVersion = value; }
        }
        
        /// <summary>
        /// Gets if this model has unsaved changes. This property will also contain the status of this models' children.
        /// </summary>
        public override bool IsDirty
        {
            // The model counts as dirty when its own base state is dirty or any one field node is
            // dirty, so a single edited field marks the whole row as unsaved.
            get
            {
                // Short-circuit OR stops at the first dirty node; the order of the terms changes
                // only how many nodes are read, not the result. A field added to the class but
                // left out of this list would never mark the model dirty.
                return base.IsDirty
                    || _id.IsDirty
                    || _requestName.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _requestReference.IsDirty
                    || _description.IsDirty
                    || _businessOperationName.IsDirty
                    || _dueDateForReceivingReplies.IsDirty
                    || _requestOnlinePublishingDate.IsDirty
                    || _contractExecutionEndDate.IsDirty
                    || _market.IsDirty
                    || _procedureProfileName.IsDirty
                    || _procedureProfileVersion.IsDirty
                    || _profileDocUniqueName.IsDirty
                    || _managingAuthorityCompanyCode.IsDirty
                    || _timeZone.IsDirty
                    || _managingAuthorityName.IsDirty
                    || _categoryRefDataCode.IsDirty
                    || _categoryRefDataNorm.IsDirty
                    || _categoryRefDataVersion.IsDirty
                    || _requestType.IsDirty
                    || _pPI.IsDirty
                    || _procedureCountryCode.IsDirty
                    || _responsibleUserCode.IsDirty
                    || _questionnaireFileId.IsDirty
                    || _totalDecimalPlaces.IsDirty
                    || _currentVersion.IsDirty
                    ;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelGenerated class.
        /// </summary>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelGenerated() : base()
        {
            // Each node is created and then passed to AddChildNode in the same step, so the tree
            // and the backing fields always refer to the same instances; replacing a node later
            // through the protected setter without registering it again would leave the two out of
            // step.
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            
            // Nodes are registered in the same order as the fields are declared, so child order
            // follows declaration order.
            RequestName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RequestName);
            
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            
            RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RequestReference);
            
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Description);
            
            BusinessOperationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(BusinessOperationName);
            
            DueDateForReceivingReplies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(DueDateForReceivingReplies);
            
            RequestOnlinePublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(RequestOnlinePublishingDate);
            
            ContractExecutionEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(ContractExecutionEndDate);
            
            Market = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Market);
            
            ProcedureProfileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ProcedureProfileName);
            
            ProcedureProfileVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(ProcedureProfileVersion);
            
            ProfileDocUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            
            ManagingAuthorityCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ManagingAuthorityCompanyCode);
            
            TimeZone = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(TimeZone);
            
            ManagingAuthorityName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ManagingAuthorityName);
            
            CategoryRefDataCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CategoryRefDataCode);
            
            CategoryRefDataNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CategoryRefDataNorm);
            
            CategoryRefDataVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CategoryRefDataVersion);
            
            RequestType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RequestType);
            
            PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PPI);
            
            ProcedureCountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ProcedureCountryCode);
            
            ResponsibleUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ResponsibleUserCode);
            
            QuestionnaireFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(QuestionnaireFileId);
            
            TotalDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
            AddChildNode(TotalDecimalPlaces);
            
            CurrentVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(CurrentVersion);
            
            // The validator is set last, after every child node exists, so it is in place only
            // once the full set of fields has been built.
            Validator = new GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValidator();
        }
    }
    #endregion
    
    #region Class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValidatorGenerated
    /// <summary>
    /// Auto generated class for validating a <see cref="GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelGenerated"/> instance.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel> 
    {
    
        /// <summary>
        /// Validates the node.
        /// </summary>        
        protected override bool OnValidate(GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel node)
        {
            // There are no field rules, so validation always succeeds, whatever the field values,
            // including empty ones.
            bool valid = true;
            
            // Rules belong in the non-generated subclass, which can override this method and call
            // it as the base.
            return valid;
        }
    }
    #endregion
    
    #region Value Node
    #region Class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeGenerated class.
        /// </summary>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeGenerated class.
        /// </summary>
        /// <param name="value">The value to set the underlying value of this value node to.</param>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeGenerated(GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel value) : base(value)
        {
        }
    }
    #endregion

    #region Class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelCollectionGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel>
    {
    }
    #endregion
    
    #region Class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode, GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel>
    {
    }
    #endregion
    
    #endregion
    #endregion
}
