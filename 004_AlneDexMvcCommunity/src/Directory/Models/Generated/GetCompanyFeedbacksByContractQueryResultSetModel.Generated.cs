/*
 * Defines the generated base model for one row of a company-feedback-by-contract query, together
 * with its validator, value-node and collection bases. The model holds eight typed value nodes: an
 * identifier, a feedback type and state, three date-times, a decimal fine and a string currency
 * code. The constructor creates each node, passes it to AddChildNode in declaration order and then
 * attaches the concrete validator. IsDirty ORs the base flag with every child's flag. The
 * validator's OnValidate always returns true, and the remaining bases declare no members of their
 * own.
 */
using AlneDex.Services.Community.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;



namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    /// <summary>Model class GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyFeedbacksByContractQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each field is filled by the constructor and then read directly by IsDirty with no null
        /// check. If a derived class uses a protected setter to replace a node with null, IsDirty
        /// throws a NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private CompanyFeedbackTypeValueNode _type;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _modifiedDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _issueDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;
        /// <summary>
        /// The fine amount and its currency code are two separate nodes, so each tracks its own
        /// dirty state and each must be set on its own.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _fineValue;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fineCurrencyCode;
        private CompanyFeedbackStateValueNode _state;

        /// <summary>Property accessor for Id</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            // The getter is public and the setter is protected, so code outside the class
            // hierarchy can read the node but cannot swap it for another instance. Because the
            // property is virtual, a subclass can override it, but IsDirty still reads the backing
            // field.
            get { return _id; }
            protected set { _id = value; }
        }

        /// <summary>Property accessor for Type</summary>
        public virtual CompanyFeedbackTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        /// <summary>Property accessor for ModifiedDate</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ModifiedDate
        {
            get { return _modifiedDate; }
            protected set { _modifiedDate = value; }
        }

        /// <summary>Property accessor for IssueDate</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode IssueDate
        {
            get { return _issueDate; }
            protected set { _issueDate = value; }
        }

        /// <summary>Property accessor for EndDate</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate
        {
            get { return _endDate; }
            protected set { _endDate = value; }
        }

        /// <summary>Property accessor for FineValue</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode FineValue
        {
            get { return _fineValue; }
            protected set { _fineValue = value; }
        }

        /// <summary>Property accessor for FineCurrencyCode</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FineCurrencyCode
        {
            get { return _fineCurrencyCode; }
            protected set { _fineCurrencyCode = value; }
        }

        /// <summary>Property accessor for State</summary>
        public virtual CompanyFeedbackStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        /// <summary>Returns true if any Value node in tree is changed</summary>
        public override bool IsDirty
        {
            // The || chain short-circuits left to right, starting with base.IsDirty. For example,
            // if only the fine value changed, the checks run through _id, _type, the three dates
            // and _fineValue, return true at _fineValue, and never read _fineCurrencyCode or
            // _state. A new node field must be added to this chain, or its changes will not be
            // reported.
            get { return base.IsDirty || (_id).IsDirty || (_type).IsDirty || (_modifiedDate).IsDirty || (_issueDate).IsDirty || (_endDate).IsDirty || (_fineValue).IsDirty || (_fineCurrencyCode).IsDirty || (_state).IsDirty; }
        }


        /// <summary>Default constructor</summary>
        public GetCompanyFeedbacksByContractQueryResultSetModelGenerated()
            : base()
        {
            // Each property is assigned before it is passed to AddChildNode, so the node that is
            // registered is the same instance held in the field. The calls run in the same order
            // as the field declarations.
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
    
            Type = new CompanyFeedbackTypeValueNode();
            AddChildNode(Type);
    
            ModifiedDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(ModifiedDate);
    
            IssueDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(IssueDate);
    
            EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(EndDate);
    
            FineValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(FineValue);
    
            FineCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(FineCurrencyCode);
    
            State = new CompanyFeedbackStateValueNode();
            AddChildNode(State);
    
            // The validator is attached last, after all child nodes exist. It is the concrete
            // GetCompanyFeedbacksByContractQueryResultSetModelValidator, which inherits OnValidate
            // unchanged from the generated base below.
            Validator = new GetCompanyFeedbacksByContractQueryResultSetModelValidator();
        }
    }

    /// <summary>Model validator generated for GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public abstract class GetCompanyFeedbacksByContractQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyFeedbacksByContractQueryResultSetModel>
    {
        /// <summary>Implementation of the validation logic</summary> 
        /// <param name="node">Instance that should be validated</param> 
        protected override bool OnValidate(GetCompanyFeedbacksByContractQueryResultSetModel node)
        {
            // No checks are made on the node's dates, fine or state, so the flag stays true. For
            // example, an end date earlier than the issue date is still accepted here.
            bool result = true;

            // Always returns true, so validation of this model never fails at this level.
            return result;
        }
    }

    /// <summary>ValueNode with type of generated model GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyFeedbacksByContractQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyFeedbacksByContractQueryResultSetModel>
    {
        /// <summary>Default constructor</summary>
        public GetCompanyFeedbacksByContractQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>Constructor with value</summary>
        /// <param name="value">Initial value</param>
        public GetCompanyFeedbacksByContractQueryResultSetModelValueNodeGenerated(GetCompanyFeedbacksByContractQueryResultSetModel value) : base(value) { }
    }

    /// <summary>Collection node with type of generated model GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyFeedbacksByContractQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyFeedbacksByContractQueryResultSetModel>
    {
    
    }

    /// <summary>Value node collection node with type of generated model GetCompanyFeedbacksByContractQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyFeedbacksByContractQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyFeedbacksByContractQueryResultSetModelValueNode, GetCompanyFeedbacksByContractQueryResultSetModel>
    {
        
    }
}
