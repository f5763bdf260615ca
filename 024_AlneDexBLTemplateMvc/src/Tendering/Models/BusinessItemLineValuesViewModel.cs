/*
 * Concrete, serializable view model for business item line values; its only data is the inherited
 * string-to-string dictionary.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public class BusinessItemLineValuesViewModel : BusinessItemLineValuesViewModelGenerated {

        public BusinessItemLineValuesViewModel() : base() {}
    }
}
