/*
 * The concrete LotEditModel validator, created in the LotEditModelGenerated constructor. It adds
 * nothing, so it accepts every node.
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
    /// Extends the generated base and inherits its OnValidate unchanged.
    /// </summary>
    [Serializable]
    public class LotEditModelValidator : LotEditModelValidatorGenerated
    {
        #region construction

        #endregion construction
    }
}
