#region Using Directives

using System;
using System.Web;

using AlneDex.ProcurementProcedureProfile.Engine.Model;

using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Tools;
using AlneDex.Services.Marketplace.Contracts;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class ProcedureEditModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEditModelValidatorGenerated
    {
    }
}
