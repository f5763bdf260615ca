/*
 * Holds one result row of a company code lookup by PCI code as a tree-model node with a single
 * Code string node. The generated model creates that node, adds it to the node tree and attaches
 * the validator during construction. IsDirty reports a change from the base node or from Code. The
 * validator, value node, collection and collection-of-value-node types follow the same pattern: an
 * abstract generated class, plus an empty concrete subclass in the second namespace that other
 * code names.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonBusiness.MVC.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    #region Model

    [Serializable]
    public abstract class GetCompanyCodeByPCICodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Filled in the constructor. Replacing it with null through the protected setter would
        /// make IsDirty throw NullReferenceException.
        /// </summary>
        private StringValueNode _code;

        #region properties


        /// <summary>
        /// Company Code
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }


        #endregion

        #region properties overrides
        /// <summary>
        /// The trailing false only ends the OR chain. The base flag is read first, and Code is read
        /// only if the base is clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||

                    _code.IsDirty ||

                    false;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// A derived override of the virtual Code property runs during this constructor, before the
        /// derived constructor body.
        /// </summary>
        public GetCompanyCodeByPCICodeQueryResultSetModelGenerated()
        {
            Code = new StringValueNode();
            // Registration follows the assignment, because it reads Code back from the property.
            this.AddChildNode(Code);

            // Requires the concrete validator in the second namespace to have a public
            // parameterless constructor.
            this.Validator = new GetCompanyCodeByPCICodeQueryResultSetModelValidator();
        }
        #endregion
    }

    #endregion

    #region Validator

    [Serializable]
    public abstract class GetCompanyCodeByPCICodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyCodeByPCICodeQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node, null included, since the argument is never read.
        /// </summary>
        protected override bool OnValidate(GetCompanyCodeByPCICodeQueryResultSetModel node)
        {
            var valid = true;
            return valid;
        }
    }

    #endregion

    #region ValueNode

    [Serializable]
    public abstract class GetCompanyCodeByPCICodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyCodeByPCICodeQueryResultSetModel>
    {
        public GetCompanyCodeByPCICodeQueryResultSetModelValueNodeGenerated() { }
        /// <summary>
        /// Passes the model to the base node as its value.
        /// </summary>
        public GetCompanyCodeByPCICodeQueryResultSetModelValueNodeGenerated(GetCompanyCodeByPCICodeQueryResultSetModel value)
            : base(value) { }
    }

    #endregion

    #region Collection

    [Serializable]
    public abstract class GetCompanyCodeByPCICodeQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyCodeByPCICodeQueryResultSetModel>
    {
    }

    #endregion

    #region ValueNodeCollectionValueNode

    [Serializable]
    public abstract class GetCompanyCodeByPCICodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyCodeByPCICodeQueryResultSetModelValueNode, GetCompanyCodeByPCICodeQueryResultSetModel>
    {
    }

    #endregion
}

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region Model

    /// <summary>
    /// Concrete model with no added members; all state and behaviour come from the generated base.
    /// </summary>
    [Serializable]
    public class GetCompanyCodeByPCICodeQueryResultSetModel: Generated.GetCompanyCodeByPCICodeQueryResultSetModelGenerated
    {
    }

    #endregion

    #region ValueNode

    [Serializable]
    public class GetCompanyCodeByPCICodeQueryResultSetModelValueNode: Generated.GetCompanyCodeByPCICodeQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyCodeByPCICodeQueryResultSetModelValueNode() { }
        /// <summary>
        /// Both constructors forward to the generated base, which forwards to the base node.
        /// </summary>
        public GetCompanyCodeByPCICodeQueryResultSetModelValueNode(GetCompanyCodeByPCICodeQueryResultSetModel value)
            : base(value) { }
    }

    #endregion

    #region Collection

    [Serializable]
    public class GetCompanyCodeByPCICodeQueryResultSetModelCollection: Generated.GetCompanyCodeByPCICodeQueryResultSetModelCollectionGenerated
    {
    }

    #endregion

    #region ValueNodeCollectionValueNode

    [Serializable]
    public class GetCompanyCodeByPCICodeQueryResultSetModelValueNodeCollectionValueNode: Generated.GetCompanyCodeByPCICodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    #endregion

    #region Validator

    /// <summary>
    /// Created by the generated model constructor for every new model, so an OnValidate override
    /// here would take effect for each instance.
    /// </summary>
    [Serializable]
    public class GetCompanyCodeByPCICodeQueryResultSetModelValidator:Generated.GetCompanyCodeByPCICodeQueryResultSetModelValidatorGenerated
    {
    }

    #endregion
}
