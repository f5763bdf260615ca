/*
 * Builds view elements for one envelope row nested inside one opening-phase row of the procedure
 * inbox edit page: the reply link, the notes-and-non-compliances cell, and the first few spans and
 * the image inside that cell. Each Initialize method creates an element, attaches this controller
 * and the given parent, and builds an Id from both row indices so every element is unique per
 * phase and envelope. The cell method calls the child initializers itself, passing the new cell as
 * their parent. Each method that sets text also checks whether the text is a
 * StringFormatValueWrapper and, if so, writes its format values into a data-sentencevalues
 * attribute.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
		/// <summary>
		/// Creates the clickable reply name for one envelope; rowIdxOpeningPhases and
		/// rowIdxEnvelopes identify the outer and inner row, and item is passed along but not read
		/// here.
		/// </summary>
		public virtual MVCViewLink InitializeReplyLinkElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			MVCViewLink link = new MVCViewLink(null);
			link.Controller = this;
			// The phase index comes first in the Id, so phase 2 and envelope 5 give
			// "lnkReplyLink_2_5", which differs from phase 5 and envelope 2.
			link.Id = string.Format("lnkReplyLink_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
			link.CssClass = "Bold FenlalioBlueButton";
			// The delegate is stored rather than run, so visibility is worked out when the wrapper
			// is read; the link shows only when the envelope has both a reply analysis identifier
			// and an assessment state.
			link.IsVisible = new DelegateValueWrapper<bool?>(() => envelopesItem.Value.ReplyAnalysisIdentifier.HasValue && envelopesItem.Value.AssessmentState.HasValue);
			link.ParentElement = parent;
			link.Text = envelopesItem.Value.ProcedureReplyName;
			link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

			// When the text is a format wrapper, each of its values becomes an entry with an empty
			// Name; a value that has none is written as an empty string, so the list keeps one
			// entry per placeholder.
			StringFormatValueWrapper formatWrapper = link.Text as StringFormatValueWrapper;
			if (formatWrapper != null)
			{
				List<object> sentenceValues = new List<object>();
				foreach (IValueWrapper<string> value in formatWrapper.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}

			// Clicking redirects to the Update action of ReplyAnalysisEdit in this area, passing
			// the envelope's reply analysis identifier as docUniqueIdentifier and the current
			// page's URL and name as prevCtxUrl and prevCtxLbl.
			link.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ReplyAnalysisEdit",
				ActionName = "Update",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument { Name = "docUniqueIdentifier", Value = envelopesItem.Value.ReplyAnalysisIdentifier },
					new MVCViewArgument { Name = "prevCtxUrl", Value = base.Model.CurrentUrl },
					new MVCViewArgument { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }
				})
			});

			// The key passed here names the same controller and action as the click trigger above,
			// and the link is passed after its trigger has been added.
			base.GetServiceActionConfiguration(new string[] { "ReplyAnalysisEdit.Update" }, link);
			return link;
		}

		/// <summary>
		/// Builds the last cell of the envelope row and fills it with its children, giving each the
		/// cell as its parent.
		/// </summary>
		public virtual MVCViewTableCell InitializeCellNotesAndNonCompliancesElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			MVCViewTableCell cell = new MVCViewTableCell(null);
			cell.Controller = this;
			cell.Id = string.Format("tdCellNotesAndNonCompliances_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
			cell.CssClass = "LastCell";
			cell.ParentElement = parent;
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The image and the next three spans all use pull-right, so under CSS right floats the
			// first one added sits furthest right; in that order they read as " (", the note
			// count, ")" and then the pencil image.
			cell.ChildElements.Add(InitializeNotesImageElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeCellNotesAndNonCompliancesNotes2Element(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeNotesNumberElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeNotes1GenElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeAddNoteElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeNotesAndCompliancesSeperatorElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeCellNotesAndNonCompliancesNonCompliance2Element(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeNonCompliancesNumberElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeNonCompliance1GenElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeAddNonComplianceElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeHistorySeperatorElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeAddNote1P3GenElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeReceiptSeperatorElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));
			cell.ChildElements.Add(InitializeReceiptElement(cell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases));

			return cell;
		}

		public virtual MVCViewImage InitializeNotesImageElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			MVCViewImage image = new MVCViewImage(null);
			image.Controller = this;
			image.Id = string.Format("imgNotesImage_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
			image.CssClass = "pull-right";
			image.ParentElement = parent;
			// The icon path is relative and uses backslashes; GenerateContentUrl turns it into the
			// URL stored as the image source.
			image.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Icons\\document--pencil.png"));
			return image;
		}

		public virtual MVCViewSpan InitializeCellNotesAndNonCompliancesNotes2Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			MVCViewSpan span = new MVCViewSpan(null);
			span.Controller = this;
			span.Id = string.Format("tdCellNotesAndNonCompliances_{0}_{1}_spnNotes2", rowIdxOpeningPhases, rowIdxEnvelopes);
			span.CssClass = "pull-right GrayFont SmallerText";
			span.ParentElement = parent;
			// The closing parenthesis of the note count; its opening part is the " (" span built
			// by InitializeNotes1GenElement.
			span.Text = new StringValueWrapper(")");

			StringFormatValueWrapper formatWrapper = span.Text as StringFormatValueWrapper;
			if (formatWrapper != null)
			{
				List<object> sentenceValues = new List<object>();
				foreach (IValueWrapper<string> value in formatWrapper.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}

			return span;
		}

		public virtual MVCViewSpan InitializeNotesNumberElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			MVCViewSpan span = new MVCViewSpan(null);
			span.Controller = this;
			span.Id = string.Format("spnNotesNumber_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
			span.CssClass = "pull-right GrayFont SmallerText";
			span.ParentElement = parent;
			// Shows the envelope's note count only when the envelope node and its count both have
			// values, otherwise the text is null; a null text makes the as-cast below null, so no
			// data-sentencevalues attribute is added.
			span.Text = (IValueWrapper<string>)(envelopesItem.HasValue && envelopesItem.Value.NoteCount.HasValue ? envelopesItem.Value.NoteCount : null);

			StringFormatValueWrapper formatWrapper = span.Text as StringFormatValueWrapper;
			if (formatWrapper != null)
			{
				List<object> sentenceValues = new List<object>();
				foreach (IValueWrapper<string> value in formatWrapper.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}

			return span;
		}

		public virtual MVCViewSpan InitializeNotes1GenElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
		{
			// One wrapper instance serves as help text, title and visible text, so all three show
			// the same " (".
			StringValueWrapper text = new StringValueWrapper(" (");

			// Unlike the other elements here, this span is created with a key string instead of
			// null.
			MVCViewSpan span = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnNotes1Gen@@");
			span.Controller = this;
			span.Id = string.Format("spnNotes1Gen_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
			span.CssClass = "pull-right GrayFont SmallerText";
			span.ParentElement = parent;
			span.HelpText = text;
			span.Title = text;
			span.Text = text;

			StringFormatValueWrapper formatWrapper = span.Text as StringFormatValueWrapper;
			if (formatWrapper != null)
			{
				List<object> sentenceValues = new List<object>();
				foreach (IValueWrapper<string> value in formatWrapper.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}

			return span;
		}
	}
}
