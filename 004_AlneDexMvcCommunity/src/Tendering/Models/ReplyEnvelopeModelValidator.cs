using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public partial class ReplyEnvelopeModelValidator : ReplyEnvelopeModelValidatorGenerated
    {
    }
}
