/*
 * Validator that the EmailContentSearchQueryParametersModel constructor creates and assigns to
 * Validator. Its OnValidate override is inherited from the generated base.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This class is the EmailContentSearchQueryParametersModelValidator entity.
	/// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryParametersModelValidator : Generated.EmailContentSearchQueryParametersModelValidatorGenerated
    {
        #region ctor

        public EmailContentSearchQueryParametersModelValidator() : base() { }
        #endregion
    }

}
