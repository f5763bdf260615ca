/*
 * Concrete model, value-node wrapper, collection and validator types for the contract notice
 * management iframe, built on abstract bases in the Generated namespace. The model changes one
 * behaviour: its override of the location reference data list. The value-node class only forwards
 * its two constructors. The collection classes and the validator add nothing to their generated
 * bases, so their behaviour comes entirely from those bases.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	// ===============================================
	//  ContractNoticeManagementIFrameModel Model
	// ===============================================

	[Serializable()]
	public class ContractNoticeManagementIFrameModel:ContractNoticeManagementIFrameModelGenerated	{

		/// <summary>
		/// Constructor
		/// </summary>
        public ContractNoticeManagementIFrameModel(Nullable<ContractNoticeManagementIFrameInitActionEnum> initAction, Nullable<ContractNoticeManagementIFramePerspectiveEnum> initPerspective)
            : base(initAction, initPerspective){
		}

		/// <summary>
		/// Used to get location Reference Data Items
		/// </summary>
		/// <returns></returns>
		public override Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList() {
			
			// A new collection node is created on every call, so each caller gets its own wrapper
			// object rather than one held by the model.
			Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode retValue = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			// The base version fills the list from GetAllAsNodeList on the same cache instance.
			// This override uses GetAllCountries instead, so any code that calls
			// GetLocationRefDataList on this model gets that list.
			retValue.Value = LocationRefDataCache.Instance.GetAllCountries();
			// The wrapper is returned as built. The model keeps no reference to it and does not
			// add it as a child node.
			return retValue;
		}
    }



	// ==========================================
	//  ContractNoticeManagementIFrameModelValueNode ValueNode
	// ==========================================	
	
	[Serializable()]
	public class ContractNoticeManagementIFrameModelValueNode:ContractNoticeManagementIFrameModelValueNodeGenerated {

		/// <summary>
		/// Empty wrapper. The generated base constructor alone decides the initial contents.
		/// </summary>
		public ContractNoticeManagementIFrameModelValueNode()
			: base() {}

		/// <summary>
		/// Wraps an existing model instance. It is passed straight to the base constructor, and no
		/// copy is made in this class.
		/// </summary>
		public ContractNoticeManagementIFrameModelValueNode(ContractNoticeManagementIFrameModel value)
			: base(value) {}
        
	}
	
	// =================================================
	//  ContractNoticeManagementIFrameModelValueNodeCollection Collection ValueNode
	// =================================================	

	[Serializable()]
	public class ContractNoticeManagementIFrameModelValueNodeCollectionValueNode:ContractNoticeManagementIFrameModelValueNodeCollectionValueNodeGenerated {
        
	}



	// ===========================================
	//  ContractNoticeManagementIFrameModelCollection Collection
	// ===========================================	

	[Serializable()]
	public class ContractNoticeManagementIFrameModelCollection:ContractNoticeManagementIFrameModelCollectionGenerated {

	}	
}
