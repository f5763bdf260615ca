/*
 * Generated abstract value node over AssignationHistoryItemModel, a serializable
 * MVCEntityModelValueNodeBase whose two constructors only forward to the base, one with no value
 * and one with a given model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
[Serializable]
public abstract class AssignationHistoryItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.AssignationHistoryItemModel>
{
    public AssignationHistoryItemModelValueNodeGenerated()
        : base()
    {
    }

    public AssignationHistoryItemModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.AssignationHistoryItemModel value)
        : base(value)
    {
    }
}
}
