/*
 * Defines the generated bases for the document template search parameters: a model holding
 * nineteen typed value nodes, a validator, a single-value wrapper and two collection types. The
 * model constructor creates each node, registers it with AddChildNode in declaration order, then
 * attaches the concrete validator from the sibling file. IsDirty later reads those same field
 * instances, so the fields and the registered children stay one set unless a subclass swaps a node
 * through a protected setter. The concrete classes in the sibling files derive from these bases
 * and add only constructors.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Abstract base of the parameter model, built on MVCManSearchQueryParametersModelBase. Each
    /// parameter is held as its own value node rather than a plain value, so IsDirty can combine
    /// the base's state with the state of every node.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Backing fields for the parameter nodes, typed as string, boolean, date-time or Int64
        /// value nodes. All of them are assigned in the constructor, and IsDirty dereferences each
        /// one, so none may be left null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentTemplateName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentTemplateCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierTemplateName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _validationTime;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _periodicity;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _specificLanguage;
        /// <summary>
        /// CreateDateFrom and CreateDateTo are two separate DateTime nodes, and each reports its
        /// own dirtiness to IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateFrom;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateTo;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierTemplateCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dossierTemplateId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _added;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentsAddedCount;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _lessThanXDocuments;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _moreThanXDocuments;
        /// <summary>
        /// The only field whose node type comes from MvcBase.Common.Models rather than from the
        /// TreeModel value nodes. IsDirty still casts it to NodeBase&lt;INode&gt;, so it has to
        /// derive from that type.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        /// <summary>
        /// Uses a query-specific order parameter node type rather than a library value node. Like
        /// the others, it is created in the constructor and checked by IsDirty.
        /// </summary>
        private AdministrativeDocumentTemplateSearchQueryOrderParamValueNode _orderParam;












        /// <summary>
        /// Every property follows this pattern: a virtual getter that returns the field and a
        /// protected setter that only stores it. The setter does not call AddChildNode. A subclass
        /// that replaces a node after construction must therefore register the new node itself, or
        /// the registered child and the node read by IsDirty will differ.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentTemplateName
        {
            get
            {
                return _documentTemplateName;
            }
            protected set
            {
                _documentTemplateName = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentTemplateCode
        {
            get
            {
                return _documentTemplateCode;
            }
            protected set
            {
                _documentTemplateCode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierTemplateName
        {
            get
            {
                return _dossierTemplateName;
            }
            protected set
            {
                _dossierTemplateName = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ValidationTime
        {
            get
            {
                return _validationTime;
            }
            protected set
            {
                _validationTime = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Periodicity
        {
            get
            {
                return _periodicity;
            }
            protected set
            {
                _periodicity = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SpecificLanguage
        {
            get
            {
                return _specificLanguage;
            }
            protected set
            {
                _specificLanguage = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateFrom
        {
            get
            {
                return _createDateFrom;
            }
            protected set
            {
                _createDateFrom = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateTo
        {
            get
            {
                return _createDateTo;
            }
            protected set
            {
                _createDateTo = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierTemplateCode
        {
            get
            {
                return _dossierTemplateCode;
            }
            protected set
            {
                _dossierTemplateCode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DossierTemplateId
        {
            get
            {
                return _dossierTemplateId;
            }
            protected set
            {
                _dossierTemplateId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode
        {
            get
            {
                return _countryCode;
            }
            protected set
            {
                _countryCode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Added
        {
            get
            {
                return _added;
            }
            protected set
            {
                _added = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentsAddedCount
        {
            get
            {
                return _documentsAddedCount;
            }
            protected set
            {
                _documentsAddedCount = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode LessThanXDocuments
        {
            get
            {
                return _lessThanXDocuments;
            }
            protected set
            {
                _lessThanXDocuments = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MoreThanXDocuments
        {
            get
            {
                return _moreThanXDocuments;
            }
            protected set
            {
                _moreThanXDocuments = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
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

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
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
        /// The getter returns the query-specific node type, so callers reach its members without a
        /// cast.
        /// </summary>
        public virtual AdministrativeDocumentTemplateSearchQueryOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }

        /// <summary>
        /// Reports the model as changed when the base reports it or when any of the nineteen nodes
        /// does. Each field is cast to NodeBase&lt;INode&gt; before IsDirty is read. A null field
        /// therefore raises NullReferenceException, and a node that does not derive from that type
        /// raises InvalidCastException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first true. For example, if only StartIdx is dirty,
                // base.IsDirty and the sixteen nodes before it give false, StartIdx gives true,
                // and EndIdx and OrderParam are never read.
                return base.IsDirty
                    || ((NodeBase<INode>)_documentTemplateName).IsDirty
                    || ((NodeBase<INode>)_documentTemplateCode).IsDirty
                    || ((NodeBase<INode>)_dossierTemplateName).IsDirty
                    || ((NodeBase<INode>)_validationTime).IsDirty
                    || ((NodeBase<INode>)_periodicity).IsDirty
                    || ((NodeBase<INode>)_specificLanguage).IsDirty
                    || ((NodeBase<INode>)_createDateFrom).IsDirty
                    || ((NodeBase<INode>)_createDateTo).IsDirty
                    || ((NodeBase<INode>)_dossierTemplateCode).IsDirty
                    || ((NodeBase<INode>)_dossierTemplateId).IsDirty
                    || ((NodeBase<INode>)_countryCode).IsDirty
                    || ((NodeBase<INode>)_added).IsDirty
                    || ((NodeBase<INode>)_documentsAddedCount).IsDirty
                    || ((NodeBase<INode>)_lessThanXDocuments).IsDirty
                    || ((NodeBase<INode>)_moreThanXDocuments).IsDirty
                    || ((NodeBase<INode>)_state).IsDirty
                    || ((NodeBase<INode>)_startIdx).IsDirty
                    || ((NodeBase<INode>)_endIdx).IsDirty
                    || ((NodeBase<INode>)_orderParam).IsDirty;
            }
        }

        /// <summary>
        /// Runs the base constructor first. Then, for each parameter, it creates a fresh node,
        /// stores it through the protected setter and passes the same instance to AddChildNode, so
        /// the child list and the fields refer to the same objects. Children are added in field
        /// declaration order, from DocumentTemplateName to OrderParam.
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelGenerated()
            : base()
        {
            // The property must be set before AddChildNode is called, because that call reads
            // this.DocumentTemplateName. Swapping the two lines would pass the old value, which is
            // null on a new instance.
            this.DocumentTemplateName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DocumentTemplateName);
            this.DocumentTemplateCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DocumentTemplateCode);
            this.DossierTemplateName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DossierTemplateName);
            this.ValidationTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.ValidationTime);
            this.Periodicity = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Periodicity);
            this.SpecificLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SpecificLanguage);
            this.CreateDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateFrom);
            this.CreateDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateTo);
            this.DossierTemplateCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DossierTemplateCode);
            this.DossierTemplateId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.DossierTemplateId);
            this.CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryCode);
            this.Added = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Added);
            this.DocumentsAddedCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.DocumentsAddedCount);
            this.LessThanXDocuments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.LessThanXDocuments);
            this.MoreThanXDocuments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.MoreThanXDocuments);
            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new AdministrativeDocumentTemplateSearchQueryOrderParamValueNode();
            this.AddChildNode(this.OrderParam);


            // The validator is attached only after all children exist. It is the concrete subclass
            // from the sibling file, which overrides nothing, so its OnValidate is the one defined
            // in the validator base below.
            this.Validator = new AdministrativeDocumentTemplateSearchQueryQueryParametersModelValidator();

        }
    }

    /// <summary>
    /// Generic NodeValidator closed over the concrete model type, so OnValidate receives the
    /// concrete model and can read its nodes without a cast. The constructor is protected, so only
    /// subclasses such as the concrete validator create instances.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateSearchQueryQueryParametersModel>
    {
        protected AdministrativeDocumentTemplateSearchQueryQueryParametersModelValidatorGenerated()
        {

        }

        /// <summary>
        /// Starts from valid = true and returns it unchanged, so every model passes this validator
        /// whatever its node values are.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateSearchQueryQueryParametersModel node)
        {
            bool valid = true;

            return valid;
        }

    }

    /// <summary>
    /// Base of the wrapper that holds one parameter model as the value of a node, built on
    /// MVCModelValueNodeBase. Unlike the other generated bases its constructors are public, but the
    /// class itself stays abstract.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateSearchQueryQueryParametersModel>
    {
        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeGenerated()
        {

        }
        /// <summary>
        /// Hands the given model to the base constructor as the node's value.
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeGenerated(AdministrativeDocumentTemplateSearchQueryQueryParametersModel value)
            : base(value)
        {

        }


    }

    /// <summary>
    /// Collection base derived from NodeBase closed over the concrete model type. Its only member
    /// is a protected constructor that calls the base.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryParametersModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateSearchQueryQueryParametersModel>
    {

        protected AdministrativeDocumentTemplateSearchQueryQueryParametersModelCollectionGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Collection base built on MVCModelValueNodeCollectionBase. Its two type arguments tie the
    /// concrete wrapper node type to the concrete model type that wrapper holds.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode, AdministrativeDocumentTemplateSearchQueryQueryParametersModel>
    {

        protected AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
