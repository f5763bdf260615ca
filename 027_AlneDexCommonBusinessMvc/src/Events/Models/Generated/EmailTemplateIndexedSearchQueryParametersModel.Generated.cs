using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.BusinessObjects;
using Fenlalio.CommonLibrary.MvcLib.BusinessObjects.Generated;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.SessionManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Exceptions;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
    /// A Strongly-typed ModelBase Implementation that represents EmailTemplateIndexedSearchQueryParamaters.
    /// </summary>
    [Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		/// <summary>
        /// Gets the Name property as a StringValueNode.
        /// </summary>
		private StringValueNode _name;
		/// <summary> 
        /// Gets the Name property as a StringValueNode.
        /// </summary>
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		/// <summary>
        /// Gets the Description property as a StringValueNode.
        /// </summary>
		private StringValueNode _description;
		/// <summary> 
        /// Gets the Description property as a StringValueNode.
        /// </summary>
		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		/// <summary>
        /// Gets the CreateDate property as a DateTimeValueNode.
        /// </summary>
		private DateTimeValueNode _createDate;
		/// <summary> 
        /// Gets the CreateDate property as a DateTimeValueNode.
        /// </summary>
		public virtual DateTimeValueNode CreateDate
		{
			get { return _createDate; }
			protected set { _createDate = value; }
		}

		/// <summary>
        /// Gets the VersionDate property as a DateTimeValueNode.
        /// </summary>
		private DateTimeValueNode _versionDate;
		/// <summary> 
        /// Gets the VersionDate property as a DateTimeValueNode.
        /// </summary>
		public virtual DateTimeValueNode VersionDate
		{
			get { return _versionDate; }
			protected set { _versionDate = value; }
		}

		/// <summary>
        /// Gets the HTMLCode property as a StringValueNode.
        /// </summary>
		private StringValueNode _hTMLCode;
		/// <summary> 
        /// Gets the HTMLCode property as a StringValueNode.
        /// </summary>
		public virtual StringValueNode HTMLCode
		{
			get { return _hTMLCode; }
			protected set { _hTMLCode = value; }
		}

		/// <summary>
        /// Gets the Language property as a StringValueNode.
        /// </summary>
		private StringValueNode _language;
		/// <summary> 
        /// Gets the Language property as a StringValueNode.
        /// </summary>
		public virtual StringValueNode Language
		{
			get { return _language; }
			protected set { _language = value; }
		}

		/// <summary>
        /// Gets the StartIdx property as a Int64ValueNode.
        /// </summary>
		private Int64ValueNode _startIdx;
		/// <summary> 
        /// Gets the StartIdx property as a Int64ValueNode.
        /// </summary>
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}

		/// <summary>
        /// Gets the EndIdx property as a Int64ValueNode.
        /// </summary>
		private Int64ValueNode _endIdx;
		/// <summary> 
        /// Gets the EndIdx property as a Int64ValueNode.
        /// </summary>
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}

		/// <summary>
        /// Gets the OrderParam property as a EmailTemplateIndexedSearchOrderParamValueNode.
        /// </summary>
		private EmailTemplateIndexedSearchOrderParamValueNode _orderParam;
		/// <summary> 
        /// Gets the OrderParam property as a EmailTemplateIndexedSearchOrderParamValueNode.
        /// </summary>
		public virtual EmailTemplateIndexedSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}
		
		#region IsDirty
        public override bool IsDirty
        {
            get { 
				// Reads every child field directly, so the model is dirty if any one child
				// changed; a child left null throws NullReferenceException here.
				return base.IsDirty || _name.IsDirty || _description.IsDirty || _createDate.IsDirty || _versionDate.IsDirty || _hTMLCode.IsDirty || _language.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
        }
        #endregion
        
        /// <summary>
        /// Constructs a new EmailTemplateIndexedSearchQueryParametersModel.
        /// </summary>
		public EmailTemplateIndexedSearchQueryParametersModelGenerated()
		{
			// Each child is created and registered before the validator is set, so the tree is
			// complete before any validation can run.
			Name = new StringValueNode();
			// Registering the child makes it part of the tree; a property set without AddChildNode
			// would still count in IsDirty but stay outside the tree.
			AddChildNode(Name);

			Description = new StringValueNode();
			AddChildNode(Description);

			CreateDate = new DateTimeValueNode();
			AddChildNode(CreateDate);

			VersionDate = new DateTimeValueNode();
			AddChildNode(VersionDate);

			HTMLCode = new StringValueNode();
			AddChildNode(HTMLCode);

			Language = new StringValueNode();
			AddChildNode(Language);

			// StartIdx and EndIdx are created with no value; nothing here checks that the start is
			// at most the end.
			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);

			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);

			// OrderParam starts empty, which compares equal to a blank string under its ==
			// operator.
			OrderParam = new EmailTemplateIndexedSearchOrderParamValueNode();
			AddChildNode(OrderParam);
			
			// The validator adds no rules, so a freshly constructed parameter model always
			// validates.
			Validator = new EmailTemplateIndexedSearchQueryParametersModelValidator();
		} 
	}
	
	/// <summary>
    /// Retrieval class for <see cref = "EmailTemplateIndexedSearchQueryParametersModel" /> that contains all property constraints and validation rule enforcement.
    /// </summary>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<EmailTemplateIndexedSearchQueryParametersModel>
	{
		/// <summary>
        /// Validates an instance of <see cref = "EmailTemplateIndexedSearchQueryParametersModel" /> incorporating applicable property constraints and business rules enforcement.
        /// </summary>
        /// <param name = "node">A reference to the <see cref = "EmailTemplateIndexedSearchQueryParametersModel" /> instance to be validated.</param>
        /// <returns>boolean indicating if the node is valid.</returns>
		protected override bool OnValidate(EmailTemplateIndexedSearchQueryParametersModel node)
		{
			// No constraint is enforced, not even on the index range or order, so every parameter
			// model passes.
			bool isValid = true;
        
			// An override that adds rules must clear this flag when a rule fails.
			return isValid;
		}
	}
	
	/// <summary>
    /// A ValueNode Implementation of <see cref = "EmailTemplateIndexedSearchQueryParametersModel" />.
    /// </summary>
    /// <remarks>
    /// Has two constructors: One which takes a complex node, and one that takes no arguments..
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel>
	{
		/// <summary>
        /// Constructs an EmailTemplateIndexedSearchQueryParametersModelValueNode.
        /// </summary>
        public EmailTemplateIndexedSearchQueryParametersModelValueNodeGenerated() 
		{
		}
		
		/// <summary>
        /// Constructs an EmailTemplateIndexedSearchQueryParametersModelValueNode from a complex value node.
        /// </summary>
        public EmailTemplateIndexedSearchQueryParametersModelValueNodeGenerated(EmailTemplateIndexedSearchQueryParametersModel value) : base(value)
		{
		}
	}
	
	/// <summary>
    /// This is the Collection ComplexNode type of <see cref = "EmailTemplateIndexedSearchQueryParametersModel" />.  
    /// </summary>
    /// <remarks>
    /// Collections are used when a TreeModel schema relationship is 1:N to the given complex node.
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<EmailTemplateIndexedSearchQueryParametersModel>
	{
		/// <summary>
        /// Constructs a new collection of <see cref = "EmailTemplateIndexedSearchQueryParametersModelCollection" /> containing zero elements.
        /// The resulting instance is marked as dirty, since the collection is considered greater than its default state.
        /// </summary>
		protected EmailTemplateIndexedSearchQueryParametersModelCollectionGenerated()
			: base () 
		{
		}
	}
	
	/// <summary>
    /// A Collection ValueNode Implementation of EmailTemplateIndexedSearchQueryParametersModelCollection.
    /// </summary>
    /// <remarks>
    /// This is an aggregated value node collection concept, utilized when a TreeModel schema defines a 1:N structural
    /// relationship involving complex node types (Child collections).  This means you are defining a repeating 
    /// node of this type for use within the schema.
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailTemplateIndexedSearchQueryParametersModelValueNode, EmailTemplateIndexedSearchQueryParametersModel>
	{
		/// <summary>
        /// Constructs a new EmailTemplateIndexedSearchQueryParametersModelValueNodeCollection containing zero elements.
        /// The resulting instance is marked as dirty, since the collection is considered greater than its default state.
        /// </summary>
		protected EmailTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base ()
		{
		}
	}
}
