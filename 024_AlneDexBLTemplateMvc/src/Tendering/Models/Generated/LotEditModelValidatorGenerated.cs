/*
 * Holds the validation hook for LotEditModel nodes. OnValidate currently accepts every node
 * without inspecting it, so validation of a LotEditModel never fails here.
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

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class LotEditModelValidatorGenerated : NodeValidator<LotEditModel>
    {
        protected override bool OnValidate( LotEditModel node )
        {
            // Starts valid and nothing clears it, so the node argument is never read and true is
            // returned.
            bool isValid = true;

            return isValid;
        }        
    }
}
