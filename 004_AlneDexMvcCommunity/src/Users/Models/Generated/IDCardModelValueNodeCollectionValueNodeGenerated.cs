/*
 * Abstract base for a collection of IDCardModelValueNode items over IDCardModel, inheriting
 * everything from MVCEntityModelValueNodeCollectionBase.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class IDCardModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<IDCardModelValueNode, IDCardModel>
    {
    }
}
