using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
	/// This class is the base for the EmailContentSearchQueryParametersModel entity Validator.
	/// It should not be stand-alone instantiated or modified. It implements the base logic for the 
	/// EmailContentSearchQueryParametersModelValidator type generation by the Code Generator.    
	/// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModel>
    {
        /// <summary>
        /// Validate the nodes and set and return the flag indicating whether they are valid or not.
        /// </summary>
        protected override bool OnValidate(AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModel node)
        {
            // No node rules are generated, so validation always passes for this model.
            bool result = true;

            #region node validation
            #endregion
            // Always true here; any real rule must set result to false to fail validation.
            return result;
        }



    }

}
