/*
 * Holds one result row of the company text search for a new membership: a name and a company code,
 * each as a string value node. The constructor creates the Name node and then the Code node, adds
 * both to the node tree and attaches the validator. IsDirty combines the base flag with both
 * children's flags. The concrete subclasses of these abstract types are declared in
 * GetCompanyByTextforNewMembershipQueryResultSetModel.cs.
 */
using System;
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
    public abstract class GetCompanyByTextforNewMembershipQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _name;
        private StringValueNode _code;
        #region properties


        /// <summary>
        /// Like Code, the constructor gives it a value node, so callers need no null check on the
        /// node itself.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }


        /// <summary>
        /// CompanyCode
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }


        #endregion

        #region properties overrides
        /// <summary>
        /// True as soon as the base node, Name or Code is dirty; these are read in that order, and
        /// the rest are skipped once one is found.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||

                    _name.IsDirty ||
                    _code.IsDirty ||

                    false;
            }
        }
        #endregion

        #region constructor
        public GetCompanyByTextforNewMembershipQueryResultSetModelGenerated()
        {
            // Name is created and registered before Code, which fixes their order among the
            // model's children.
            Name = new StringValueNode();
            this.AddChildNode(Name);

            Code = new StringValueNode();
            this.AddChildNode(Code);

            // The concrete validator is created here for each new row model.
            this.Validator = new GetCompanyByTextforNewMembershipQueryResultSetModelValidator();
        }
        #endregion
    }

    #endregion

    #region Validator

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyByTextforNewMembershipQueryResultSetModel>
    {
        /// <summary>
        /// No rule applies to name or code; the node is not read, and the method returns true.
        /// </summary>
        protected override bool OnValidate(GetCompanyByTextforNewMembershipQueryResultSetModel node)
        {
            var valid = true;
            return valid;
        }
    }

    #endregion

    #region ValueNode

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyByTextforNewMembershipQueryResultSetModel>
    {
        public GetCompanyByTextforNewMembershipQueryResultSetModelValueNodeGenerated() { }
        /// <summary>
        /// Forwards the row model to the base node as the wrapped value.
        /// </summary>
        public GetCompanyByTextforNewMembershipQueryResultSetModelValueNodeGenerated(GetCompanyByTextforNewMembershipQueryResultSetModel value)
            : base(value) { }
    }

    #endregion

    #region Collection

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyByTextforNewMembershipQueryResultSetModel>
    {
    }

    #endregion

    #region ValueNodeCollectionValueNode

    [Serializable]
    public abstract class GetCompanyByTextforNewMembershipQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyByTextforNewMembershipQueryResultSetModelValueNode, GetCompanyByTextforNewMembershipQueryResultSetModel>
    {
    }

    #endregion
}
