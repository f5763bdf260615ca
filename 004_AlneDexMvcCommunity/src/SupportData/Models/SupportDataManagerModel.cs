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
	public class SupportDataManagerModel: SupportDataManagerModelGenerated
{	
}
	
	/// <summary>
	/// Node to be used when value of the parent model is required.
	/// </summary> 
	[Serializable]
	public class SupportDataManagerModelValueNode: SupportDataManagerModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node through the base default constructor.
		/// </summary>
		public SupportDataManagerModelValueNode() : base() { }
		
		/// <summary>
		/// Wraps the given entity model by passing it to the base.
		/// </summary>
		public SupportDataManagerModelValueNode(SupportDataManagerModel value): base(value) { }
		
	}
    
	/// <summary>
	/// Colletion of SupportDataManagerModels.
	/// </summary> 
	[Serializable]
	public class SupportDataManagerModelCollection: SupportDataManagerModelCollectionGenerated
	{
	
	}
	
	/// <summary>
	/// This value node collection contains SupportDataManagerModelValueNode items.
	/// </summary>
	[Serializable]
	public class SupportDataManagerModelValueNodeCollectionValueNode: SupportDataManagerModelValueNodeCollectionValueNodeGenerated
	{
	
		/// <summary>
		/// Items are SupportDataManagerModelValueNode instances holding SupportDataManagerModel
		/// values.
		/// </summary>
		public SupportDataManagerModelValueNodeCollectionValueNode()
		{
		}
	}

	/// <summary>
	/// Extend this class rather than the generated one; no checks are added here, so every model
	/// passes.
	/// </summary>
	[Serializable]
	public class SupportDataManagerModelValidator: Generated.SupportDataManagerModelValidatorGenerated
	{
		/// <summary>
		/// No rules are registered on construction.
		/// </summary>
		public SupportDataManagerModelValidator()
		{
		}
	}
}
