namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// NodeValidator Validator class for node TimeEventOwnerModelValidator.
	/// This class is used to store the validation logic for node TimeEventOwnerModel.
	/// </summary>
	[Serializable]
	public class TimeEventOwnerModelValidator : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventOwnerModelValidatorGenerated
	{
        /// <summary>
        /// Uses the generated OnValidate, which accepts every owner.
        /// </summary>
        public TimeEventOwnerModelValidator() : base()
        {
        
        }
    }
}
