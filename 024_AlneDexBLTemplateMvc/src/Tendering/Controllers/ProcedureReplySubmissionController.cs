/*
 * Drives a modal dialog in which the user accepts a disclaimer before a procedure reply is
 * submitted. The init request carries the reply identifier, and the disclaimer text is
 * HTML-decoded for display. On confirm, posted form values are copied into the model, and the
 * modal closes and calls the opener's callback only when the agreement is true. Cancel closes the
 * modal without that callback.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public class ProcedureReplySubmissionController : ProcedureReplySubmissionControllerGenerated
  {
    protected override void FillInitModelRequestMessage(InitProcedureReplySubmissionModelRequestMessage req)
    {
      req.ProcedureReplyUniqueIdentifier = SubmitProcedureReplyUniqueIdentifier;
    }

    #region View Model Code

    public override void InitializeElements()
    {
      base.InitializeElements();

      // HtmlDecode turns stored entities back into characters, so the literal shows the intended
      // markup rather than escaped text.
      _litDisclaimer1.Text = new StringValueWrapper(System.Web.HttpUtility.HtmlDecode(Model.DisclaimerText.Value));
    }

    protected override ActionResult ConfirmInternal(FormCollection frmData)
    {
      // This must run first so DisclaimerAgreement reflects the posted form rather than its
      // earlier value.
      UpdateValueNodes(frmData);

      // Validation first of mandatory check
      if (Model.DisclaimerAgreement.HasValue && Model.DisclaimerAgreement.Value != null)
      {
        if (Model.DisclaimerAgreement.Value == true)
          return CloseModalAndCallOpenerCallBackAction();
      }
      // Reached when the agreement is absent, null or false; an empty result is returned instead
      // of closing the modal.
      AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureReplySubmissionConfirmTermsValidation.Value);
      return new EmptyResult();
    }

    protected override ActionResult SubmitInternal()
    {
      return base.SubmitInternal();
    }

    protected override ActionResult CancelInternal()
    {
      return CloseModal();
    }

    #endregion

    public override void InitializeContentToolBarDivToolBarBackElement()
    {
      base.InitializeContentToolBarDivToolBarBackElement();

      _frmContentDivToolBarDivTbToolBarBtnBack.CssClass = "LinkBack";
    }
  }
}
