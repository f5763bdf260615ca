/*
 * Declares concrete, serializable subclasses for the generated bulk action model, its value node,
 * its collection, its value node collection and its validator. None of them adds state or logic:
 * the model and the value node only pass their constructor arguments to their generated bases, so
 * all behaviour lives there. The generated model constructor creates a
 * CompanyRegistryConfigManagementBulkActionModelValidator itself, so that class must stay concrete
 * and keep a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Both constructor arguments may be null; the generated base stores them as given and only
	/// falls back to Activate for the init action and Default for the perspective when those
	/// properties are read.
	/// </summary>
	[System.Serializable]
	public class CompanyRegistryConfigManagementBulkActionModel:CompanyRegistryConfigManagementBulkActionModelGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CompanyRegistryConfigManagementBulkActionModel(CompanyRegistryConfigManagementBulkActionInitActionEnum? initAction,  			CompanyRegistryConfigManagementBulkActionPerspectiveEnum? initPerspective):base(initAction,initPerspective)
		{
		}
	}
	
	///<summary>
	/// Value node for the CompanyRegistryConfigManagementBulkActionModel model.
	///</summary>
	[System.Serializable]
	public class CompanyRegistryConfigManagementBulkActionModelValueNode:CompanyRegistryConfigManagementBulkActionModelValueNodeGenerated
	{
		public CompanyRegistryConfigManagementBulkActionModelValueNode():base()
		{
			
		}
		/// <summary>
		/// Wraps an existing model instance by handing it straight to the generated base, with no
		/// copying or checks here.
		/// </summary>
		public CompanyRegistryConfigManagementBulkActionModelValueNode(CompanyRegistryConfigManagementBulkActionModel value):base(value)
		{
		}
	}
	
	///<summary>
	/// Collection node for the CompanyRegistryConfigManagementBulkActionModel model.
	/// <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModelValueNode" />
	///</summary>
	[System.Serializable]
	public class CompanyRegistryConfigManagementBulkActionModelCollection:CompanyRegistryConfigManagementBulkActionModelCollectionGenerated
	{
	}
	
	///<summary>
	///ValueNodeCollection for the CompanyRegistryConfigManagementBulkActionModel model.
	///</summary>
	[System.Serializable]
	public class CompanyRegistryConfigManagementBulkActionModelValueNodeCollectionValueNode:CompanyRegistryConfigManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	///<summary>
	///Validator class for model
	///</summary>
	[System.Serializable]
	public class CompanyRegistryConfigManagementBulkActionModelValidator:CompanyRegistryConfigManagementBulkActionModelValidatorGenerated
	{
	}
	
}
