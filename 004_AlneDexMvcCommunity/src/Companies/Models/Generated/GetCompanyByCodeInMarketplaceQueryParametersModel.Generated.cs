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
    /// Abstract base for the parameters model used to look up companies by code. Its single child
    /// node is a string collection, created empty in the constructor and attached as a child before
    /// the validator is installed.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyByCodeInMarketplaceQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {

        #region Public Attributes
        /// <summary>
        /// Backing field that IsDirty reads directly, bypassing the virtual Codes property.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _codes;

        #endregion

        #region Public Properties

        /// <summary>
        /// Virtual with a protected setter, so only this class and its subclasses can replace the
        /// collection. The constructor assigns it once.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection Codes {
            get { return _codes; }
            protected set { _codes = value; }
        }

        /// <summary>
        /// Dirty when either the base reports changes or the codes collection does. The cast views
        /// the collection as a node whose children are string nodes. _codes must be non-null here
        /// or the read throws.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>>)_codes).IsDirty; } }

        #endregion

        #region Using Directives
        #endregion
        public GetCompanyByCodeInMarketplaceQueryParametersModelGenerated() {
                // Starts with an empty collection, so a freshly built model holds no codes until
                // callers add them.
                Codes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
                this.AddChildNode(Codes);
                // The validator is assigned only after the collection is attached as a child.
                this.Validator = new AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModelValidator();
            }
    }

    [Serializable]
    public abstract class GetCompanyByCodeInMarketplaceQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModel> {

        #region INodeValidator Members
        /// <summary>
        /// Returns true for any node without inspecting Codes, so an empty collection passes.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModel node) {
            bool result = true;
            return result;
        }
        #endregion

        #region Using Directives
        #endregion
    }
    #region Custom ValueNodes
    [Serializable]
    public abstract class GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModel> {

        #region Using Directives
        #endregion
        /// <summary>
        /// Leaves the node's value to the base's parameterless constructor.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeGenerated()
            : base() {

        }

        /// <summary>
        /// Hands the parameters model unchanged to the value node base.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModel value)
            : base(value) {

        }
    }
    /// <summary>
    /// Typed node collection base for parameters models. It adds no members.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyByCodeInMarketplaceQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModel> {

        #region Using Directives
        #endregion
    }
    /// <summary>
    /// Pairs the parameters value node type with its model type for the value node collection base.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetCompanyByCodeInMarketplaceQueryParametersModel> {

        #region Using Directives
        #endregion
    }
    #endregion
}
