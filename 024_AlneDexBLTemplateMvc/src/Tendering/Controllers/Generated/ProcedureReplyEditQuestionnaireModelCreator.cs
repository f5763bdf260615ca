/*
 * Subclasses the questionnaire model creator base class and adds only a constructor, so all
 * behaviour comes from the base.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureReplyEditQuestionnaireModelCreator : ProcedureReplyEditQuestionnaireModelCreatorGenerated
    {
        /// <summary>
        /// The parent edit model is passed unchanged to the base constructor.
        /// </summary>
        public ProcedureReplyEditQuestionnaireModelCreator(ProcedureReplyEditModel parentModel) : base(parentModel)
        {
        }
    }
}
