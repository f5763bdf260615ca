using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
    /// <c>CategorizationEditModelCollectionGenerated</c> is a generated collection class that is intended to be inherited in order to
    /// produce your target class. Feel free to add new methods in order to implement custom features.
    /// </summary>
    [Serializable]
    public abstract class CategorizationEditModelCollectionGenerated : NodeBase<CategorizationEditModel>
    {
    }
}
