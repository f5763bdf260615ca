using System;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// The class that defines the model validator
	/// This class is under source control.
    /// </summary>
    [Serializable]
    public class BuyerDossierManagementModelValidator : BuyerDossierManagementModelValidatorGenerated
    {
    }
}
