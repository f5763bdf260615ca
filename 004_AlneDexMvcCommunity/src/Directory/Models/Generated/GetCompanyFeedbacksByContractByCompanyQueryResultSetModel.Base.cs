/*
 * Generated abstract model for a company feedback row selected by contract: an id, a type node,
 * three dates, a decimal fine with a string currency code, and a state node. Its constructor
 * creates the eight field nodes, registers each as a child in declaration order and assigns a
 * validator. IsDirty reports true if the base or any of those nodes is dirty.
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
    public abstract class GetCompanyFeedbacksByContractByCompanyQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        
        private CompanyFeedbackTypeValueNode _type;
        
        private DateTimeValueNode _modifiedDate;
        
        private DateTimeValueNode _issueDate;
        
        private DateTimeValueNode _endDate;
        
        private DecimalValueNode _fineValue;
        
        /// <summary>
        /// FineCurrencyCode is a separate string node, so FineValue and its currency change and
        /// report dirtiness independently.
        /// </summary>
        private StringValueNode _fineCurrencyCode;
        
        private CompanyFeedbackStateValueNode _state;
        
        public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } }
        
        public virtual CompanyFeedbackTypeValueNode Type { get { return _type; } protected set { _type = value; } }
        
        public virtual DateTimeValueNode ModifiedDate { get { return _modifiedDate; } protected set { _modifiedDate = value; } }
        
        public virtual DateTimeValueNode IssueDate { get { return _issueDate; } protected set { _issueDate = value; } }
        
        public virtual DateTimeValueNode EndDate { get { return _endDate; } protected set { _endDate = value; } }
        
        public virtual DecimalValueNode FineValue { get { return _fineValue; } protected set { _fineValue = value; } }
        
        public virtual StringValueNode FineCurrencyCode { get { return _fineCurrencyCode; } protected set { _fineCurrencyCode = value; } }
        
        public virtual CompanyFeedbackStateValueNode State { get { return _state; } protected set { _state = value; } }
        
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR over the base flag and the eight backing fields, in declaration
                // order. A field left out of this expression would never mark the row dirty.
                return base.IsDirty || _id.IsDirty || _type.IsDirty || _modifiedDate.IsDirty || _issueDate.IsDirty || _endDate.IsDirty || _fineValue.IsDirty || _fineCurrencyCode.IsDirty || _state.IsDirty;
            }
        }
        
        public GetCompanyFeedbacksByContractByCompanyQueryResultSetModelGenerated()
        {
            // Each node is created before it is registered, so AddChildNode always receives the
            // non-null node just stored.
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
            FineCurrencyCode = new StringValueNode();
            AddChildNode(FineCurrencyCode);
            State = new CompanyFeedbackStateValueNode();
            AddChildNode(State);
            // The validator type named here must exist as a concrete class for this constructor to
            // compile.
            Validator = new GetCompanyFeedbacksByContractByCompanyQueryResultSetModelValidator();
        }
    }
#pragma warning restore 1591
}
