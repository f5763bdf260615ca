using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SPGRIntegrationItemEditModel validator class.
    /// </summary>
    [Serializable]
    public class SPGRIntegrationItemEditModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SPGRIntegrationItemEditModelValidatorGenerated
    {
    }
}
