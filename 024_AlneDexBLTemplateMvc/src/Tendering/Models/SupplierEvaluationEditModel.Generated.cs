using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SupplierEvaluationEditModel model class definition.
    /// </summary>
    [Serializable]
	public class SupplierEvaluationEditModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SupplierEvaluationEditModelGenerated
    {
        /// <summary>
        /// Constructor for SupplierEvaluationEditModel that takes 2 parameters.
        /// </summary>
        public SupplierEvaluationEditModel(Nullable<SupplierEvaluationEditInitActionEnum> initAction, Nullable<SupplierEvaluationEditPerspectiveEnum> initPerspective):base(initAction, initPerspective){ }

    }
}
