namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// NodeValidator Validator class for node TimeEventModelValidator.
	/// This class is used to store the validation logic for node TimeEventModel.
	/// </summary>
	[Serializable]
	public class TimeEventModelValidator : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventModelValidatorGenerated
	{
        /// <summary>
        /// Uses the generated OnValidate, which accepts every model.
        /// </summary>
        public TimeEventModelValidator() : base()
        {
        
        }
    }
}
