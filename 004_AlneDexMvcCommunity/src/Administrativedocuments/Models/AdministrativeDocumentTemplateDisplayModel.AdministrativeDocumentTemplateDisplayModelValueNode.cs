using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	/// <summary>
	/// A custom value node for model AdministrativeDocumentTemplateDisplayModel
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateDisplayModelValueNode : AdministrativeDocumentTemplateDisplayModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless constructor kept public so serializers and model binding can create an
		/// empty node; it only forwards to the generated base.
		/// </summary>
		public AdministrativeDocumentTemplateDisplayModelValueNode():base()
		{
		}		
		/// <summary>
		/// Wraps an existing model; all copying or referencing of the value is done by the
		/// generated base constructor.
		/// </summary>
		public AdministrativeDocumentTemplateDisplayModelValueNode(AdministrativeDocumentTemplateDisplayModel value):base(value)
		{
		}
	}

	/// <summary>
	/// A custom collection of model AdministrativeDocumentTemplateDisplayModel
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateDisplayModelCollection : AdministrativeDocumentTemplateDisplayModelCollectionGenerated
	{
		public AdministrativeDocumentTemplateDisplayModelCollection():base()
		{
		}
	}
	
	/// <summary>
	/// A customized collection of the value node collection that is used to convert from/to models
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateDisplayModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateDisplayModelValueNodeCollectionValueNodeGenerated
	{
		public AdministrativeDocumentTemplateDisplayModelValueNodeCollectionValueNode():base()
		{
		}
	}
	
	/// <summary>
	/// Adds no rules of its own; every validation rule comes from the generated base validator.
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateDisplayModelValidator : AdministrativeDocumentTemplateDisplayModelValidatorGenerated
	{
	
	}
}
