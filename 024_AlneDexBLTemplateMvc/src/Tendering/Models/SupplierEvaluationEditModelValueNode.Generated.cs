using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SupplierEvaluationEditModel value node definition class 
    /// </summary>
    [Serializable]
	public class SupplierEvaluationEditModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SupplierEvaluationEditModelValueNodeGenerated 
	{
		/// <summary>
		/// Default constructor 
		/// </summary>		
		public SupplierEvaluationEditModelValueNode() { }

		/// <summary>
		/// Constructor with the initial value
		/// </summary>
		public SupplierEvaluationEditModelValueNode(SupplierEvaluationEditModel value) : base(value) { }
	}
}
