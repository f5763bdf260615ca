using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SPGRIntegrationItemEditModelValueNodeCollectionValueNode value node definition class 
    /// </summary>
    [Serializable]
	public class SPGRIntegrationItemEditModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SPGRIntegrationItemEditModelValueNodeCollectionValueNodeGenerated 
	{
		/// <summary>
		/// Default constructor 
		/// </summary>		
		public SPGRIntegrationItemEditModelValueNodeCollectionValueNode() { }
	}
}
