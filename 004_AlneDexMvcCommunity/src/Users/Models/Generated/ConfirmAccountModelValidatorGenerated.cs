using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Template;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// ConfirmAccountModel validator
    /// </summary>
    [Serializable()]
    public abstract class ConfirmAccountModelValidatorGenerated
        : NodeValidator<ConfirmAccountModel>
    {


        /// <summary>
        /// ConfirmAccountModel model validator
        /// </summary>
        /// <param name="node">Node to be validated</param>
        /// <returns>True if the model is valid</returns>
        protected override bool OnValidate(ConfirmAccountModel node)
        {

            // No field rules exist for this model, so validation always succeeds.
            Boolean result = true;







            return result;
        }


    }
}
