using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SPGRIntegrationItemEditModel value node definition class 
    /// </summary>
    [Serializable]
	public class SPGRIntegrationItemEditModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SPGRIntegrationItemEditModelValueNodeGenerated 
	{
		/// <summary>
		/// Default constructor 
		/// </summary>		
		public SPGRIntegrationItemEditModelValueNode() { }

		/// <summary>
		/// Constructor with the initial value
		/// </summary>
		public SPGRIntegrationItemEditModelValueNode(SPGRIntegrationItemEditModel value) : base(value) { }
	}
}
