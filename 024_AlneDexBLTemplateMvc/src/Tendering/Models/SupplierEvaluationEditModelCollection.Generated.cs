using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SupplierEvaluationEditModel collection class definition.
    /// </summary>
    [Serializable]
	public class SupplierEvaluationEditModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SupplierEvaluationEditModelCollectionGenerated
    {
		/// <summary>
        /// Default constructor
        /// </summary>
        public SupplierEvaluationEditModelCollection() { }
    }
}
