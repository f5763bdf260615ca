/* THIS IS A GENERATED FILE - DO NOT MODIFY THIS FILE */

#region Using Directives

using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Companies.Models;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    /// Abstract base for the company-and-groups result model. It derives from the business card
    /// result model and declares no fields or constructor of its own. Creating one therefore runs
    /// the business card constructor, which builds every child node and installs the business card
    /// validator.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelGenerated : AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModel {

        /// <summary>
        /// Adds no nodes of its own, so dirtiness is exactly the business card model's check across
        /// its 31 child nodes.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty; } }

        #region Using Directives
        #endregion
    }

    [Serializable]
    public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyAndCompanyGroupsByCodeQueryResultSetModel> {

        #region INodeValidator Members
        /// <summary>
        /// Performs no check and returns true for any node, so this validator accepts every
        /// company-and-groups model.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyAndCompanyGroupsByCodeQueryResultSetModel node) {
            bool result = true;
            return result;
        }
        #endregion

        #region Using Directives
        #endregion
    }
    #region Custom ValueNodes
    [Serializable]
    public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated : AlneDex.Mvc.Community.Companies.Models.GetCompanyBusinessCardQueryResultSetModelValueNode {

        #region Using Directives
        #endregion
        /// <summary>
        /// Leaves the node's value to the business card value node's parameterless constructor.
        /// </summary>
        public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated()
            : base() {

        }

        /// <summary>
        /// Passes the model unchanged to the business card value node constructor.
        /// </summary>
        public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyAndCompanyGroupsByCodeQueryResultSetModel value)
            : base(value) {

        }
    }
    /// <summary>
    /// Typed node collection base for company-and-groups models. It adds no members over NodeBase.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyAndCompanyGroupsByCodeQueryResultSetModel> {

        #region Using Directives
        #endregion
    }
    /// <summary>
    /// Pairs the company-and-groups value node type with its model type for the value node
    /// collection base. It adds no members.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetCompanyAndCompanyGroupsByCodeQueryResultSetModel> {

        #region Using Directives
        #endregion
    }
    #endregion
}
