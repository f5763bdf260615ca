/*
 * Builds nothing of its own: it is the concrete creator for the reply assessment edit include,
 * taking every step from its generated base, so custom behaviour such as an InitIncludeModel
 * override goes here.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureAssessmentEditReplyAssessmentEditModelCreator : ProcedureAssessmentEditReplyAssessmentEditModelCreatorGenerated
    {
        /// <summary>
        /// Passes the parent model straight to the base, which keeps it for LoadModel.
        /// </summary>
        public ProcedureAssessmentEditReplyAssessmentEditModelCreator(ProcedureAssessmentEditModel parentModel) : base(parentModel)
        {
        }
    }
}
