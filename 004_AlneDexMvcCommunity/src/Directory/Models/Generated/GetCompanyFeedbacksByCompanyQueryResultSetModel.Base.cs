/*
 * Generated abstract layer for one feedback row of a company: an id, a type node, three date
 * nodes, a decimal fine, a state node and four string references or codes, plus abstract bases for
 * its validator, single-model value node and two collection types. Construction creates the eleven
 * field nodes, registers each as a child in declaration order and installs the concrete validator.
 * IsDirty ORs the base flag with all eleven node flags, so a change to any one field marks the
 * whole row dirty. Empty subclasses in the Models namespace make each type concrete.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
#pragma warning disable 1591
    [Serializable]
    public abstract class GetCompanyFeedbacksByCompanyQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The constructor fills all eleven backing fields and IsDirty reads them directly. Adding
        /// a field means declaring it, exposing it, creating and registering it in the constructor
        /// and appending it to IsDirty, or its changes go unnoticed.
        /// </summary>
        private Int64ValueNode _id;
        
        private CompanyFeedbackTypeValueNode _type;
        
        private DateTimeValueNode _modifiedDate;
        
        private DateTimeValueNode _issueDate;
        
        private DateTimeValueNode _endDate;
        
        /// <summary>
        /// Unlike the by-contract feedback model, this row carries no currency code alongside the
        /// fine.
        /// </summary>
        private DecimalValueNode _fineValue;
        
        private CompanyFeedbackStateValueNode _state;
        
        private StringValueNode _actNumber;
        
        private StringValueNode _procurementContractReference;
        
        private StringValueNode _procedureRequestReference;
        
        private StringValueNode _companyAuthorCode;
        
        public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } }
        
        public virtual CompanyFeedbackTypeValueNode Type { get { return _type; } protected set { _type = value; } }
        
        public virtual DateTimeValueNode ModifiedDate { get { return _modifiedDate; } protected set { _modifiedDate = value; } }
        
        public virtual DateTimeValueNode IssueDate { get { return _issueDate; } protected set { _issueDate = value; } }
        
        public virtual DateTimeValueNode EndDate { get { return _endDate; } protected set { _endDate = value; } }
        
        public virtual DecimalValueNode FineValue { get { return _fineValue; } protected set { _fineValue = value; } }
        
        public virtual CompanyFeedbackStateValueNode State { get { return _state; } protected set { _state = value; } }
        
        public virtual StringValueNode ActNumber { get { return _actNumber; } protected set { _actNumber = value; } }
        
        public virtual StringValueNode ProcurementContractReference { get { return _procurementContractReference; } protected set { _procurementContractReference = value; } }
        
        public virtual StringValueNode ProcedureRequestReference { get { return _procedureRequestReference; } protected set { _procedureRequestReference = value; } }
        
        public virtual StringValueNode CompanyAuthorCode { get { return _companyAuthorCode; } protected set { _companyAuthorCode = value; } }
        
        public override bool IsDirty
        {
            get
            {
                // Checks in field order and stops at the first dirty node. For example, with only
                // CompanyAuthorCode changed, all ten earlier nodes are read as false before the
                // last one returns true.
                return base.IsDirty || _id.IsDirty || _type.IsDirty || _modifiedDate.IsDirty || _issueDate.IsDirty || _endDate.IsDirty || _fineValue.IsDirty || _state.IsDirty || _actNumber.IsDirty || _procurementContractReference.IsDirty || _procedureRequestReference.IsDirty || _companyAuthorCode.IsDirty;
            }
        }
        
        /// <summary>
        /// Every child node starts freshly constructed and no values are copied in here, so a
        /// caller fills the nodes after construction.
        /// </summary>
        public GetCompanyFeedbacksByCompanyQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Type = new CompanyFeedbackTypeValueNode();
            AddChildNode(Type);
            ModifiedDate = new DateTimeValueNode();
            AddChildNode(ModifiedDate);
            IssueDate = new DateTimeValueNode();
            AddChildNode(IssueDate);
            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);
            FineValue = new DecimalValueNode();
            AddChildNode(FineValue);
            State = new CompanyFeedbackStateValueNode();
            AddChildNode(State);
            ActNumber = new StringValueNode();
            AddChildNode(ActNumber);
            ProcurementContractReference = new StringValueNode();
            AddChildNode(ProcurementContractReference);
            ProcedureRequestReference = new StringValueNode();
            AddChildNode(ProcedureRequestReference);
            CompanyAuthorCode = new StringValueNode();
            AddChildNode(CompanyAuthorCode);
            // Instantiates the concrete validator subclass, since the generated validator base is
            // abstract.
            Validator = new GetCompanyFeedbacksByCompanyQueryResultSetModelValidator();
        }
    }
    
    [Serializable]
    public abstract class GetCompanyFeedbacksByCompanyQueryResultSetModelValidatorGenerated: NodeValidator<GetCompanyFeedbacksByCompanyQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without inspecting node, so this layer contributes no field rules.
        /// </summary>
        protected override bool OnValidate(GetCompanyFeedbacksByCompanyQueryResultSetModel node)
        {
            bool success = true;
            
            return success;
        }
    }
    
    [Serializable]
    public abstract class GetCompanyFeedbacksByCompanyQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetCompanyFeedbacksByCompanyQueryResultSetModel>
    {
        /// <summary>
        /// The parameterless form leaves the wrapped model to the base default, and the other
        /// passes value straight to the base.
        /// </summary>
        public GetCompanyFeedbacksByCompanyQueryResultSetModelValueNodeGenerated() : base() { }
        
        public GetCompanyFeedbacksByCompanyQueryResultSetModelValueNodeGenerated(GetCompanyFeedbacksByCompanyQueryResultSetModel value) : base(value) { }
    }
    
    [Serializable]
    public abstract class GetCompanyFeedbacksByCompanyQueryResultSetModelCollectionGenerated: NodeBase<GetCompanyFeedbacksByCompanyQueryResultSetModel>
    {
    }
    
    [Serializable]
    public abstract class GetCompanyFeedbacksByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetCompanyFeedbacksByCompanyQueryResultSetModelValueNode, GetCompanyFeedbacksByCompanyQueryResultSetModel>
    {
    }
#pragma warning restore 1591
}
