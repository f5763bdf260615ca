// Stand-in for the product's own hand-written code: the procedure reply edit controller's resources that its generated pieces read
// (no piece of the first commit holds them): how the post-it's buyer company name zone loads (the business card screen's action it
// invokes), whether the amendments step shows (only while the procedure holds amendments the reply has not applied), and the
// reply's save without a success message.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public partial class ProcedureReplyEditController
    {
        public static ContentZoneModeEnum divPostItContainer_ctzBuyerCompanyNameMode = ContentZoneModeEnum.InvokeAction;

        public static bool? stpAmendmentsIsVisibleResource(bool? hasUnappliedAmendments)
        {
            return hasUnappliedAmendments == true;
        }

        // The save its questionnaire lock runs (its LockQuestionnaireInternalAux piece calls it with the page's refresh only):
        // the reply saved with no success message.
        private bool Save(bool refreshPageElements)
        {
            return Save(refreshPageElements, null);
        }
    }
}
