/*
 * Holds the validation hook for MainFormEditModel nodes. OnValidate accepts every node, because
 * nothing changes the result before it is returned.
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
    public abstract class MainFormEditModelValidatorGenerated : NodeValidator<MainFormEditModel>
    {
        protected override bool OnValidate( MainFormEditModel node )
        {
            // Stays true because no check follows it, and the node argument goes unread.
            bool isValid = true;

            return isValid;
        }        
    }
}
