/*
 * Generated abstract validator for assignation history items whose OnValidate returns true without
 * examining the node, so every model passes at this level; any real checks can only come from an
 * override in a subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using System.Threading;using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
[Serializable]
public abstract class AssignationHistoryItemModelValidatorGenerated : NodeValidator<AssignationHistoryItemModel>
{
    protected override bool OnValidate(AssignationHistoryItemModel node)
    {
        bool isValid = true;
        return isValid;
    }
}
}
