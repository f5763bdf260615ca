/*
 * Defines the generated parameter model for the GetLastModifiedUsersByCompany query, which carries
 * CompanyId, StartIdx and EndIdx as three Int64ValueNode children. The constructor builds the
 * nodes in that order and passes each to AddChildNode. It then assigns the concrete parameters
 * validator, and after that IsDirty reports a change when the base or any of the three nodes
 * reports one. The validator base checks nothing. The value node and collection bases only forward
 * to their library base classes, so shared behaviour comes from MVCModelBase and the generic node
 * types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;
using global::System.Linq;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The backing fields are written only through the protected setters, which the constructor
        /// calls first.
        /// </summary>
        private Int64ValueNode _companyId;

        private Int64ValueNode _startIdx;

        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }
        /// <summary>
        /// For example, if the base, CompanyId and StartIdx are clean and EndIdx has changed, the
        /// checks give false, false, false and then true, so the model reports dirty. Nothing here
        /// compares StartIdx with EndIdx.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _companyId.IsDirty
                || _startIdx.IsDirty
                || _endIdx.IsDirty;
            }
        }

        /// <summary>
        /// All three nodes exist before Validator is set. Adding a parameter means adding a field,
        /// a property, a line here and a term in IsDirty.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryParametersModelGenerated()
        {
            CompanyId = new Int64ValueNode();
            this.AddChildNode(CompanyId);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            Validator = new GetLastModifiedUsersByCompanyQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryParametersModelValidatorGenerated : NodeValidator<GetLastModifiedUsersByCompanyQueryParametersModel>
    {
        /// <summary>
        /// Neither the company id nor the indices are checked. The result stays true for any
        /// values, including a StartIdx greater than EndIdx or negative numbers.
        /// </summary>
        protected override Boolean OnValidate(GetLastModifiedUsersByCompanyQueryParametersModel node)
        {
            var result = true;
            

            return result;
        }
    }

    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetLastModifiedUsersByCompanyQueryParametersModel>
    {
        public GetLastModifiedUsersByCompanyQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Passes the parameters model straight to MVCModelValueNodeBase. The parameterless
        /// constructor above leaves the value to that base's default.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryParametersModelValueNodeGenerated(GetLastModifiedUsersByCompanyQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryParametersModelCollectionGenerated : NodeBase<GetLastModifiedUsersByCompanyQueryParametersModel>
    {
    }

    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetLastModifiedUsersByCompanyQueryParametersModelValueNode, GetLastModifiedUsersByCompanyQueryParametersModel>
    {
    }
}
