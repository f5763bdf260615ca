/*
 * Styles the header row creator for team-document flat trees by keeping the base configuration and
 * replacing the row's CSS classes with a no-background variant.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses
{
    [Serializable()]
    public class ProcedureTeamDocumentHeaderCreator : MVCViewFlatTreeHeaderRowCreator<FlatTreeRowModelBase>
    {
        public override void ConfigureRow(MVCViewFlatTreeHeaderRow row)
        {
            base.ConfigureRow(row);
            row.CssClass = "FlatTree FltNoBackground";
        }
    }
}
