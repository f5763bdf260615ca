using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Runtime.Serialization;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Represents the value node class of the CompanyEvaluationInstanceModelValueNode, contains other VMs. Any changes to this file will be overridden the next time it is (re)generated. Do not modify this file directly.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public abstract class CompanyEvaluationInstanceModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyEvaluationInstanceModel>
	{


        #region Constructor/Destructor
        /// <summary>
        /// The parameterless constructor lets the value node be created empty and filled later.
        /// </summary>
        public CompanyEvaluationInstanceModelValueNodeGenerated() : base() { }

        /// <summary>
        /// This constructor wraps an existing evaluation model as the node's value.
        /// </summary>
        public CompanyEvaluationInstanceModelValueNodeGenerated(CompanyEvaluationInstanceModel value) : base(value) { }
		#endregion
	}
}
