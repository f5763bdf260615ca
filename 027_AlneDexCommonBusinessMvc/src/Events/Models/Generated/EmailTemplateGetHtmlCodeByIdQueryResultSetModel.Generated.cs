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
    /// Retrieval class for <see cref = "EmailTemplateGetHtmlCodeByIdQueryResultSetModel" /> that contains all property constraints and validation rule enforcement.
    /// </summary>
	[Serializable()]
	public abstract class EmailTemplateGetHtmlCodeByIdQueryResultSetModelValidatorGenerated : NodeValidator<EmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
		/// <summary>
        /// Validates an instance of <see cref = "EmailTemplateGetHtmlCodeByIdQueryResultSetModel" /> incorporating applicable property constraints and business rules enforcement.
        /// </summary>
        /// <param name = "node">A reference to the <see cref = "EmailTemplateGetHtmlCodeByIdQueryResultSetModel" /> instance to be validated.</param>
        /// <returns>boolean indicating if the node is valid.</returns>
		protected override bool OnValidate(EmailTemplateGetHtmlCodeByIdQueryResultSetModel node)
		{
			// No rule is checked here, so every EmailTemplateGetHtmlCodeByIdQueryResultSetModel
			// passes validation regardless of its contents.
			bool isValid = true;
        
			// Returning true unconditionally means a validator override that adds rules must start
			// from this flag and clear it on failure.
			return isValid;
		}
	}
	
	/// <summary>
    /// A ValueNode Implementation of <see cref = "EmailTemplateGetHtmlCodeByIdQueryResultSetModel" />.
    /// </summary>
    /// <remarks>
    /// Has two constructors: One which takes a complex node, and one that takes no arguments..
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
		/// <summary>
        /// Constructs an EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated() 
		{
		}
		
		/// <summary>
        /// Constructs an EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode from a complex value node.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated(EmailTemplateGetHtmlCodeByIdQueryResultSetModel value) : base(value)
		{
		}
	}
	
	/// <summary>
    /// This is the Collection ComplexNode type of <see cref = "EmailTemplateGetHtmlCodeByIdQueryResultSetModel" />.  
    /// </summary>
    /// <remarks>
    /// Collections are used when a TreeModel schema relationship is 1:N to the given complex node.
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateGetHtmlCodeByIdQueryResultSetModelCollectionGenerated : NodeBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
		/// <summary>
        /// Constructs a new collection of <see cref = "EmailTemplateGetHtmlCodeByIdQueryResultSetModelCollection" /> containing zero elements.
        /// The resulting instance is marked as dirty, since the collection is considered greater than its default state.
        /// </summary>
		protected EmailTemplateGetHtmlCodeByIdQueryResultSetModelCollectionGenerated()
			: base () 
		{
		}
	}
	
	/// <summary>
    /// A Collection ValueNode Implementation of EmailTemplateGetHtmlCodeByIdQueryResultSetModelCollection.
    /// </summary>
    /// <remarks>
    /// This is an aggregated value node collection concept, utilized when a TreeModel schema defines a 1:N structural
    /// relationship involving complex node types (Child collections).  This means you are defining a repeating 
    /// node of this type for use within the schema.
    /// </remarks>
	[Serializable()]
	public abstract class EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode, EmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
		/// <summary>
        /// Constructs a new EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollection containing zero elements.
        /// The resulting instance is marked as dirty, since the collection is considered greater than its default state.
        /// </summary>
		protected EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base ()
		{
		}
	}
}
