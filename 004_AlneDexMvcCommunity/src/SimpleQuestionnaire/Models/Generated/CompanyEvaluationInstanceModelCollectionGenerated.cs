using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Represents the collection class of the CompanyEvaluationInstanceModel, contains other VMs. Any changes to this file will be overridden the next time it is (re)generated. Do not modify this file directly.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public abstract class CompanyEvaluationInstanceModelCollectionGenerated : NodeBase<CompanyEvaluationInstanceModel>
	{
	}

}
