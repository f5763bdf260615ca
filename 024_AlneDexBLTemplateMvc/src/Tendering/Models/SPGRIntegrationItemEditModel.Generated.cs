using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SPGRIntegrationItemEditModel model class definition.
    /// </summary>
    [Serializable]
	public class SPGRIntegrationItemEditModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SPGRIntegrationItemEditModelGenerated
    {
        /// <summary>
        /// Constructor for SPGRIntegrationItemEditModel that takes 2 parameters.
        /// </summary>
        public SPGRIntegrationItemEditModel(Nullable<SPGRIntegrationItemEditInitActionEnum> initAction, Nullable<SPGRIntegrationItemEditPerspectiveEnum> initPerspective):base(initAction, initPerspective){ }

    }
}
