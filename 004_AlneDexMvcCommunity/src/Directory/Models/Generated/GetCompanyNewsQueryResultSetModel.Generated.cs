/*
 * Defines the generated base model for one row of a company-news query, plus its validator,
 * value-node and collection bases. The model holds seven value nodes: a publish date, four strings
 * (title, content, attached file key and attached file name), an Int64 identifier and a news type.
 * The constructor creates each node, hands it to AddChildNode in declaration order and then
 * attaches the concrete validator. IsDirty combines the base flag with every child's flag. The
 * validator's OnValidate always returns true, and the collection bases declare no members.
 */
using AlneDex.CertificateValidator.MvcClient;
using AlneDex.CommonBusiness.Data;
using AlneDex.CommonBusiness.Mvc.WebArchive.Models.MetaModels;
using AlneDex.CommonBusiness.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Messages;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.DataBinding.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.DataBinding.ValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Receiver.MvcClient.MetaModels;
using Fenlalio.Translator.MvcClient;



namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    /// <summary>Model class GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyNewsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every field is assigned in the constructor and then read by IsDirty without a null
        /// check. Setting any of them to null through its protected setter would make IsDirty throw
        /// a NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _content;
        /// <summary>
        /// The attached file key and the attached file name are independent string nodes. Nothing
        /// in this class keeps them consistent, so one can hold a value while the other stays
        /// unset.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _attachedFileKey;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _attachedFileName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private CompanyNewsTypeValueNode _type;

        /// <summary>Property accessor for PublishDate</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishDate
        {
            // The getter is public and the setter is protected, so only this class and its
            // subclasses can replace the node instance. Overriding the virtual property does not
            // change what IsDirty or the constructor's AddChildNode call refer to, since IsDirty
            // reads the field.
            get { return _publishDate; }
            protected set { _publishDate = value; }
        }

        /// <summary>Property accessor for Title</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title
        {
            get { return _title; }
            protected set { _title = value; }
        }

        /// <summary>Property accessor for Content</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Content
        {
            get { return _content; }
            protected set { _content = value; }
        }

        /// <summary>Property accessor for AttachedFileKey</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AttachedFileKey
        {
            get { return _attachedFileKey; }
            protected set { _attachedFileKey = value; }
        }

        /// <summary>Property accessor for AttachedFileName</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AttachedFileName
        {
            get { return _attachedFileName; }
            protected set { _attachedFileName = value; }
        }

        /// <summary>Property accessor for Id</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        /// <summary>Property accessor for Type</summary>
        public virtual CompanyNewsTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        /// <summary>Returns true if any Value node in tree is changed</summary>
        public override bool IsDirty
        {
            // Evaluation stops at the first true operand, starting with base.IsDirty. For example,
            // if only Content changed, the check reads _publishDate, _title and _content, then
            // returns true without reading the file nodes, _id or _type. A node field added later
            // must also be added here, or its edits go unreported.
            get { return base.IsDirty || (_publishDate).IsDirty || (_title).IsDirty || (_content).IsDirty || (_attachedFileKey).IsDirty || (_attachedFileName).IsDirty || (_id).IsDirty || (_type).IsDirty; }
        }


        /// <summary>Default constructor</summary>
        public GetCompanyNewsQueryResultSetModelGenerated()
            : base()
        {
            // Each node is stored through its property before AddChildNode receives it, so the
            // field and the registered child are the same instance. The order of registration
            // matches the field declarations, with PublishDate first and Type last.
            PublishDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(PublishDate);
    
            Title = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Title);
    
            Content = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Content);
    
            AttachedFileKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AttachedFileKey);
    
            AttachedFileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AttachedFileName);
    
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
    
            Type = new CompanyNewsTypeValueNode();
            AddChildNode(Type);
    
            // The validator is assigned after every child node is registered. The concrete
            // GetCompanyNewsQueryResultSetModelValidator inherits the always-true OnValidate
            // below.
            Validator = new GetCompanyNewsQueryResultSetModelValidator();
        }
    }

    /// <summary>Model validator generated for GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public abstract class GetCompanyNewsQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyNewsQueryResultSetModel>
    {
        /// <summary>Implementation of the validation logic</summary> 
        /// <param name="node">Instance that should be validated</param> 
        protected override bool OnValidate(GetCompanyNewsQueryResultSetModel node)
        {
            // No rule inspects the title, the content or the attachment nodes, so the flag is
            // never lowered. Even an empty title passes at this level.
            bool result = true;

            // Always returns true for any node.
            return result;
        }
    }

    /// <summary>ValueNode with type of generated model GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyNewsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyNewsQueryResultSetModel>
    {
        /// <summary>Default constructor</summary>
        public GetCompanyNewsQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>Constructor with value</summary>
        /// <param name="value">Initial value</param>
        public GetCompanyNewsQueryResultSetModelValueNodeGenerated(GetCompanyNewsQueryResultSetModel value) : base(value) { }
    }

    /// <summary>Collection node with type of generated model GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyNewsQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyNewsQueryResultSetModel>
    {
    
    }

    /// <summary>Value node collection node with type of generated model GetCompanyNewsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyNewsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyNewsQueryResultSetModelValueNode, GetCompanyNewsQueryResultSetModel>
    {
        
    }
}
