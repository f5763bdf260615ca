using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Models
{    
    /// <summary>
    /// Represents a IValidator that contains validatable instances of the AlertConfigurationModel
    /// </summary>
    [Serializable]
    public partial class AlertConfigurationModelValidator : Generated.AlertConfigurationModelValidatorGenerated
    {
	}
}
