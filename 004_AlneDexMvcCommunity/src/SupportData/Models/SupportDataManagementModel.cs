using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ModelsMetaModel;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{

	/// <summary>
	/// This model is intended to manage management creation, manipulation and delete.
	/// </summary>
	[Serializable]
	public class SupportDataManagementModel: SupportDataManagementModelGenerated
{
	/// <summary>
	/// Both init values are forwarded to the generated base, which also installs the validator.
	/// </summary>
	public SupportDataManagementModel(Nullable<SupportDataManagementInitActionEnum> initAction,Nullable<SupportDataManagementPerspectiveEnum> initPerspective ): 
		base(initAction,initPerspective)
	{
	}
	
}
	
	/// <summary>
	/// Node to be used when value of the parent model is required.
	/// </summary> 
	[Serializable]
	public class SupportDataManagementModelValueNode: SupportDataManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node through the base default constructor.
		/// </summary>
		public SupportDataManagementModelValueNode() : base() { }
		
		/// <summary>
		/// Wraps the given model; the constructor is passed straight to the base.
		/// </summary>
		public SupportDataManagementModelValueNode(SupportDataManagementModel value): base(value) { }
		
	}
    
	/// <summary>
	/// Colletion of SupportDataManagementModels.
	/// </summary> 
	[Serializable]
	public class SupportDataManagementModelCollection: SupportDataManagementModelCollectionGenerated
	{
	
	}
	
	/// <summary>
	/// This value node collection contains SupportDataManagementModelValueNode items.
	/// </summary>
	[Serializable]
	public class SupportDataManagementModelValueNodeCollectionValueNode: SupportDataManagementModelValueNodeCollectionValueNodeGenerated
	{
	
		/// <summary>
		/// Items are SupportDataManagementModelValueNode instances holding
		/// SupportDataManagementModel values.
		/// </summary>
		public SupportDataManagementModelValueNodeCollectionValueNode()
		{
		}
	}

	/// <summary>
	/// Extend this class rather than the generated one; no checks are added here, so every model is
	/// still accepted.
	/// </summary>
	[Serializable]
	public class SupportDataManagementModelValidator: Generated.SupportDataManagementModelValidatorGenerated
	{
		/// <summary>
		/// No rules are registered on construction.
		/// </summary>
		public SupportDataManagementModelValidator()
		{
		}
	}
}
