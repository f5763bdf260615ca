/*
 * Builds the per-row view elements for the bidders grid of the procedure edit page: two feedback
 * images and one placeholder span. Each method receives the parent element, the row's
 * RelatedPPIModelValueNode and the row index. It gives the new element an id ending in that index
 * and decides visibility in a delegate that reads the row node when it is evaluated. Each image
 * also gets a click trigger that opens a ShowInterest action in a modal dialog, passing the row's
 * last attached message. The span instead shows a dash while the row's reply confirmation is
 * unset.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MVCRouting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
  {

    public virtual MVCViewImage InitializeBiddersGridColumnInterestedImageElement(MVCViewElement parent, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
    {
      // One wrapper backed by BusinessLineMessageExpressionValueProvider is shared by HelpText and
      // Title, so both are resolved through the same provider from the key "Feedback message".
      StringValueWrapper stringValueWrapper = new StringValueWrapper("Feedback message", (ExpressionValueProvider) new BusinessLineMessageExpressionValueProvider());
      MVCViewImage mvcViewImage1 = new MVCViewImage(string.Format("{0}.imgBiddersGridColumnInterestedImage", (object) "BusinessLine.Tendering.ProcedureEdit"));
      mvcViewImage1.Controller = (MVCControllerBase) this;
      // The row index keeps ids distinct across grid rows; for example, row 3 gives
      // "imgBiddersGridColumnInterestedImage_3".
      mvcViewImage1.Id = string.Format("imgBiddersGridColumnInterestedImage_{0}", (object) rowIdxBiddersInterestedInvitedGrid);
      // The delegate runs whenever visibility is evaluated, not when the element is built, so it
      // reflects the row node's state at that time.
      mvcViewImage1.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((Func<bool?>) (() =>
      {
        // Both the State node and its nullable enum value are checked before comparing, so a
        // missing node or an unset state falls through to hidden.
        if (item.Value.State != null && item.Value.State.HasValue)
        {
          RelatedPPIStateDataContract? nullable = item.Value.State.Value;
          if (nullable.HasValue)
          {
            // The image shows only for a row whose state equals Interested and whose
            // LastAttachedMessage node and value are both non-null. The result is then the
            // negation of Like(""), so a message matching "" hides the image.
            if (item.Value.State.Value.HasValue && object.Equals((object) item.Value.State.Value, (object) RelatedPPIStateDataContract.Interested) && item.Value.LastAttachedMessage != null && item.Value.LastAttachedMessage.Value != null)
              return new bool?(!item.Value.LastAttachedMessage.Value.Like(""));
          }
        }
        // Every other case, including a null State node, an unset state or a missing message,
        // returns false.
        return new bool?(false);
      }));
      // Alt is a plain StringValueWrapper without the message provider, unlike HelpText and Title.
      mvcViewImage1.Alt = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new StringValueWrapper("Feedback message");
      mvcViewImage1.ParentElement = parent;
      ((MVCViewElement) mvcViewImage1).HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) stringValueWrapper;
      ((MVCViewElement) mvcViewImage1).Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) stringValueWrapper;
      // The image path is resolved through GenerateContentUrl when the element is built.
      mvcViewImage1.Source = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new StringValueWrapper(this.GenerateContentUrl("images/feedback.png"));
      MVCViewImage mvcViewImage2 = mvcViewImage1;
      // A click opens the ShowInterest controller's InterestedMessage action in the Tendering area
      // inside a 550-wide modal dialog. The Esc, modal-close and scroll-bar options are all set to
      // false.
      mvcViewImage2.OnClick.Add((MVCViewElementTrigger) new MVCViewElementOpenPageInModalDialogBoxTrigger()
      {
        // The dialog title is read from the model here, while the element is being built, so a
        // later change to InterestedModalTitle does not reach this trigger.
        ModalDialogId = "InterestedModalId",
        DialogWidth = 550,
        Title = this.Model.InterestedModalTitle.Value,
        ScrollBar = new bool?(false),
        EscClose = new bool?(false),
        ModalClose = new bool?(false),
        ShowTitle = new bool?(true),
        IframeScrollBar = new bool?(false),
        AreaName = "Tendering",
        ControllerName = "ShowInterest",
        ActionName = "InterestedMessage",
        Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>) new MVCViewArgument[1]
        {
          new MVCViewArgument()
          {
            // The row's LastAttachedMessage node itself is passed as the "message" argument, so
            // the dialog receives the text that the visibility check tested.
            Name = "message",
            Value = (IMVCViewArgumentValue) item.Value.LastAttachedMessage
          }
        })
      });
      // The key is built as controller.action, giving "ShowInterest.InterestedMessage", and is
      // passed with the image to GetServiceActionConfiguration.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        string.Format("{0}.{1}", (object) "ShowInterest", (object) "InterestedMessage")
      }, (MVCViewElement) mvcViewImage2);
      return mvcViewImage2;
    }

    /// <summary>
    /// Mirrors the interested image, but tests for NotInterested and opens NotInterestedMessage
    /// under the dialog id "NotInterestedModalId", with the title from NotInterestedModalTitle. The
    /// row index suffixes the id in the same way.
    /// </summary>
    public virtual MVCViewImage InitializeBiddersGridColumnNoInterestedImageElement(MVCViewElement parent, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
    {
      StringValueWrapper stringValueWrapper = new StringValueWrapper("Feedback message", (ExpressionValueProvider) new BusinessLineMessageExpressionValueProvider());
      MVCViewImage mvcViewImage1 = new MVCViewImage(string.Format("{0}.imgBiddersGridColumnNoInterestedImage", (object) "BusinessLine.Tendering.ProcedureEdit"));
      mvcViewImage1.Controller = (MVCControllerBase) this;
      mvcViewImage1.Id = string.Format("imgBiddersGridColumnNoInterestedImage_{0}", (object) rowIdxBiddersInterestedInvitedGrid);
      mvcViewImage1.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((Func<bool?>) (() =>
      {
        if (item.Value.State != null && item.Value.State.HasValue)
        {
          RelatedPPIStateDataContract? nullable = item.Value.State.Value;
          if (nullable.HasValue)
          {
            // The rule matches the interested image except for the state: NotInterested, a
            // non-null message and a value for which Like("") is false.
            if (item.Value.State.Value.HasValue && object.Equals((object) item.Value.State.Value, (object) RelatedPPIStateDataContract.NotInterested) && item.Value.LastAttachedMessage != null && item.Value.LastAttachedMessage.Value != null)
              return new bool?(!item.Value.LastAttachedMessage.Value.Like(""));
          }
        }
        return new bool?(false);
      }));
      mvcViewImage1.Alt = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new StringValueWrapper("Feedback message");
      mvcViewImage1.ParentElement = parent;
      ((MVCViewElement) mvcViewImage1).HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) stringValueWrapper;
      ((MVCViewElement) mvcViewImage1).Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) stringValueWrapper;
      mvcViewImage1.Source = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new StringValueWrapper(this.GenerateContentUrl("images/feedback.png"));
      MVCViewImage mvcViewImage2 = mvcViewImage1;
      mvcViewImage2.OnClick.Add((MVCViewElementTrigger) new MVCViewElementOpenPageInModalDialogBoxTrigger()
      {
        ModalDialogId = "NotInterestedModalId",
        DialogWidth = 550,
        Title = this.Model.NotInterestedModalTitle.Value,
        ScrollBar = new bool?(false),
        EscClose = new bool?(false),
        ModalClose = new bool?(false),
        ShowTitle = new bool?(true),
        IframeScrollBar = new bool?(false),
        AreaName = "Tendering",
        ControllerName = "ShowInterest",
        ActionName = "NotInterestedMessage",
        Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>) new MVCViewArgument[1]
        {
          new MVCViewArgument()
          {
            Name = "message",
            Value = (IMVCViewArgumentValue) item.Value.LastAttachedMessage
          }
        })
      });
      // The key resolves to "ShowInterest.NotInterestedMessage", matching the action opened by the
      // trigger.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        string.Format("{0}.{1}", (object) "ShowInterest", (object) "NotInterestedMessage")
      }, (MVCViewElement) mvcViewImage2);
      return mvcViewImage2;
    }

    /// <summary>
    /// Builds a dash placeholder for the register-to-reply column. It is shown while the row has no
    /// confirmed reply interest.
    /// </summary>
    public virtual MVCViewSpan InitializeBiddersGridColumnRegisterToReplySpan1Element(MVCViewElement biddersGridColumnRegisterToReplyColumn, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
    {
      // This single wrapper holding "-" serves as the span's text, help text and title.
      StringValueWrapper stringValueWrapper = new StringValueWrapper("-");
      MVCViewSpan mvcViewSpan = new MVCViewSpan(string.Format("{0}.spnBiddersGridColumnRegisterToReplySpan1@", (object) "BusinessLine.Tendering.ProcedureEdit"));
      mvcViewSpan.Controller = (MVCControllerBase) this;
      mvcViewSpan.Id = string.Format("spnBiddersGridColumnRegisterToReplySpan1_{0}", (object) rowIdxBiddersInterestedInvitedGrid);
      mvcViewSpan.IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((Func<bool?>) (() =>
      {
        // Any confirmed value, true or false, hides the dash. Only a missing node or an unset
        // value leaves it visible.
        if (item.Value.ConfirmedInterestInReplying != null && item.Value.ConfirmedInterestInReplying.HasValue)
        {
          bool? nullable = item.Value.ConfirmedInterestInReplying.Value;
          if (nullable.HasValue)
            return new bool?(false);
        }
        return new bool?(true);
      }));
      mvcViewSpan.ParentElement = biddersGridColumnRegisterToReplyColumn;
      ((MVCViewElement) mvcViewSpan).HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) stringValueWrapper;
      ((MVCViewElement) mvcViewSpan).Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) stringValueWrapper;
      mvcViewSpan.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) stringValueWrapper;
      MVCViewSpan mvcViewSpan1 = mvcViewSpan;
      // If the span text is a StringFormatValueWrapper, its format values are written to the
      // data-sentencevalues attribute as a JSON list of Language/Translation pairs. Language is
      // always empty, and a value that has none becomes an empty Translation.
      if (mvcViewSpan1.Text is StringFormatValueWrapper)
      {
        List<object> objectList = new List<object>();
        foreach (IValueWrapper<string> obj in ((StringFormatValueWrapper) mvcViewSpan1.Text).Values)
          objectList.Add((object) new
          {
            Language = string.Empty,
            Translation = ((IValueWrapper) obj).HasValue ? obj.Value : string.Empty
          });
        ((MVCViewElement) mvcViewSpan1).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      // The span is returned with its parent set to the column element passed in.
      return mvcViewSpan1;
    }
  }
}
