using System;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Generic MainFormEditModelValueNode collection implementation.
    /// Typically valueable only for abstract class support, since many MainFormEditModelValueNode implementations are needed - so a base type is required.
    /// </summary>
    [Serializable]
    public abstract class MainFormEditModelValueNodeCollectionValueNodeGenerated : 
        MVCModelValueNodeCollectionBase<MainFormEditModelValueNode, MainFormEditModel>
    { }
}
