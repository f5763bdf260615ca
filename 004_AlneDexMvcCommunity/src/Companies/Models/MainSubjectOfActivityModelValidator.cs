using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Validator for MainSubjectOfActivityModel .
    /// </summary>
    [Serializable]
    public class MainSubjectOfActivityModelValidator : MainSubjectOfActivityModelValidatorGenerated
    {
    }
}
