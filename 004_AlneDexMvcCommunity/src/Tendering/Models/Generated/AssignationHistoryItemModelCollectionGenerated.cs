/*
 * Generated abstract base for the assignation history item collection: a serializable NodeBase
 * specialised to AssignationHistoryItemModel, declaring no members, so
 * AssignationHistoryItemModelCollection gets its node behaviour only from NodeBase.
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
public abstract class AssignationHistoryItemModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tendering.Models.AssignationHistoryItemModel>
{
}
}
