using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Utils;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorMessageSearchQueryResultSetModel.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
    public abstract class ErrorMessageSearchQueryResultSetModelValidatorGenerated : NodeValidator<ErrorMessageSearchQueryResultSetModel>
    {
        #region Public Methods

        /// <summary>
        /// OnValidate overriding
        /// </summary>
        protected override bool OnValidate(ErrorMessageSearchQueryResultSetModel node)
        {
            // The generated validator always returns true; any checks belong in the derived
            // validator.
            bool retValue = true;
            
            return retValue;
        }
        #endregion
    }
}
