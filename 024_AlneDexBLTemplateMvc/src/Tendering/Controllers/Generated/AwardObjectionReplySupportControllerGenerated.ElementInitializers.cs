/*
 * Builds the view elements of the award objection reply screen, clears them again, and fills model
 * values that have not been set with fixed defaults. InitializeElements runs the base setup, then
 * the main form setup, then the after-initialization hook. The submit button is created lazily and
 * only once. Its visibility follows the current perspective of the model. Clicking it posts back
 * by Ajax to the SubmitObjectionReply action of this controller. CleanElements sets the cached
 * element fields back to null, so null-checking initializers such as the submit one build fresh
 * elements on their next call.
 */
#region Assemblies

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.CommonBusiness.Mvc.Controllers;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
   {
      #region Element Initializers

      /// <summary>
      /// Builds the button only while _btnSubmitObjectionReply is null, so calling this again
      /// leaves the existing button, its attributes and its click triggers untouched until
      /// CleanElements resets the field.
      /// </summary>
      public virtual void InitializeSubmitObjectionReplyElement()
      {
         if ((_btnSubmitObjectionReply == null))
         {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Confirm" text.
            var contextWrapper_0 = new StringValueWrapper(@"Confirm");

            // IsVisible is a delegate, so the perspective is read each time visibility is
            // evaluated, not once here. The button is visible only while the perspective equals
            // ReplyObjection. ParentElement takes the value the buttons container field holds at
            // this moment, so that container must already be built or the parent is null.
            _btnSubmitObjectionReply = new MVCViewButton(@"BusinessLine.Tendering.AwardObjectionReply.btnSubmitObjectionReply")
              {
                 Controller = this,
                 Id = "btnSubmitObjectionReply",
                 CssClass = "btn btn-main",
                 IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(
                                            Model.CurrentPerspective_AwardObjectionReply,
                                            AwardEditAwardObjectionReplyPerspectiveEnum.ReplyObjection)),
                 ParentElement = _tblObjectionReplyTableTrActionsRowTdCell1DivButtons,
                 HelpText = contextWrapper_0,
                 Title = contextWrapper_0,
                 Text = contextWrapper_0
              };

            // Adding data sentence attributes to button
            if (_btnSubmitObjectionReply.Text is StringFormatValueWrapper)
            {
               // Collects one entry per format argument so the client can see the parts of a
               // composed sentence.
               var jsonSentenceItems = new List<object>();
               var valueWrapper = _btnSubmitObjectionReply.Text as StringFormatValueWrapper;
               // Each value is turned into a pair with an empty Key. A value that is not set
               // becomes an empty string rather than null. For example, arguments "Lot 1" and an
               // unset value give [{Key:"",Value:"Lot 1"},{Key:"",Value:""}].
               foreach (IValueWrapper<string> dataItem in valueWrapper.Values)
               {
                  jsonSentenceItems.Add(
                     new
                        {
                           Key = String.Empty,
                           Value = dataItem.HasValue ? dataItem.Value : String.Empty
                        });
               }
               // The list is serialized for use as an HTML attribute value and stored as
               // data-sentencevalues, replacing any earlier value under that key.
               _btnSubmitObjectionReply.Attributes["data-sentencevalues"] =
                  JsonHelper.SerializeToHtmlAttribute(jsonSentenceItems);
            }
            // The trigger targets this controller's own area and controller names.
            // BypassFormSubmit set to false means the form is submitted with the request.
            // BlockForm set to true keeps the form blocked while the Ajax call runs.
            _btnSubmitObjectionReply.OnClick.Add(
               new MVCViewElementPostBackTrigger()
                  {
                     AreaName = AreaName,
                     ControllerName = ControllerName,
                     BypassFormSubmit = false,
                     ActionName = "SubmitObjectionReply",
                     UseAjax = true,
                     BlockForm = true
                  });
            // Runs last, once the button has its text and click trigger, and passes the single
            // service action key together with the button.
            GetServiceActionConfiguration(
               new[] { "AwardObjectionReplySupport.SubmitObjectionReply" },
               _btnSubmitObjectionReply);
         }
      }

      /// <summary>
      /// The order matters. The base elements are built first, then the main form, and only then
      /// does OnAfterInitializeElements run, so the hook sees the elements already created.
      /// </summary>
      public override void InitializeElements()
      {
         base.InitializeElements();
         InitializeMainFormElement();
         this.OnAfterInitializeElements();
      }

      /// <summary>
      /// Each case leaves contextWrapper unset. The result is null for all three listed
      /// perspectives and for any other value, and key and element are not read.
      /// </summary>
      protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(
         string key,
         MVCViewElement element)
      {
         IValueWrapper<string> contextWrapper = null;
         switch (Model.CurrentPerspective_AwardObjectionReply)
         {
            case AwardEditAwardObjectionReplyPerspectiveEnum.Default:
               break;
            case AwardEditAwardObjectionReplyPerspectiveEnum.ReplyObjection:
               break;
            case AwardEditAwardObjectionReplyPerspectiveEnum.ViewObjection:
               break;
         }
         return contextWrapper;
      }

      /// <summary>
      /// Like the placeholder value method, this returns null whatever the perspective is, and key
      /// is not read.
      /// </summary>
      protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
      {
         IValueWrapper<string> contextWrapper = null;
         switch (Model.CurrentPerspective_AwardObjectionReply)
         {
            case AwardEditAwardObjectionReplyPerspectiveEnum.Default:
               break;
            case AwardEditAwardObjectionReplyPerspectiveEnum.ReplyObjection:
               break;
            case AwardEditAwardObjectionReplyPerspectiveEnum.ViewObjection:
               break;
         }
         return contextWrapper;
      }

      /// <summary>
      /// Returns null for every perspective, and key is not read.
      /// </summary>
      protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
      {
         IValueWrapper<string> contextWrapper = null;
         switch (Model.CurrentPerspective_AwardObjectionReply)
         {
            case AwardEditAwardObjectionReplyPerspectiveEnum.Default:
               break;
            case AwardEditAwardObjectionReplyPerspectiveEnum.ReplyObjection:
               break;
            case AwardEditAwardObjectionReplyPerspectiveEnum.ViewObjection:
               break;
         }
         return contextWrapper;
      }

      /// <summary>
      /// After this call, any initializer that tests its field for null will create a new element.
      /// Code that still holds a reference to an old element keeps that old instance.
      /// </summary>
      protected virtual void CleanElements()
      {
         _frmMainForm = null;
         _tblObjectionReplyTable = null;
         _tblObjectionReplyTableTrDecisionRow = null;
         _tblObjectionReplyTableTrDecisionRowTdCell1 = null;
         _lblDecisionGen = null;
         _tblObjectionReplyTableTrDecisionRowTdCell2 = null;
         _rdbgObjectionDecision = null;
         _tblObjectionReplyTableTrDecisionRowTdCell3 = null;
         _tblObjectionReplyTableTrTargetRow = null;
         _tblObjectionReplyTableTrTargetRowTdCell1 = null;
         _lblRecipientsGen = null;
         _tblObjectionReplyTableTrTargetRowTdCell2 = null;
         _selDecisionTargets = null;
         _tblObjectionReplyTableTrTargetRowTdCell3 = null;
         _spnSpanValidationCellInformation = null;
         _trDocumentsButtonsRow = null;
         _trDocumentsButtonsRowTdCell1 = null;
         _spnAttachmentsGen = null;
         _trDocumentsButtonsRowTdCell2 = null;
         _cmObjectionsDecisionAddDocuments = null;
         _trDocumentsButtonsRowTdCell3 = null;
         _tblObjectionReplyTableTrDocumentsRow = null;
         _tblObjectionReplyTableTrDocumentsRowTdCell = null;
         _tblObjectionReplyTableTrRowActions = null;
         _tblObjectionReplyTableTrRowActionsTdCell2 = null;
         _divObjectionDecisionDocumentsContainer = null;
         _btnUploadObjectionDecisionDocumentsPopup = null;
         _cmObjectionDecisionDocumentsOptions = null;
         _tblObjectionReplyTableTrMessageTextRow = null;
         _tblObjectionReplyTableTrMessageTextRowTdCell1 = null;
         _spnDecisionReasonLabel = null;
         _tblObjectionReplyTableTrMessageTextRowTdCell2 = null;
         _txaDecisionReasons = null;
         _spnSpanDecisionValidationCellInformation = null;
         _tblObjectionReplyTableTrActionsRow = null;
         _tblObjectionReplyTableTrActionsRowTdCell1 = null;
         _tblObjectionReplyTableTrActionsRowTdCell1DivButtons = null;
         _lnkCancel1Gen = null;
         _btnSubmitObjectionReply = null;
      }

      /// <summary>
      /// Each default is written only when HasValue is false, so a value already set is kept. For
      /// example, an unset NumberOfItemsPerPage becomes 50, but one already set to 20 stays 20.
      /// CheckReports, AllowMultipleAwardInstances, IsParticipantsViewSelected,
      /// CheckAwardReportsSequence and AcceptComposedResult default to true. The other flags
      /// default to false.
      /// </summary>
      protected override void SetModelDefaultValues()
      {
         // Each model value object must already exist, because reading HasValue on a null property
         // would throw before any default is applied.
         if (!Model.MandatoryToReplyAllObjections.HasValue)
         {
            Model.MandatoryToReplyAllObjections.Value = false;
         }
         if (!Model.BusinessItemConfigName.HasValue)
         {
            // The default is a configuration name string, assigned only when no name has been set.
            Model.BusinessItemConfigName.Value = @"GeneralPriceListItemProperties";
         }
         if (!Model.IsSendPreliminaryReportActionAvailable.HasValue)
         {
            Model.IsSendPreliminaryReportActionAvailable.Value = false;
         }
         if (!Model.NumberOfItemsPerPage.HasValue)
         {
            // The page size default is 50 items, and it applies only when no size is set.
            Model.NumberOfItemsPerPage.Value = 50;
         }
         if (!Model.IsSelectedAllLots.HasValue)
         {
            Model.IsSelectedAllLots.Value = false;
         }
         if (!Model.SavePriceListBusinessItemLineValues.HasValue)
         {
            Model.SavePriceListBusinessItemLineValues.Value = false;
         }
         if (!Model.SaveBusinessItemLineValues.HasValue)
         {
            Model.SaveBusinessItemLineValues.Value = false;
         }
         if (!Model.CheckReports.HasValue)
         {
            // This is one of the few checks here that defaults to enabled, unlike most flags in
            // this method.
            Model.CheckReports.Value = true;
         }
         if (!Model.AllowMultipleAwardInstances.HasValue)
         {
            Model.AllowMultipleAwardInstances.Value = true;
         }
         if (!Model.CheckRepliesClassificationSection.HasValue)
         {
            Model.CheckRepliesClassificationSection.Value = false;
         }
         if (!Model.DisclaimerAgreement.HasValue)
         {
            Model.DisclaimerAgreement.Value = false;
         }
         if (!Model.ShowDisqualifyButton.HasValue)
         {
            Model.ShowDisqualifyButton.Value = false;
         }
         if (!Model.IsParticipantsViewSelected.HasValue)
         {
            // The participants view starts selected when no value is set.
            Model.IsParticipantsViewSelected.Value = true;
         }
         if (!Model.IsEvaluationAreaVisible.HasValue)
         {
            Model.IsEvaluationAreaVisible.Value = false;
         }
         if (!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue)
         {
            Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
         }
         if (!Model.TaskOwnersValidation.HasValue)
         {
            Model.TaskOwnersValidation.Value = false;
         }
         if (!Model.HasAwardSupplierReports.HasValue)
         {
            Model.HasAwardSupplierReports.Value = false;
         }
         if (!Model.AllowOneContractPerLotOnly.HasValue)
         {
            Model.AllowOneContractPerLotOnly.Value = false;
         }
         if (!Model.CheckAwardReportsSequence.HasValue)
         {
            // The report sequence check defaults to on, matching CheckReports above.
            Model.CheckAwardReportsSequence.Value = true;
         }
         if (!Model.AcceptComposedResult.HasValue)
         {
            Model.AcceptComposedResult.Value = true;
         }
         if (!Model.AllowDefaultTypeOverride.HasValue)
         {
            Model.AllowDefaultTypeOverride.Value = false;
         }
      }

      #endregion
   }
}
