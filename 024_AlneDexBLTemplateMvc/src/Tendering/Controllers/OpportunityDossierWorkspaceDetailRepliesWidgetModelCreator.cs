/*
 * Extends the generated replies widget creator and only passes the parent model to the base
 * constructor. Because LoadModel and InitIncludeModel are virtual, overrides added in this class
 * change how the widget is built.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class OpportunityDossierWorkspaceDetailRepliesWidgetModelCreator : OpportunityDossierWorkspaceDetailRepliesWidgetModelCreatorGenerated
    {
		#region Contructors / Finalizer

        public OpportunityDossierWorkspaceDetailRepliesWidgetModelCreator(global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel parentModel)
            : base (parentModel)
		{
        }

        #endregion
    }
}
