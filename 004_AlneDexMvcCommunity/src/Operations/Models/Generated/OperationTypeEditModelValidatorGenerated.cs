/*
 * Base validator for the edit model. OnValidate ignores the node it is given and always returns
 * true. The concrete OperationTypeEditModelValidator, which the model's constructor creates, adds
 * nothing, so this validation never fails.
 */
using System;

using Fenlalio.CommonLibrary.Common.Types;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Administration.Models;

using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
  /// <summary>Model validator class.</summary>
  [Serializable]
  public abstract class OperationTypeEditModelValidatorGenerated : NodeValidator<OperationTypeEditModel>
  {
    protected override bool OnValidate(OperationTypeEditModel node)
    {
        bool isValid = true;

        return isValid;
    }
  }
}
