using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SPGRIntegrationItemEditModel collection class definition.
    /// </summary>
    [Serializable]
	public class SPGRIntegrationItemEditModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SPGRIntegrationItemEditModelCollectionGenerated
    {
		/// <summary>
        /// Default constructor
        /// </summary>
        public SPGRIntegrationItemEditModelCollection() { }
    }
}
