using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Code generated from template
	///  
	/// Version: v4.0.0 Prototype
	/// Template: CommonModel.cs.ttinclude (v4.0.0.0 Release)
	/// MetaModelVersion: 4.0.0.6 
	/// Generation date/time: 14/1/2019 11:14:33 
	///  
	/// NOTE: USE PARTIAL CLASSES FOR EXTENDING WITH CUSTOM METHODS
	/// </summary> 
	[Serializable]
	public class ContractNoticeUserApprovalModelValueNodeCollectionValueNode : ContractNoticeUserApprovalModelValueNodeCollectionValueNodeGenerated
	{
	}
}
