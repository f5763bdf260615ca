/*
 * Carries the inputs of a company text search for a new membership as a tree-model node. It holds
 * a search text, a user code and a portal code as strings, start and end index values as 64-bit
 * integers, and an ordering choice as an enum node. The constructor creates the six child nodes,
 * adds them to the node tree in that order and then attaches the validator. IsDirty reports a
 * change if the base node or any of the six children has one. The concrete subclasses of these
 * abstract types are declared in GetCompanyByTextforNewMembershipQueryParametersModel.cs.
 */
using System;
using Fenlalio.CommonLibrary.Attributes.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonBusiness.MVC.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    #region Model

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every field in this block is set by the constructor, and IsDirty dereferences each one
        /// without a null check.
        /// </summary>
        private StringValueNode _companySearchText;
        private StringValueNode _userCode;
        private StringValueNode _portalCode;
        /// <summary>
        /// Int64ValueNode, so index values beyond the 32-bit range fit. No code here relates
        /// StartIdx to EndIdx or rejects negative values.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        /// <summary>
        /// Enum node declared in GetCompanyByTextforNewMembershipOrderParamValueNode.cs; it can
        /// also be compared against an enum member name given as text.
        /// </summary>
        private GetCompanyByTextforNewMembershipOrderParamValueNode _orderParam;
        #region properties


        /// <summary>
        /// CompanySearchText
        /// </summary>
        public virtual StringValueNode CompanySearchText
        {
            get { return _companySearchText; }
            protected set { _companySearchText = value; }
        }


        /// <summary>
        /// UserCode
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }


        /// <summary>
        /// PortalCode
        /// </summary>
        public virtual StringValueNode PortalCode
        {
            get { return _portalCode; }
            protected set { _portalCode = value; }
        }


        /// <summary>
        /// Start Index
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }


        /// <summary>
        /// End Index 
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }


        /// <summary>
        /// OrderBy
        /// </summary>
        public virtual GetCompanyByTextforNewMembershipOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }


        #endregion

        #region properties overrides
        /// <summary>
        /// Reads the six children in declaration order and stops at the first dirty one. For
        /// example, if only EndIdx changed, the base flag and the first four children are read as
        /// clean, EndIdx returns true, and OrderParam is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||

                    _companySearchText.IsDirty ||
                    _userCode.IsDirty ||
                    _portalCode.IsDirty ||
                    _startIdx.IsDirty ||
                    _endIdx.IsDirty ||
                    _orderParam.IsDirty ||

                    false;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Each child is created and then registered before the next, so the node tree lists the
        /// children in the same order as the properties.
        /// </summary>
        public GetCompanyByTextforNewMembershipQueryParametersModelGenerated()
        {
            // Each property is assigned before AddChildNode receives it, because the call reads
            // the property back; reversing a pair would add a null child.
            CompanySearchText = new StringValueNode();
            this.AddChildNode(CompanySearchText);

            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);

            PortalCode = new StringValueNode();
            this.AddChildNode(PortalCode);

            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

            // Built through the parameterless constructor, so this code sets no ordering member.
            OrderParam = new GetCompanyByTextforNewMembershipOrderParamValueNode();
            this.AddChildNode(OrderParam);

            // The validator is attached last, after all six children exist.
            this.Validator = new GetCompanyByTextforNewMembershipQueryParametersModelValidator();
        }
        #endregion
    }

    #endregion

    #region Validator

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryParametersModelValidatorGenerated : NodeValidator<GetCompanyByTextforNewMembershipQueryParametersModel>
    {
        /// <summary>
        /// Checks nothing about the search text, the codes or the index pair: true is returned for
        /// any node.
        /// </summary>
        protected override bool OnValidate(GetCompanyByTextforNewMembershipQueryParametersModel node)
        {
            var valid = true;
            return valid;
        }
    }

    #endregion

    #region ValueNode

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyByTextforNewMembershipQueryParametersModel>
    {
        public GetCompanyByTextforNewMembershipQueryParametersModelValueNodeGenerated() { }
        /// <summary>
        /// Passes the parameters model to the base node as its wrapped value.
        /// </summary>
        public GetCompanyByTextforNewMembershipQueryParametersModelValueNodeGenerated(GetCompanyByTextforNewMembershipQueryParametersModel value)
            : base(value) { }
    }

    #endregion

    #region Collection

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryParametersModelCollectionGenerated : NodeBase<GetCompanyByTextforNewMembershipQueryParametersModel>
    {
    }

    #endregion

    #region ValueNodeCollectionValueNode

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyByTextforNewMembershipQueryParametersModelValueNode, GetCompanyByTextforNewMembershipQueryParametersModel>
    {
    }

    #endregion
}
