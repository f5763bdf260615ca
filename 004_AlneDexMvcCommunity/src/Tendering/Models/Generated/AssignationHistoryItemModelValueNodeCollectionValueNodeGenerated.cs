/*
 * Generated abstract base that fixes MVCEntityModelValueNodeCollectionBase to
 * AssignationHistoryItemModelValueNode items carrying AssignationHistoryItemModel values; it is
 * serializable and declares no members, so the concrete collection value node gets everything from
 * that base.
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
public abstract class AssignationHistoryItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.AssignationHistoryItemModelValueNode, AlneDex.Mvc.Community.Tendering.Models.AssignationHistoryItemModel>
{
}
}
