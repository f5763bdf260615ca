/*
 * Abstract base for the item line values view model, holding one string-keyed dictionary exposed
 * through a plain property with no validation, copying or change tracking.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public abstract class BusinessItemLineValuesViewModelGenerated : MVCViewModelBase {
        /// <summary>
        /// Starts null and stays null until a caller assigns it, so readers must check for null
        /// before using the dictionary.
        /// </summary>
        private Dictionary<String, String> _dictionaryBusinessItemLineValues;
        public Dictionary<String, String> DictionaryBusinessItemLineValues {
            get {
                return _dictionaryBusinessItemLineValues;
            }
            set {
                _dictionaryBusinessItemLineValues = value;
            }
        }
    }
}
