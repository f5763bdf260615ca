/*
 * Defines the generated search parameters model as a tree node with sixteen child value nodes that
 * carry the filter values: two feedback state nodes, a type, issue and valid-until date bounds,
 * several text codes, a boolean flag, start and end indexes and an order parameter. The
 * constructor creates each child, registers it with AddChildNode, then assigns the validator and
 * runs the construction hook. IsDirty reports a change when the base or any child is dirty. The
 * other generated classes supply the validator, value node and collection bases that the
 * hand-written classes extend.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyFeedbackSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// IsDirty reads every backing field directly, so none may be left null after construction.
        /// </summary>
        private CompanyFeedbackStateValueNode _state;

        /// <summary>
        /// Properties are virtual with protected setters; an override changes what callers and the
        /// constructor's AddChildNode see, but IsDirty still reads the fields.
        /// </summary>
        public virtual CompanyFeedbackStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }
        /// <summary>
        /// A separate CompanyFeedbackStateValueNode instance from State, so the two hold
        /// independent values and dirty flags.
        /// </summary>
        private CompanyFeedbackStateValueNode _state2Exclude;

        public virtual CompanyFeedbackStateValueNode State2Exclude
        {
            get { return _state2Exclude; }
            protected set { _state2Exclude = value; }
        }
        private CompanyFeedbackTypeValueNode _type;

        public virtual CompanyFeedbackTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }
        /// <summary>
        /// Each date bound is its own DateTimeValueNode with its own dirty flag.
        /// </summary>
        private DateTimeValueNode _issueDateFrom;

        public virtual DateTimeValueNode IssueDateFrom
        {
            get { return _issueDateFrom; }
            protected set { _issueDateFrom = value; }
        }
        private DateTimeValueNode _issueDateTo;

        public virtual DateTimeValueNode IssueDateTo
        {
            get { return _issueDateTo; }
            protected set { _issueDateTo = value; }
        }
        private DateTimeValueNode _validUntilDateFrom;

        public virtual DateTimeValueNode ValidUntilDateFrom
        {
            get { return _validUntilDateFrom; }
            protected set { _validUntilDateFrom = value; }
        }
        private DateTimeValueNode _validUntilDateTo;

        public virtual DateTimeValueNode ValidUntilDateTo
        {
            get { return _validUntilDateTo; }
            protected set { _validUntilDateTo = value; }
        }
        /// <summary>
        /// The text filters from ActNumber through SelectedCompany are plain StringValueNode
        /// instances, each created with the parameterless constructor.
        /// </summary>
        private StringValueNode _actNumber;

        public virtual StringValueNode ActNumber
        {
            get { return _actNumber; }
            protected set { _actNumber = value; }
        }
        private StringValueNode _procurementContract;

        public virtual StringValueNode ProcurementContract
        {
            get { return _procurementContract; }
            protected set { _procurementContract = value; }
        }
        private StringValueNode _procedureRequest;

        public virtual StringValueNode ProcedureRequest
        {
            get { return _procedureRequest; }
            protected set { _procedureRequest = value; }
        }
        private StringValueNode _companyAuthorCode;

        public virtual StringValueNode CompanyAuthorCode
        {
            get { return _companyAuthorCode; }
            protected set { _companyAuthorCode = value; }
        }
        private StringValueNode _selectedCompany;

        public virtual StringValueNode SelectedCompany
        {
            get { return _selectedCompany; }
            protected set { _selectedCompany = value; }
        }
        private BooleanValueNode _onlyNonCompliancesPublished;

        public virtual BooleanValueNode OnlyNonCompliancesPublished
        {
            get { return _onlyNonCompliancesPublished; }
            protected set { _onlyNonCompliancesPublished = value; }
        }
        /// <summary>
        /// Int64 nodes, so index values beyond the int range fit.
        /// </summary>
        private Int64ValueNode _startIdx;

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        private Int64ValueNode _endIdx;

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        /// <summary>
        /// Enum-backed node whose == and != accept a member name as a string, a blank string
        /// meaning no value.
        /// </summary>
        private CompanyFeedbackSearchOrderParamValueNode _orderParam;

        public virtual CompanyFeedbackSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }


        /// <summary>
        /// OR chain over the base flag and all sixteen child fields that stops at the first dirty
        /// one; for example, changing only OrderParam makes the model dirty even though every other
        /// child is clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A null child field throws NullReferenceException here, but only when every node
                // before it in the chain is clean.
                return base.IsDirty || _state.IsDirty || _state2Exclude.IsDirty || _type.IsDirty || _issueDateFrom.IsDirty || _issueDateTo.IsDirty || _validUntilDateFrom.IsDirty || _validUntilDateTo.IsDirty || _actNumber.IsDirty || _procurementContract.IsDirty || _procedureRequest.IsDirty || _companyAuthorCode.IsDirty || _selectedCompany.IsDirty || _onlyNonCompliancesPublished.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
    
        #region "partial methods"
      /// <summary>
        /// Implement this method to update the constructor of 'CompanyFeedbackSearchQueryParametersModel'
        /// </summary>
        partial void OnConstructionDonePartial();
        #endregion

        #region "Constructors"
        /// <summary>
        /// Order matters: each child is created and registered before the validator is set, and the
        /// partial hook runs last so any implementation sees every child and the validator in
        /// place.
        /// </summary>
        public CompanyFeedbackSearchQueryParametersModelGenerated() : base()
        {
            // Assigning through the virtual property and then registering via its getter means an
            // overridden property decides which instance is added.
            State = new CompanyFeedbackStateValueNode();
            // A new child needs the same three steps: a field and property, creation plus
            // AddChildNode here, and a term in IsDirty.
            AddChildNode(State);
            State2Exclude = new CompanyFeedbackStateValueNode();
            AddChildNode(State2Exclude);
            Type = new CompanyFeedbackTypeValueNode();
            AddChildNode(Type);
            IssueDateFrom = new DateTimeValueNode();
            AddChildNode(IssueDateFrom);
            IssueDateTo = new DateTimeValueNode();
            AddChildNode(IssueDateTo);
            ValidUntilDateFrom = new DateTimeValueNode();
            AddChildNode(ValidUntilDateFrom);
            ValidUntilDateTo = new DateTimeValueNode();
            AddChildNode(ValidUntilDateTo);
            ActNumber = new StringValueNode();
            AddChildNode(ActNumber);
            ProcurementContract = new StringValueNode();
            AddChildNode(ProcurementContract);
            ProcedureRequest = new StringValueNode();
            AddChildNode(ProcedureRequest);
            CompanyAuthorCode = new StringValueNode();
            AddChildNode(CompanyAuthorCode);
            SelectedCompany = new StringValueNode();
            AddChildNode(SelectedCompany);
            OnlyNonCompliancesPublished = new BooleanValueNode();
            AddChildNode(OnlyNonCompliancesPublished);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new CompanyFeedbackSearchOrderParamValueNode();
            AddChildNode(OrderParam);
            // Set after the children exist; the type is the hand-written validator subclass, so
            // code placed there runs for this model.
            base.Validator = new CompanyFeedbackSearchQueryParametersModelValidator();
            // A partial method call; with no implementing declaration the language drops the call,
            // so the constructor then ends after assigning the validator.
            OnConstructionDonePartial();
        }
        #endregion
    }

    [Serializable]
    public abstract partial class CompanyFeedbackSearchQueryParametersModelValidatorGenerated : NodeValidator<CompanyFeedbackSearchQueryParametersModel>
    {
    
        #region "partial methods"
       /// <summary>
        /// Implement this method to update the Validator of the model 'CompanyFeedbackSearchQueryParametersModel'
        /// </summary>
        /// <param name="node">Node to which the validator belongs</param>
        partial void OnValidatorCreatePartial(CompanyFeedbackSearchQueryParametersModel node);
        #endregion

        /// <summary>
        /// Starts from true and returns it unchanged, so this generated check passes any node.
        /// </summary>
        protected override bool OnValidate(CompanyFeedbackSearchQueryParametersModel node)
        {
            bool result = true;

            return result;
        }
    }

    [Serializable]
    public abstract partial class CompanyFeedbackSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyFeedbackSearchQueryParametersModel>
    {
        #region "partial methods"
      /// <summary>
        /// Implement this method to update the constructor of the ValueNode 'CompanyFeedbackSearchQueryParametersModel'
       /// </summary>
       partial void OnValueNodeConstructionDoneDefaultPartial();
        #endregion

        /// <summary>
        /// Runs the construction hook only on this path; the constructor taking a value skips it,
        /// so setup placed in the hook does not happen for wrapped models.
        /// </summary>
        public CompanyFeedbackSearchQueryParametersModelValueNodeGenerated() : base()
        {
            OnValueNodeConstructionDoneDefaultPartial();
        }
        public CompanyFeedbackSearchQueryParametersModelValueNodeGenerated(CompanyFeedbackSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract partial class CompanyFeedbackSearchQueryParametersModelCollectionGenerated : NodeBase<CompanyFeedbackSearchQueryParametersModel>
    {
        #region "partial methods"
      /// <summary>
        /// Implement this method to update the constructor of the Collection 'CompanyFeedbackSearchQueryParametersModel'
        /// </summary>
        /// <param name="node">Node like he Collection</param>
        partial void OnCollectionConstructionDonePartial(CompanyFeedbackSearchQueryParametersModel node);
        #endregion
    }

    [Serializable]
    public abstract partial class CompanyFeedbackSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyFeedbackSearchQueryParametersModelValueNode, CompanyFeedbackSearchQueryParametersModel>
    {
        #region "partial methods"
      /// <summary>
        /// Implement this method to update the constructor of the ValueNodeCollection 'CompanyFeedbackSearchQueryParametersModelValueNode'
       /// </summary>
       /// <param name="node">Node like he Collection</param>
       partial void OnValueNodeCollectionConstructionDonePartial(CompanyFeedbackSearchQueryParametersModelValueNode node);
        #endregion
    }

}
