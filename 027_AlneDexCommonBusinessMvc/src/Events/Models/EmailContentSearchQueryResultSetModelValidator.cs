/*
 * Validator that the EmailContentSearchQueryResultSetModel constructor creates and assigns to
 * Validator. Its OnValidate override is inherited from the generated base.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This class is the EmailContentSearchQueryResultSetModelValidator entity.
	/// </summary>
    [System.Serializable]
    public class EmailContentSearchQueryResultSetModelValidator : Generated.EmailContentSearchQueryResultSetModelValidatorGenerated
    {
        #region ctor

        public EmailContentSearchQueryResultSetModelValidator() : base() { }
        #endregion
    }

}
