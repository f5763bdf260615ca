using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {

	/// <summary>
    /// Strongly-typed Implementation of EmailTemplateIndexedSearchQueryParametersModel.  You can add your
    /// own code or metadata properties to this implementation which will not be overwritten during
	/// code regeneration.
	/// </summary>
    [Serializable()]
	public class EmailTemplateIndexedSearchQueryParametersModel : EmailTemplateIndexedSearchQueryParametersModelGenerated 
	{
        /// <summary>
        /// All child nodes are created in the generated base constructor, so they are never null
        /// after construction.
        /// </summary>
        public EmailTemplateIndexedSearchQueryParametersModel() : base()
        {
        }
    }
	
	/// <summary>
    /// A Complex ValueNode Implementation of EmailTemplateIndexedSearchQueryParametersModel used for 1:1
    /// relationships.  You can add your own code or metadata properties to this implementation which will not 
    /// be overwritten during code regeneration.
    /// </summary>
	[Serializable()]
	public class EmailTemplateIndexedSearchQueryParametersModelValueNode : EmailTemplateIndexedSearchQueryParametersModelValueNodeGenerated 
	{
		/// <summary>
		/// The parameterless form leaves the node without a wrapped model until one is assigned.
		/// </summary>
		public EmailTemplateIndexedSearchQueryParametersModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Wraps an existing parameter model so it can be nested as a 1:1 child of another node.
		/// </summary>
		public EmailTemplateIndexedSearchQueryParametersModelValueNode(EmailTemplateIndexedSearchQueryParametersModel value) : base (value)
		{
		}
	}

    /// <summary>
    /// This is the Strongly-typed Collection implementation for use with 1:N Structural relationships.
    /// </summary>
    [Serializable()]
    public class EmailTemplateIndexedSearchQueryParametersModelCollection : EmailTemplateIndexedSearchQueryParametersModelCollectionGenerated 
    {
        /// <summary>
        /// Starts with zero elements, as the generated base constructor does.
        /// </summary>
        public EmailTemplateIndexedSearchQueryParametersModelCollection() : base()
        {
        }
    }
	
    /// <summary>
    /// This is the ValueNodeCollection implementation for use with 1:N Structural relationships.
    /// </summary>
	[Serializable()]
    public class EmailTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNode : EmailTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated 
    {
		/// <summary>
		/// Starts with zero value nodes, as the generated base constructor does.
		/// </summary>
		public EmailTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	/// <summary>
    /// Strongly-typed Validator Implementation of EmailTemplateIndexedSearchQueryParametersModelValidator.  You can add your
    /// own code or metadata properties to this implementation which will not be overwritten during
	/// code regeneration.
	/// </summary>
    [Serializable()]
	public class EmailTemplateIndexedSearchQueryParametersModelValidator : EmailTemplateIndexedSearchQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// No rules are added, so validation always succeeds through the generated OnValidate.
		/// </summary>
		public EmailTemplateIndexedSearchQueryParametersModelValidator() : base()
        {
        }
    }
}
