using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SupplierEvaluationEditModelValueNodeCollectionValueNode value node definition class 
    /// </summary>
    [Serializable]
	public class SupplierEvaluationEditModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SupplierEvaluationEditModelValueNodeCollectionValueNodeGenerated 
	{
		/// <summary>
		/// Default constructor 
		/// </summary>		
		public SupplierEvaluationEditModelValueNodeCollectionValueNode() { }
	}
}
