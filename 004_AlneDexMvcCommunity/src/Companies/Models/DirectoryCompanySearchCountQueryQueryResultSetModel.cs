/*
 * Concrete result set model for the count query, with its companions: a value node wrapping one
 * model, a collection, a collection value node and a validator. Each class only supplies
 * constructors that chain to the generated base. That base gives the model its single Count child
 * node and attaches the validator. The value node has a parameterless constructor and one taking a
 * model, so it can start empty or already hold one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class DirectoryCompanySearchCountQueryQueryResultSetModel : DirectoryCompanySearchCountQueryQueryResultSetModelGenerated
	{
		/// <summary>
		/// Runs the base constructor, so Count exists and is registered as a child before any
		/// caller sees the model.
		/// </summary>
		public DirectoryCompanySearchCountQueryQueryResultSetModel(){}
	}
	
	[Serializable]
	public class DirectoryCompanySearchCountQueryQueryResultSetModelValueNode : DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeGenerated
	{
		public DirectoryCompanySearchCountQueryQueryResultSetModelValueNode()
		{
		}

		public DirectoryCompanySearchCountQueryQueryResultSetModelValueNode(DirectoryCompanySearchCountQueryQueryResultSetModel value) : base(value) {}
	}
	
	[Serializable]
	public class DirectoryCompanySearchCountQueryQueryResultSetModelCollection : DirectoryCompanySearchCountQueryQueryResultSetModelCollectionGenerated
	{
		public DirectoryCompanySearchCountQueryQueryResultSetModelCollection() : base() {}
	}
	
	[Serializable]
	public class DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeCollectionValueNode : DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
	
	[Serializable]
	public class DirectoryCompanySearchCountQueryQueryResultSetModelValidator : DirectoryCompanySearchCountQueryQueryResultSetModelValidatorGenerated
	{
		public DirectoryCompanySearchCountQueryQueryResultSetModelValidator() : base()
		{
		}
	}
}
