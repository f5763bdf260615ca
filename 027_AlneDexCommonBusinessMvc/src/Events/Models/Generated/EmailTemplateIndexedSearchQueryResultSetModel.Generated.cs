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
    /// A Strongly-typed ModelBase Implementation that represents EmailTemplateIndexedSearchQueryResult.
    /// </summary>
    [Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
        /// Gets the Id property as a Int64ValueNode.
        /// </summary>
		private Int64ValueNode _id;
		/// <summary> 
        /// Gets the Id property as a Int64ValueNode.
        /// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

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
        /// Gets the DefaultLanguage property as a StringValueNode.
        /// </summary>
		private StringValueNode _defaultLanguage;
		/// <summary> 
        /// Gets the DefaultLanguage property as a StringValueNode.
        /// </summary>
		public virtual StringValueNode DefaultLanguage
		{
			get { return _defaultLanguage; }
			protected set { _defaultLanguage = value; }
		}
		
		#region IsDirty
        public override bool IsDirty
        {
            get { 
				// Any single changed child, including Id, marks the whole result row dirty; every
				// field must be non-null or this getter throws.
				return base.IsDirty || _id.IsDirty || _name.IsDirty || _description.IsDirty || _createDate.IsDirty || _versionDate.IsDirty || _defaultLanguage.IsDirty;
			}
        }
        #endregion
        
        /// <summary>
        /// Constructs a new EmailTemplateIndexedSearchQueryResultSetModel.
        /// </summary>
		public EmailTemplateIndexedSearchQueryResultSetModelGenerated()
		{
			// Id is created empty; no value is assigned until the row is populated.
			Id = new Int64ValueNode();
			AddChildNode(Id);

			Name = new StringValueNode();
			AddChildNode(Name);

			Description = new StringValueNode();
			AddChildNode(Description);

			CreateDate = new DateTimeValueNode();
			AddChildNode(CreateDate);

			VersionDate = new DateTimeValueNode();
			AddChildNode(VersionDate);

			// DefaultLanguage is the last child registered, after the other five, and before the
			// validator is attached.
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			
			// The attached validator has no rules, so result rows always validate.
			Validator = new EmailTemplateIndexedSearchQueryResultSetModelValidator();
		} 
	}
	
	/// <summary>
    /// Retrieval class for <see cref = "EmailTemplateIndexedSearchQueryResultSetModel" /> that contains all property constraints and validation rule enforcement.
    /// </summary>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<EmailTemplateIndexedSearchQueryResultSetModel>
	{
		/// <summary>
        /// Validates an instance of <see cref = "EmailTemplateIndexedSearchQueryResultSetModel" /> incorporating applicable property constraints and business rules enforcement.
        /// </summary>
        /// <param name = "node">A reference to the <see cref = "EmailTemplateIndexedSearchQueryResultSetModel" /> instance to be validated.</param>
        /// <returns>boolean indicating if the node is valid.</returns>
		protected override bool OnValidate(EmailTemplateIndexedSearchQueryResultSetModel node)
		{
			// No constraint is checked, so any result row passes, including one with an empty Id.
			bool isValid = true;
        
			// An override that adds rules must clear this flag when a rule fails.
			return isValid;
		}
	}
	
	/// <summary>
    /// A ValueNode Implementation of <see cref = "EmailTemplateIndexedSearchQueryResultSetModel" />.
    /// </summary>
    /// <remarks>
    /// Has two constructors: One which takes a complex node, and one that takes no arguments..
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EmailTemplateIndexedSearchQueryResultSetModel>
	{
		/// <summary>
        /// Constructs an EmailTemplateIndexedSearchQueryResultSetModelValueNode.
        /// </summary>
        public EmailTemplateIndexedSearchQueryResultSetModelValueNodeGenerated() 
		{
		}
		
		/// <summary>
        /// Constructs an EmailTemplateIndexedSearchQueryResultSetModelValueNode from a complex value node.
        /// </summary>
        public EmailTemplateIndexedSearchQueryResultSetModelValueNodeGenerated(EmailTemplateIndexedSearchQueryResultSetModel value) : base(value)
		{
		}
	}
	
	/// <summary>
    /// This is the Collection ComplexNode type of <see cref = "EmailTemplateIndexedSearchQueryResultSetModel" />.  
    /// </summary>
    /// <remarks>
    /// Collections are used when a TreeModel schema relationship is 1:N to the given complex node.
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<EmailTemplateIndexedSearchQueryResultSetModel>
	{
		/// <summary>
        /// Constructs a new collection of <see cref = "EmailTemplateIndexedSearchQueryResultSetModelCollection" /> containing zero elements.
        /// The resulting instance is marked as dirty, since the collection is considered greater than its default state.
        /// </summary>
		protected EmailTemplateIndexedSearchQueryResultSetModelCollectionGenerated()
			: base () 
		{
		}
	}
	
	/// <summary>
    /// A Collection ValueNode Implementation of EmailTemplateIndexedSearchQueryResultSetModelCollection.
    /// </summary>
    /// <remarks>
    /// This is an aggregated value node collection concept, utilized when a TreeModel schema defines a 1:N structural
    /// relationship involving complex node types (Child collections).  This means you are defining a repeating 
    /// node of this type for use within the schema.
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailTemplateIndexedSearchQueryResultSetModelValueNode, EmailTemplateIndexedSearchQueryResultSetModel>
	{
		/// <summary>
        /// Constructs a new EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollection containing zero elements.
        /// The resulting instance is marked as dirty, since the collection is considered greater than its default state.
        /// </summary>
		protected EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base ()
		{
		}
	}
}
