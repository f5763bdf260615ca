/*
 * Builds the view elements for one message row of an objections list that repeats inside a widget
 * region: a subject detail link, a fallback link for messages without a subject, and a date row
 * with its cell. Each method receives the parent element, the message node with its index and the
 * widget region node with its index. The ids combine both indexes, so repeated elements get
 * distinct ids. The two links show or hide based on whether the subject has a value, and each
 * picks its click target from the message state. The date row builds its cell, and the cell builds
 * its content through InitializeMessageDate4GenElement.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.ReferenceData.MvcClient;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
	{

		/// <summary>
		/// Builds the link that shows the message subject as its text, visible only while the
		/// subject has a value.
		/// </summary>
		public virtual MVCViewLink InitializeMessageObjectionsElementsMessageRowSubjectCellDetailLinkElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The id takes the widget index first and the message index second, so rowIdxWidgets 2
			// and rowIdxObjections 5 give
			// rpteMessageObjectionsElements_2_trMessageRow_5_tdSubjectCell_lnkDetailLink;
			// visibility is a delegate, so it is checked when read rather than fixed here.
			var result = new MVCViewLink() {
				Controller = this,
				Id = string.Format(@"rpteMessageObjectionsElements_{0}_trMessageRow_{1}_tdSubjectCell_lnkDetailLink", rowIdxWidgets, rowIdxObjections),
				CssClass = @"FenlalioBlueButton",
				IsVisible = new DelegateValueWrapper<bool?>(() => objectionsItem.Value.Subject.HasValue),
				ParentElement = parent,
				Text = objectionsItem.Value.Subject,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

			// Only a format wrapper carries separate values; each one becomes a Key/Value pair
			// with an empty key, and a value without content becomes an empty string, so the JSON
			// list keeps one entry per placeholder in order.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatObj = result.Text as StringFormatValueWrapper;
				foreach (var txtValue in stringFormatObj.Values)
				{
					sentenceValues.Add(new { Key = "", Value = txtValue.HasValue ? txtValue.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Approved messages open the ProcedureMessage Edit action and any other state opens
			// ProcedureMessageDisplay Index; the dossier argument is named
			// opportunityDossierUniqueIdentifier in the first branch and opDossierUniqueIdentifier
			// in the second. The cast of the current dossier to OpportunityDossierModel throws
			// InvalidCastException if it holds another type.
			if (objectionsItem.Value.MessageState.Value == MessageStateDataContract.Approved)
			{
				result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessage",
					ActionName = "Edit",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = objectionsItem.Value.Id }
					, new MVCViewArgument() { Name = "opportunityDossierUniqueIdentifier", Value = ((OpportunityDossierModel)Model.CurrentDossier.Value).UniqueIdentifier }
					, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
					, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
					)
				});
			}
			else
			{
				result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessageDisplay",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = objectionsItem.Value.Id }
					, new MVCViewArgument() { Name = "opDossierUniqueIdentifier", Value = ((OpportunityDossierModel)Model.CurrentDossier.Value).UniqueIdentifier }
					, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
					, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
					)
				});
			}

			// Both action keys are passed whichever branch ran, so the configuration lookup sees
			// the edit and display targets alike.
			GetServiceActionConfiguration(new List<string>() { "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index" }, result);

			return result;
		}

		/// <summary>
		/// Builds the fallback link shown in place of the subject link, visible only while the
		/// subject has no value; together with the subject link, exactly one of the two is visible
		/// at any moment.
		/// </summary>
		public virtual MVCViewLink InitializeDetailLinkNoSubject3P3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper instance serves as help text, title and link text, so all three show the
			// same words.
			IValueWrapper<string> helpText = new StringValueWrapper("No subject");
			// The constructor argument is passed through as given; the id follows a different
			// pattern from the subject link, for example lnkDetailLinkNoSubject3P3Gen_2_5 for
			// widget index 2 and message index 5.
			var result = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.lnkDetailLinkNoSubject3P3Gen@@") {
				Controller = this,
				Id = string.Format(@"lnkDetailLinkNoSubject3P3Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections),
				CssClass = @"FenlalioBlueButton",
				IsVisible = new DelegateValueWrapper<bool?>(() => !objectionsItem.Value.Subject.HasValue),
				ParentElement = parent,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

			// Same serialization as the subject link; it only has an effect when the text wrapper
			// is a format wrapper.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatObj = result.Text as StringFormatValueWrapper;
				foreach (var txtValue in stringFormatObj.Values)
				{
					sentenceValues.Add(new { Key = "", Value = txtValue.HasValue ? txtValue.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Click routing matches the subject link exactly, so the two alternatives reach the
			// same target for a given message state.
			if (objectionsItem.Value.MessageState.Value == MessageStateDataContract.Approved)
			{
				result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessage",
					ActionName = "Edit",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = objectionsItem.Value.Id }
					, new MVCViewArgument() { Name = "opportunityDossierUniqueIdentifier", Value = ((OpportunityDossierModel)Model.CurrentDossier.Value).UniqueIdentifier }
					, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
					, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
					)
				});
			}
			else
			{
				result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessageDisplay",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = objectionsItem.Value.Id }
					, new MVCViewArgument() { Name = "opDossierUniqueIdentifier", Value = ((OpportunityDossierModel)Model.CurrentDossier.Value).UniqueIdentifier }
					, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
					, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
					)
				});
			}

			GetServiceActionConfiguration(new List<string>() { "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index" }, result);

			return result;
		}

		/// <summary>
		/// Builds a row with a single cell holding the message date.
		/// </summary>
		public virtual MVCViewTableRow InitializeMessageObjectionsElementsDateRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var result = new MVCViewTableRow() {
				Controller = this,
				Id = string.Format(@"rpteMessageObjectionsElements_{0}_trDateRow_{1}", rowIdxWidgets, rowIdxObjections),
				ParentElement = parent
			};

			// Sets an inline line-height of 10px on the row through its extra attributes.
			result.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"line-height:10px");
			// The cell collection must exist before Add is called, which is why it is assigned
			// here.
			result.Cells = new MVCViewTableCellCollection();
			// The row is passed as the parent, so the cell's ParentElement points back to this
			// row.
			var date3 = InitializeMessageObjectionsElementsDateRowdateCellElement(result, objectionsItem, rowIdxObjections, item, rowIdxWidgets);
			result.Cells.Add(date3);

			return result;
		}

		/// <summary>
		/// Builds the date cell; its id extends the row id with _tddateCell.
		/// </summary>
		public virtual MVCViewTableCell InitializeMessageObjectionsElementsDateRowdateCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var result = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format(@"rpteMessageObjectionsElements_{0}_trDateRow_{1}_tddateCell", rowIdxWidgets, rowIdxObjections),
				ParentElement = parent
			};

			// The child collection is created before the date element is added, and the cell is
			// passed as that element's parent.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var date4 = InitializeMessageDate4GenElement(result, objectionsItem, rowIdxObjections, item, rowIdxWidgets);
			result.ChildElements.Add(date4);

			return result;
		}
	}
}
