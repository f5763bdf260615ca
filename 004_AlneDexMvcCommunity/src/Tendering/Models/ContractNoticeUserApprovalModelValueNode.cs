using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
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
	public class ContractNoticeUserApprovalModelValueNode : ContractNoticeUserApprovalModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a node with no model as its value.
		/// </summary>
		public ContractNoticeUserApprovalModelValueNode() : base() { }
		/// <summary>
		/// Creates a node that holds the given model.
		/// </summary>
		public ContractNoticeUserApprovalModelValueNode(ContractNoticeUserApprovalModel value):base(value) {}
	}
}
