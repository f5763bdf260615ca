namespace AlneDex.Mvc.Community.Common.Models
{
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// This is the ErrorMessageModelValidator class. Enter the specfic functionality for validating a ErrorMessageModel in the OnValidate method. 
    /// </summary>
    [Serializable]
    public class ErrorMessageModelValidator : ErrorMessageModelValidatorGenerated
    {
    }
}
