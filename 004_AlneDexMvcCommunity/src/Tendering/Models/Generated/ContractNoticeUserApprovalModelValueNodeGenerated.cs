using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Code generated from template
	///  
	/// Generator: ControllerMVCModel_ValueNode_BaseGeneratedClass
	/// Template: 	ClassTemplate.tt
	/// Template Version: 4.0 
	/// Generation date/time: 14/1/2019 11:14:33 
	/// object ModelData
	/// 
	///  
	/// NOTE: USE PARTIAL CLASSES FOR EXTENDING WITH CUSTOM METHODS
	/// </summary> 

	[Serializable]
	public abstract class ContractNoticeUserApprovalModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeUserApprovalModel>
	{

		/// <summary>
		/// The parameterless constructor leaves the value to the base class.
		/// </summary>
		public ContractNoticeUserApprovalModelValueNodeGenerated() : base() { }
		/// <summary>
		/// Wraps an existing model as the value of this node.
		/// </summary>
		public ContractNoticeUserApprovalModelValueNodeGenerated(ContractNoticeUserApprovalModel value):base(value) {}
	}
}
