using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>Custom model validator class. Extends the generated model validator class in the Generated folder.</summary>
    [Serializable]
    public class OperationTypeEditModelValidator : OperationTypeEditModelValidatorGenerated
    {
    }
}
