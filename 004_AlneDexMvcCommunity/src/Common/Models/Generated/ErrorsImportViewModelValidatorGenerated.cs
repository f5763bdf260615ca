using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Utils;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorsImportViewModel.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
    public abstract class ErrorsImportViewModelValidatorGenerated : NodeValidator<ErrorsImportViewModel>
    {
        #region Public Methods

        /// <summary>
        /// OnValidate overriding
        /// </summary>
        protected override bool OnValidate(ErrorsImportViewModel node)
        {
            // The generated validator accepts every model; any checks belong in
            // ErrorsImportViewModelValidator.
            bool retValue = true;
            
            return retValue;
        }
        #endregion
    }
}
