/*
 * Builds the view elements of the detail cell in one message row of the errors-and-omissions list,
 * which is repeated inside each widget row. Each method creates one element, binds it to this
 * controller and the given parent, and gives it an id built from the widget row index and then the
 * message row index. The span shows the message's object reference and sender, and also writes
 * those values to a data-sentencevalues attribute as JSON. The link shows the message subject and,
 * on click, redirects to one of two message actions depending on whether the message is answered.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validators.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		public virtual MVCViewSpan InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellRequestDescriptionElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var spnRequestDescription = new MVCViewSpan();
			spnRequestDescription.Controller = this;
			// The widget index fills {0} and the message index fills {1}, which is the reverse of
			// the parameter order. For example, rowIdxWidgets 2 and rowIdxErrorsAndOmissions 5
			// give
			// "rpteMessageErrorsAndOmissionsElements_2_trMessageRow_5_tdDetailCell_spnRequestDescription".
			spnRequestDescription.Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell_spnRequestDescription", rowIdxWidgets, rowIdxErrorsAndOmissions);
			spnRequestDescription.ParentElement = parent;
			// The text is a format wrapper, so the values fill the "{0} ({1})" pattern. An object
			// reference X and a sender Y display as "X (Y)".
			spnRequestDescription.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
			{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} ({1})"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { errorsAndOmissionsItem.Value.ObjectReference, errorsAndOmissionsItem.Value.From })
			};

			// The attribute is only written when Text is a StringFormatValueWrapper. If Text is
			// any other wrapper type, the span gets no data-sentencevalues attribute.
			var spnRequestDescriptionSentence = spnRequestDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			if (spnRequestDescriptionSentence != null)
			{
				var attributeSpnRequestDescriptionSentenceArgs = new List<object>();
					// The arguments are added in the same order as the format placeholders: object
					// reference first, then sender. A value that is absent is sent as an empty
					// string, and Type is always left empty.
					attributeSpnRequestDescriptionSentenceArgs.Add(new { Type = string.Empty, Value = errorsAndOmissionsItem.Value.ObjectReference.HasValue ? errorsAndOmissionsItem.Value.ObjectReference.Value.ToString() : string.Empty });
					attributeSpnRequestDescriptionSentenceArgs.Add(new { Type = string.Empty, Value = errorsAndOmissionsItem.Value.From.HasValue ? errorsAndOmissionsItem.Value.From.Value.ToString() : string.Empty });
				
				// The attribute holds the raw sentence arguments as JSON, separately from the
				// formatted text rendered in the span.
				spnRequestDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeSpnRequestDescriptionSentenceArgs);
			}
			return spnRequestDescription;
		}
		
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellBreakLineElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var brkBreakLine = new MVCViewBreakline();
			brkBreakLine.Controller = this;
			// The id follows the same widget-then-message index pattern as the other detail-cell
			// elements, so ids stay unique across both repeaters.
			brkBreakLine.Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell_brkBreakLine", rowIdxWidgets, rowIdxErrorsAndOmissions);
			brkBreakLine.ParentElement = parent;
			return brkBreakLine;
		}
		
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellDetailLinkSubjectElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var lnkDetailLinkSubject = new MVCViewLink();
			lnkDetailLinkSubject.Controller = this;
			lnkDetailLinkSubject.Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell_lnkDetailLinkSubject", rowIdxWidgets, rowIdxErrorsAndOmissions);
			lnkDetailLinkSubject.CssClass = "FenlalioBlueButton";
			// The delegate is evaluated whenever visibility is read, not when the link is built.
			// The link is hidden while the message has no subject.
			lnkDetailLinkSubject.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
			{
				return errorsAndOmissionsItem.Value.Subject.HasValue;
			}
			);
			lnkDetailLinkSubject.ParentElement = parent;
			// The subject wrapper is used directly as the link text, with no formatting applied.
			lnkDetailLinkSubject.Text = errorsAndOmissionsItem.Value.Subject;
			lnkDetailLinkSubject.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate()
			{
				return false;
			}
			);
			
			// Sentence values are serialized only when the subject is a format wrapper. A plain
			// value leaves the link without the data-sentencevalues attribute.
			var lnkDetailLinkSubjectSentence = lnkDetailLinkSubject.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			if (lnkDetailLinkSubjectSentence != null)
			{
				var attributeLnkDetailLinkSubjectSentenceArgs = new List<object>();
				foreach(var lnkDetailLinkSubjectSentenceItem in lnkDetailLinkSubjectSentence.Values)
				{
					// Each format value is written in its original order. A value that is absent
					// becomes an empty string.
					attributeLnkDetailLinkSubjectSentenceArgs.Add(new { Type = string.Empty, Value = lnkDetailLinkSubjectSentenceItem.HasValue ? lnkDetailLinkSubjectSentenceItem.Value : string.Empty });
				}
				
				lnkDetailLinkSubject.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeLnkDetailLinkSubjectSentenceArgs);
			}
			// This condition and the next one are complementary, so exactly one click trigger is
			// added. An unanswered message redirects to ProcedureMessageDisplay.Index, and an
			// answered one redirects to ProcedureMessage.Edit.
			if (!(errorsAndOmissionsItem.Value.MessageState.Value == MessageStateDataContract.Answered))
			{
				// The redirect passes the message id and the current dossier's unique identifier.
				// It also passes the current URL and page name as prevCtxUrl and prevCtxLbl.
				lnkDetailLinkSubject.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ProcedureMessageDisplay",
				ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument { Name = "id", Value = errorsAndOmissionsItem.Value.Id }, new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }})
				});
			}
			if (errorsAndOmissionsItem.Value.MessageState.Value == MessageStateDataContract.Answered)
			{
				lnkDetailLinkSubject.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ProcedureMessage",
				ActionName = "Edit",
					Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument { Name = "id", Value = errorsAndOmissionsItem.Value.Id }, new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }})
				});
			}
			
			// Both action names are passed whichever trigger was added, so the link gets the
			// configuration for either target.
			GetServiceActionConfiguration(new List<string>{"ProcedureMessageDisplay.Index", "ProcedureMessage.Edit"}, lnkDetailLinkSubject);
			return lnkDetailLinkSubject;
		}
	}
}
