/*
 * Defines the generated base model for one row of a company-recommendations query, along with its
 * validator and its value-node base. The row holds eight value nodes: company name, display name,
 * job title, issue date, an Int32 order, content, an IsHidden Boolean and an Int64 identifier. The
 * constructor creates each node, passes it to AddChildNode in declaration order and attaches the
 * concrete validator last. IsDirty reports true when the base or any of the eight children is
 * dirty. The validator's OnValidate always returns true, and the collection bases declare no
 * members of their own.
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
    /// <summary>Model class GetCompanyRecommendationsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyRecommendationsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// All eight fields are assigned in the constructor, and IsDirty dereferences each of them
        /// without a null check. Replacing one with null through its protected setter would make
        /// IsDirty throw a NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _jobTitle;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _issueDate;
        /// <summary>
        /// Order is an Int32 node, while Id is an Int64 node. Nothing in this class enforces a
        /// range or uniqueness for Order, so duplicate or negative values are accepted here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _order;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _content;
        /// <summary>
        /// IsHidden is an ordinary Boolean child node. This class does not use it to filter or skip
        /// anything; it only takes part in IsDirty and in child registration like the others.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isHidden;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;

        /// <summary>Property accessor for CompanyName</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName
        {
            // The getter is public and the setter is protected, so outside code cannot swap the
            // node instance. The property is virtual, but IsDirty reads the backing field rather
            // than the property, so an override does not change dirty tracking.
            get { return _companyName; }
            protected set { _companyName = value; }
        }

        /// <summary>Property accessor for DisplayName</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
        {
            get { return _displayName; }
            protected set { _displayName = value; }
        }

        /// <summary>Property accessor for JobTitle</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode JobTitle
        {
            get { return _jobTitle; }
            protected set { _jobTitle = value; }
        }

        /// <summary>Property accessor for IssueDate</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode IssueDate
        {
            get { return _issueDate; }
            protected set { _issueDate = value; }
        }

        /// <summary>Property accessor for Order</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Order
        {
            get { return _order; }
            protected set { _order = value; }
        }

        /// <summary>Property accessor for Content</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Content
        {
            get { return _content; }
            protected set { _content = value; }
        }

        /// <summary>Property accessor for IsHidden</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsHidden
        {
            get { return _isHidden; }
            protected set { _isHidden = value; }
        }

        /// <summary>Property accessor for Id</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        /// <summary>Returns true if any Value node in tree is changed</summary>
        public override bool IsDirty
        {
            // The || chain short-circuits from base.IsDirty through _id. For example, if only
            // IsHidden was toggled, it reads the seven operands before _isHidden, returns true
            // there and skips _id. Each new node field must be appended here, or changes to it
            // stay invisible to IsDirty.
            get { return base.IsDirty || (_companyName).IsDirty || (_displayName).IsDirty || (_jobTitle).IsDirty || (_issueDate).IsDirty || (_order).IsDirty || (_content).IsDirty || (_isHidden).IsDirty || (_id).IsDirty; }
        }


        /// <summary>Default constructor</summary>
        public GetCompanyRecommendationsQueryResultSetModelGenerated()
            : base()
        {
            // Each node is assigned through its property and then given to AddChildNode, so the
            // field and the registered child are one instance. Registration follows the field
            // order, from CompanyName to Id.
            CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CompanyName);
    
            DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(DisplayName);
    
            JobTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(JobTitle);
    
            IssueDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(IssueDate);
    
            Order = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(Order);
    
            Content = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Content);
    
            IsHidden = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsHidden);
    
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
    
            // The validator is attached after all children exist. The concrete
            // GetCompanyRecommendationsQueryResultSetModelValidator derives from the generated
            // validator below and inherits its OnValidate.
            Validator = new GetCompanyRecommendationsQueryResultSetModelValidator();
        }
    }

    /// <summary>Model validator generated for GetCompanyRecommendationsQueryResultSetModel</summary>
    [Serializable]
    public abstract class GetCompanyRecommendationsQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyRecommendationsQueryResultSetModel>
    {
        /// <summary>Implementation of the validation logic</summary> 
        /// <param name="node">Instance that should be validated</param> 
        protected override bool OnValidate(GetCompanyRecommendationsQueryResultSetModel node)
        {
            // No rule checks the names, the content, the order or the hidden flag, so the flag
            // starts as true and stays true. A new rule must lower it before the return to take
            // effect.
            bool result = true;

            // Always returns true, so a recommendation row never fails validation at this level.
            return result;
        }
    }

    /// <summary>ValueNode with type of generated model GetCompanyRecommendationsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyRecommendationsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyRecommendationsQueryResultSetModel>
    {
        /// <summary>Default constructor</summary>
        public GetCompanyRecommendationsQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>Constructor with value</summary>
        /// <param name="value">Initial value</param>
        public GetCompanyRecommendationsQueryResultSetModelValueNodeGenerated(GetCompanyRecommendationsQueryResultSetModel value) : base(value) { }
    }

    /// <summary>Collection node with type of generated model GetCompanyRecommendationsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyRecommendationsQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyRecommendationsQueryResultSetModel>
    {
    
    }

    /// <summary>Value node collection node with type of generated model GetCompanyRecommendationsQueryResultSetModel</summary>
    [Serializable]
    public abstract partial class GetCompanyRecommendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyRecommendationsQueryResultSetModelValueNode, GetCompanyRecommendationsQueryResultSetModel>
    {
        
    }
}
