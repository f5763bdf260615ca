/*
 * Holds one row of a company lookup result as a tree-model node whose only value is a company code
 * string. The generated abstract model creates its Code child node in the constructor, registers
 * it with the node tree and attaches a validator. Its IsDirty reports a change if either the base
 * node or the Code node has one. Beside it sit a validator, a value-node wrapper, a collection and
 * a collection of value nodes. Each is an abstract generated class with an empty concrete subclass
 * in the second namespace, and the concrete subclasses are the types other code names.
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
    public abstract class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for Code. The constructor fills it, so it stays non-null unless a derived
        /// class replaces it through the protected setter.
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
        /// Short-circuit OR: the base state is read first, then the Code node, and evaluation stops
        /// at the first dirty source. The trailing false only closes the chain, so each child line
        /// can end with ||. If Code were set to null, reading this property would throw
        /// NullReferenceException.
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
        public GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelGenerated()
        {
            // Code is virtual, so an override in a derived class runs here, before that class's
            // own constructor body has run.
            Code = new StringValueNode();
            // The property must be assigned before this call, because AddChildNode reads it back;
            // swapping the two lines would pass null.
            this.AddChildNode(Code);

            // The abstract generated base creates the concrete validator declared in the second
            // namespace, so that class must keep a public parameterless constructor.
            this.Validator = new GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValidator();
        }
        #endregion
    }

    #endregion

    #region Validator

    [Serializable]
    public abstract class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel>
    {
        /// <summary>
        /// Adds no rule of its own: the node is never read, and true is returned for every input,
        /// null included.
        /// </summary>
        protected override bool OnValidate(GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel node)
        {
            var valid = true;
            return valid;
        }
    }

    #endregion

    #region ValueNode

    [Serializable]
    public abstract class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel>
    {
        public GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNodeGenerated() { }
        /// <summary>
        /// Hands the model straight to the base node as the wrapped value.
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNodeGenerated(GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel value)
            : base(value) { }
    }

    #endregion

    #region Collection

    [Serializable]
    public abstract class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel>
    {
    }

    #endregion

    #region ValueNodeCollectionValueNode

    [Serializable]
    public abstract class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode, GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel>
    {
    }

    #endregion
}

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region Model

    /// <summary>
    /// Concrete model that inherits the Code node, dirty tracking and validator wiring unchanged.
    /// </summary>
    [Serializable]
    public class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel: Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelGenerated
    {
    }

    #endregion

    #region ValueNode

    [Serializable]
    public class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode: Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode() { }
        /// <summary>
        /// Forwards the model to the generated base, which passes it on as the node's value.
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode(GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel value)
            : base(value) { }
    }

    #endregion

    #region Collection

    [Serializable]
    public class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelCollection: Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelCollectionGenerated
    {
    }

    #endregion

    #region ValueNodeCollectionValueNode

    [Serializable]
    public class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNodeCollectionValueNode: Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    #endregion

    #region Validator

    /// <summary>
    /// Created by the generated model constructor for every new model, so an OnValidate override
    /// added here would apply to each instance.
    /// </summary>
    [Serializable]
    public class GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValidator:Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValidatorGenerated
    {
    }

    #endregion
}
