#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models
{
     
    [Serializable]
     
    public partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValidator : Generated.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValidatorGenerated
    {
    }
}
