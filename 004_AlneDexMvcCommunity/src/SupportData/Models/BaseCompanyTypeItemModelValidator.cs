using System;
using System.Web;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Defines the validation rules for the <see cref="BaseCompanyTypeItemModel"/>.
    /// </summary>
    [Serializable]
    public class BaseCompanyTypeItemModelValidator: BaseCompanyTypeItemModelValidatorGenerated
    { 
    }
}
