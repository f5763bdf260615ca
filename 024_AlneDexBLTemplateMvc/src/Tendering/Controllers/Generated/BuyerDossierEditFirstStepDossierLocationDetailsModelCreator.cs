/*
 * Subclass of the generated creator for the dossier location include; it adds no members and hands
 * the parent first-step model to the base constructor, so members overridden here replace the
 * generated LoadModel or the empty InitIncludeModel hook.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.References;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerDossierEditFirstStepDossierLocationDetailsModelCreator : BuyerDossierEditFirstStepDossierLocationDetailsModelCreatorGenerated
    {
        /// <summary>
        /// The base constructor stores parentModel in ParentModel, which every later LoadModel call
        /// reads.
        /// </summary>
        public BuyerDossierEditFirstStepDossierLocationDetailsModelCreator(BuyerDossierEditFirstStepModel parentModel) : base(parentModel)
        {
        }

    }
}
