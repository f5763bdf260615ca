/*
 * Concrete types for a company-type search result row, each deriving from its matching base class
 * and adding only constructors, so every field, the dirty check and the validator come from the
 * CompanyTypeSearchQueryResultSetModelGenerated family.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable]
	public class CompanyTypeSearchQueryResultSetModel : CompanyTypeSearchQueryResultSetModelGenerated
	{
            public CompanyTypeSearchQueryResultSetModel() : base()
            { } 
        }

	[System.Serializable]
	public class CompanyTypeSearchQueryResultSetModelValueNode : CompanyTypeSearchQueryResultSetModelValueNodeGenerated
	{
            public CompanyTypeSearchQueryResultSetModelValueNode() : base()
            { } 
            /// <summary>
            /// Wraps an existing result model so it can sit in a tree of value nodes; the argument
            /// is handed straight to the base constructor.
            /// </summary>
            public CompanyTypeSearchQueryResultSetModelValueNode(CompanyTypeSearchQueryResultSetModel value) : base(value)
            { } 
        }

	[System.Serializable]
	public class CompanyTypeSearchQueryResultSetModelCollection : CompanyTypeSearchQueryResultSetModelCollectionGenerated
	{
            public CompanyTypeSearchQueryResultSetModelCollection() 
            { } 
        }

	[System.Serializable]
	public class CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode : CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
            public CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode() 
            { } 
        }

	/// <summary>
	/// The base model's constructor creates one of these and assigns it to Validator, so every new
	/// result model carries one.
	/// </summary>
	[System.Serializable]
	public class CompanyTypeSearchQueryResultSetModelValidator : CompanyTypeSearchQueryResultSetModelValidatorGenerated
	{
            public CompanyTypeSearchQueryResultSetModelValidator() 
            { } 
        }
}
