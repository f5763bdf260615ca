/*
 * The concrete validator installed by the MainFormEditModelGenerated constructor. It inherits
 * OnValidate, which accepts every node.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Adds no members and no overrides.
    /// </summary>
    [Serializable]
    public class MainFormEditModelValidator : MainFormEditModelValidatorGenerated
    {
        #region construction

        #endregion construction
    }
}
