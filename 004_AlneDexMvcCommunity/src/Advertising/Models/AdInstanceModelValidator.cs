namespace AlneDex.Mvc.Community.Advertising.Models
{
    using System;
    using AlneDex.Mvc.Community.Advertising.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>Validator for the AdInstanceModel node</summary>
    [Serializable]
    public class AdInstanceModelValidator : AdInstanceModelValidatorGenerated
    {
    }
}
