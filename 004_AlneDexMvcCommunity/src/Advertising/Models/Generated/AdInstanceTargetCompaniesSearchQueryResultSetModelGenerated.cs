/*
 * Defines a result-row model as a tree of value nodes: an Int64 Id and three strings named Name,
 * Code and VAT. The generated abstract base builds and registers these four child nodes in its
 * constructor, then attaches a validator. The concrete model in the second namespace only chains
 * to that constructor. The model's IsDirty combines its own state with that of the four children.
 * Companion classes wrap the row as a single value node, give it a node container and a
 * collection-valued node, and supply the validator type the constructor instantiates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing nodes for the row's four columns. They stay non-null after construction, which
        /// IsDirty relies on because it reads every one of them.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _name;
        private StringValueNode _code;
        private StringValueNode _vAT;

        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }

            protected set
            {
                _id = (Int64ValueNode)value;
            }
        }

        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }

            // The protected setter lets only this class and its subclasses replace a column node.
            // A replacement set here is not registered through AddChildNode the way the
            // constructor's nodes are.
            protected set
            {
                _name = (StringValueNode)value;
            }
        }

        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }

            protected set
            {
                _code = (StringValueNode)value;
            }
        }

        public virtual StringValueNode VAT
        {
            get
            {
                return _vAT;
            }

            protected set
            {
                _vAT = (StringValueNode)value;
            }
        }

        /// <summary>
        /// Any change in the base state or in one of the four columns marks the row dirty. For
        /// example, editing only Code returns true as soon as _code is reached, and _vAT is not
        /// read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                _id.IsDirty ||
                _name.IsDirty ||
                _code.IsDirty ||
                _vAT.IsDirty;
            }
        }

        /// <summary>
        /// Order matters: each property must hold its node before AddChildNode is called with it.
        /// The validator is assigned last, once every column node is in place.
        /// </summary>
        public AdInstanceTargetCompaniesSearchQueryResultSetModelGenerated() : base()
        {
            // ===== Id =====
            Id = new Int64ValueNode();
            AddChildNode(Id);

            // ===== Name =====
            Name = new StringValueNode();
            AddChildNode(Name);

            // ===== Code =====
            Code = new StringValueNode();
            AddChildNode(Code);

            // ===== VAT =====
            VAT = new StringValueNode();
            AddChildNode(VAT);

            Validator = new AdInstanceTargetCompaniesSearchQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdInstanceTargetCompaniesSearchQueryResultSetModel>
    {
        /// <summary>
        /// No field checks are made here; the method returns true for every row passed in.
        /// </summary>
        protected override bool OnValidate(AdInstanceTargetCompaniesSearchQueryResultSetModel node)
        {
            var result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdInstanceTargetCompaniesSearchQueryResultSetModel>
    {
        public AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes the given row model to the base so the value node carries it. The parameterless
        /// form uses the base default instead.
        /// </summary>
        public AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeGenerated(AdInstanceTargetCompaniesSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceTargetCompaniesSearchQueryResultSetModel>
    {
    }

    /// <summary>
    /// A collection-valued node typed over both the row value node and the row model. It adds
    /// nothing to MVCModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode, AdInstanceTargetCompaniesSearchQueryResultSetModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Concrete row model. Constructing it runs the generated base constructor, so its four column
    /// nodes and its validator exist as soon as it returns.
    /// </summary>
    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryResultSetModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryResultSetModelGenerated
    {
        public AdInstanceTargetCompaniesSearchQueryResultSetModel() : base()
        {
        }
    }

    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeGenerated
    {
        public AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        public AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode(AdInstanceTargetCompaniesSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// The type named in the generated constructor's Validator assignment. With no override of its
    /// own, every row validates as true.
    /// </summary>
    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryResultSetModelValidatorGenerated
    {
    }
}
