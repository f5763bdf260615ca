using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
	/// This class is the base for the EmailContentSearchQueryResultSetModel entity Validator.
	/// It should not be stand-alone instantiated or modified. It implements the base logic for the 
	/// EmailContentSearchQueryResultSetModelValidator type generation by the Code Generator.    
	/// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModel>
    {
        /// <summary>
        /// Validate the nodes and set and return the flag indicating whether they are valid or not.
        /// </summary>
        protected override bool OnValidate(AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModel node)
        {
            // No node rules are generated, so result sets always validate.
            bool result = true;

            #region node validation
            #endregion
            // Always true unless rules are added that set result to false.
            return result;
        }



    }

}
