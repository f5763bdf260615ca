/*
 * Holds one feedback search result in the tree model as thirteen child value nodes: an Int64 id,
 * string codes, names and references, two DateTime nodes, and the feedback state and type enum
 * nodes. The constructor creates each node, registers it with AddChildNode, and then attaches a
 * CompanyFeedbackSearchQueryResultSetModelValidator. The properties hand the nodes out with
 * protected setters, and IsDirty combines the base flag with each node's flag. The remaining
 * abstract classes provide the value node, node collection and value node collection bases for
 * this model, and they add nothing but constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
    
namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    #region Primary Model

    /// <summary>
    /// Type that represents <seealso cref="AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackSearchQueryResultSetModel"/> node in tree model.
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Members	
        /// <summary>
        /// Each field backs one property below. IsDirty reads these fields directly rather than
        /// through the virtual properties, so it does not see a node returned by a derived property
        /// override. A field left null makes IsDirty throw a NullReferenceException.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _companyAuthorCode;
        private StringValueNode _companyAuthorName;
        private StringValueNode _userAuthorCode;
        private StringValueNode _selectedCompany;
        private StringValueNode _selectedCompanyName;
        /// <summary>
        /// This field uses the state enum node, whose string operators count an unset value and a
        /// blank string as equal.
        /// </summary>
        private CompanyFeedbackStateValueNode _state;
        /// <summary>
        /// IssueDate and EndDate are independent nodes; neither this class nor its validator checks
        /// that one comes before the other.
        /// </summary>
        private DateTimeValueNode _issueDate;
        private DateTimeValueNode _endDate;
        /// <summary>
        /// This field uses the type enum node, which compares with strings the same way as State.
        /// </summary>
        private CompanyFeedbackTypeValueNode _type;
        private StringValueNode _actNumber;
        private StringValueNode _procurementContractReference;
        private StringValueNode _procedureRequestReference;
         #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CompanyFeedbackSearchQueryResultSetModelGenerated()
        {
            // Each node is stored through the virtual property setter and then read back through
            // the virtual getter for registration. Because the properties are virtual, an override
            // in a derived class runs here, before the derived constructor body has executed.
            this.Id = new Int64ValueNode();
            // Children are registered in the listed order, from Id down to
            // ProcedureRequestReference.
            this.AddChildNode(this.Id);
            
            // CompanyAuthorCode, CompanyAuthorName, UserAuthorCode, SelectedCompany and
            // SelectedCompanyName are plain StringValueNode instances, so this class attaches no
            // format or length rule to them.
            this.CompanyAuthorCode = new StringValueNode();
            this.AddChildNode(this.CompanyAuthorCode);
            
            this.CompanyAuthorName = new StringValueNode();
            this.AddChildNode(this.CompanyAuthorName);
            
            this.UserAuthorCode = new StringValueNode();
            this.AddChildNode(this.UserAuthorCode);
            
            this.SelectedCompany = new StringValueNode();
            this.AddChildNode(this.SelectedCompany);
            
            this.SelectedCompanyName = new StringValueNode();
            this.AddChildNode(this.SelectedCompanyName);
            
            // State and Type use the feedback-specific enum node types rather than a generic node,
            // so they carry the string comparison operators defined for those types.
            this.State = new CompanyFeedbackStateValueNode();
            this.AddChildNode(this.State);
            
            this.IssueDate = new DateTimeValueNode();
            this.AddChildNode(this.IssueDate);
            
            this.EndDate = new DateTimeValueNode();
            this.AddChildNode(this.EndDate);
            
            this.Type = new CompanyFeedbackTypeValueNode();
            this.AddChildNode(this.Type);
            
            this.ActNumber = new StringValueNode();
            this.AddChildNode(this.ActNumber);
            
            this.ProcurementContractReference = new StringValueNode();
            this.AddChildNode(this.ProcurementContractReference);
            
            this.ProcedureRequestReference = new StringValueNode();
            // The last child is registered before the validator is assigned, so every node exists
            // by the time validation can run.
            this.AddChildNode(this.ProcedureRequestReference);
            
            //
            //Assign validator
            //
            this.Validator = new CompanyFeedbackSearchQueryResultSetModelValidator();
        }
             
        #endregion

        #region Properties Implementation	
        /// <summary>
        /// Gets accessor to Id child node
        /// </summary>
        public virtual Int64ValueNode Id
        {
            // Returns the field as stored. It is non-null after construction unless a derived
            // class sets it to null.
            get
            {
                return this._id;
            }
            // The setter only stores the field and never calls AddChildNode. A node swapped in
            // after construction therefore stays unregistered while the old node remains
            // registered, yet IsDirty reads the new one.
            protected set
			{
                this._id = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to CompanyAuthorCode child node
        /// </summary>
        public virtual StringValueNode CompanyAuthorCode
        {
            get
            {
                return this._companyAuthorCode;
            }
            protected set
			{
                this._companyAuthorCode = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to CompanyAuthorName child node
        /// </summary>
        public virtual StringValueNode CompanyAuthorName
        {
            get
            {
                return this._companyAuthorName;
            }
            protected set
			{
                this._companyAuthorName = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to UserAuthorCode child node
        /// </summary>
        public virtual StringValueNode UserAuthorCode
        {
            get
            {
                return this._userAuthorCode;
            }
            protected set
			{
                this._userAuthorCode = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to SelectedCompany child node
        /// </summary>
        public virtual StringValueNode SelectedCompany
        {
            get
            {
                return this._selectedCompany;
            }
            protected set
			{
                this._selectedCompany = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to SelectedCompanyName child node
        /// </summary>
        public virtual StringValueNode SelectedCompanyName
        {
            get
            {
                return this._selectedCompanyName;
            }
            protected set
			{
                this._selectedCompanyName = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to State child node
        /// </summary>
        public virtual CompanyFeedbackStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
			{
                this._state = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to IssueDate child node
        /// </summary>
        public virtual DateTimeValueNode IssueDate
        {
            get
            {
                return this._issueDate;
            }
            protected set
			{
                this._issueDate = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to EndDate child node
        /// </summary>
        public virtual DateTimeValueNode EndDate
        {
            get
            {
                return this._endDate;
            }
            protected set
			{
                this._endDate = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to Type child node
        /// </summary>
        public virtual CompanyFeedbackTypeValueNode Type
        {
            get
            {
                return this._type;
            }
            protected set
			{
                this._type = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to ActNumber child node
        /// </summary>
        public virtual StringValueNode ActNumber
        {
            get
            {
                return this._actNumber;
            }
            protected set
			{
                this._actNumber = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to ProcurementContractReference child node
        /// </summary>
        public virtual StringValueNode ProcurementContractReference
        {
            get
            {
                return this._procurementContractReference;
            }
            protected set
			{
                this._procurementContractReference = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to ProcedureRequestReference child node
        /// </summary>
        public virtual StringValueNode ProcedureRequestReference
        {
            get
            {
                // This property follows the same get and protected set pattern, and its field is
                // the last one read by IsDirty.
                return this._procedureRequestReference;
            }
            protected set
			{
                this._procedureRequestReference = value;
            }
        }
        
        #endregion


        #region Is Dirty Implementation
        
        /// <summary>
        /// Gets whether this instance or any of its child nodes is dirty.
        /// </summary> 
        public override Boolean IsDirty
        {
            get
            {                
                // The OR chain short-circuits, stopping at the first dirty flag after checking the
                // base flag; the trailing false only closes the chain. For example, if only _type
                // is dirty, the base flag and the nine fields before _type are read, _type returns
                // true, and the last three are skipped. A new child node must be added to this
                // chain, or its changes go unreported here.
                return
                    base.IsDirty ||
                    
                    this._id.IsDirty ||
                    
                    this._companyAuthorCode.IsDirty ||
                    
                    this._companyAuthorName.IsDirty ||
                    
                    this._userAuthorCode.IsDirty ||
                    
                    this._selectedCompany.IsDirty ||
                    
                    this._selectedCompanyName.IsDirty ||
                    
                    this._state.IsDirty ||
                    
                    this._issueDate.IsDirty ||
                    
                    this._endDate.IsDirty ||
                    
                    this._type.IsDirty ||
                    
                    this._actNumber.IsDirty ||
                    
                    this._procurementContractReference.IsDirty ||
                    
                    this._procedureRequestReference.IsDirty ||
                    false;
            }
        }
        #endregion
    }
    
    #endregion

    #region Validator

    /// <summary>
    /// Validator for <see cref="CompanyFeedbackSearchQueryResultSetModel"/> model
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackSearchQueryResultSetModelValidatorGenerated : NodeValidator<CompanyFeedbackSearchQueryResultSetModel>
    {
        /// <summary>
        /// Validator for <see cref="CompanyFeedbackSearchQueryResultSetModel"/> model
        /// </summary>
        protected override Boolean OnValidate(CompanyFeedbackSearchQueryResultSetModel node)
        { 
        
            // OnValidate applies no rules of its own: valid starts true and nothing changes it, so
            // it returns true for every node passed in. Any added check has to set valid to false
            // on failure for it to take effect.
            var valid = true;
            return valid;
        }
    }
    #endregion

    #region Value Nodes
    
    /// <summary>
    /// Value node of type CompanyFeedbackSearchQueryResultSet
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyFeedbackSearchQueryResultSetModel>
    {
    
        /// <summary>
        /// Constructor
        /// </summary>
        public CompanyFeedbackSearchQueryResultSetModelValueNodeGenerated() : base()
        {
        
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CompanyFeedbackSearchQueryResultSetModelValueNodeGenerated(CompanyFeedbackSearchQueryResultSetModel value) : base(value)
        {
        }

    }
      
    #endregion
    
    #region Node collection

    /// <summary>
    /// Collection of <see cref="CompanyFeedbackSearchQueryResultSetModel"/> nodes
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackSearchQueryResultSetModelCollectionGenerated : NodeBase<CompanyFeedbackSearchQueryResultSetModel>
    {						 
        /// <summary>
        /// Constructor
        /// </summary>
        protected CompanyFeedbackSearchQueryResultSetModelCollectionGenerated()
        {           
        }        
    }

    #endregion    
    
    #region Value node collection

    /// <summary>
	/// Collection value node of type <see cref="CompanyFeedbackSearchQueryResultSetModel"/>
	/// </summary>							
    [Serializable()]
    public abstract class CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyFeedbackSearchQueryResultSetModelValueNode, CompanyFeedbackSearchQueryResultSetModel>
    {				
         /// <summary>
        /// Constructor
        /// </summary>
        protected CompanyFeedbackSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }        
    }

    #endregion

}
