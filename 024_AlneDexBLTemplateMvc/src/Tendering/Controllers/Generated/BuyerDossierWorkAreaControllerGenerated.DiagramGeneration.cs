/*
 * Builds part of the element tree for the buyer dossier work area page: one read-only message date
 * cell, a thin separator row, a "New" message button and a tasks row. Each Initialize method
 * creates one element, sets its Controller, Id and ParentElement, calls the initializer for each
 * child with itself as parent, adds the returned child, and returns itself. The row indices flow
 * down unchanged, so a child's Id repeats its parent's indices. rowIdxWidgets always comes first
 * in an Id. Inside the message repeater, rowIdxMessageRepeater comes second. Values from the
 * message row item and from this.Model are read while the tree is built, except where a lambda or
 * delegate defers the read.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.Cache;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Objects;
    using Fenlalio.CommonLibrary.Database;
    using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.Messaging;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controller;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataGrid;
    using Fenlalio.CommonLibrary.MvcLib.DataGrid.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Security.Authentication;
    using Fenlalio.CommonLibrary.Security.Models;
    using Fenlalio.CommonLibrary.Services.Client;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Settings;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Web;
    using System.Security.Cryptography;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using System.Web.UI.WebControls;

    #endregion

    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>

    {
        #region Diagram generation

		/// <summary>
		/// Wraps the message date box in a table cell for one message row; for widget 2 and message
		/// 5 the Id is "rpteMessageConditionalElements_2_trDateRow_5_tddateCell".
		/// </summary>
		public virtual MVCViewTableCell InitializeMessageConditionalElementsDateRowdateCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			// The cell must exist before its child is built, because the child initializer
			// receives it as its parent.
			MVCViewTableCell MVCViewTableCell1 = new MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("rpteMessageConditionalElements_{0}_trDateRow_{1}_tddateCell", rowIdxWidgets, rowIdxMessageRepeater), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};


			// MessageDate1Gen
			MVCViewDateTimeBox MVCViewDateTimeBox2 = InitializeMessageDate1GenElement(MVCViewTableCell1, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
			// The child is added only after its initializer has fully set it up.
			MVCViewTableCell1.ChildElements.Add(MVCViewDateTimeBox2);

			return MVCViewTableCell1;

		}




		/// <summary>
		/// Creates the date box for one message; Id and Name use the same format, so widget 0 and
		/// message 3 both give "dtmbMessageDate1Gen_0_3".
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMessageDate1GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			// A single wrapper is shared by HelpText and Title, so both carry the same empty text.
			StringValueWrapper containerHelpText = new StringValueWrapper("");
			// ValueNode is a lambda that reads MessageDate each time it is called, while Value
			// takes the node once, here; IsEnabled=false makes the box display-only, and the time
			// zone comes from the page model.
			MVCViewDateTimeBox MVCViewDateTimeBox5 = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbMessageDate1Gen@@")//BusinessLine.Tendering.BuyerDossierWorkArea.dtmbMessageDate1Gen@@
			{
				Controller = this, Id = String.Format("dtmbMessageDate1Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater), Name = String.Format("dtmbMessageDate1Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater), ValueNode = () => messageRepeaterItem.Value.MessageDate, CssClass = "NoWrapText", IsEnabled=false, ParentElement = parent, HelpText = containerHelpText, Title = containerHelpText, Value = messageRepeaterItem.Value.MessageDate, TimeZoneCode = this.Model.TimeZoneCode
			};



			// The working-hours flag is computed once, when the element is built, and kept in a
			// fixed wrapper; it is not recomputed later.
			MVCViewDateTimeBox5.ValidateWorkingHours =  new BooleanValueWrapper( this.ValidateWorkingHours(MVCViewDateTimeBox5, "messageRepeaterItem_MessageDate"));
				// The NodeId is set only when the row has a value, its MessageDate node is not
				// null and that node is enabled; the && order means Value is not read when
				// HasValue is false.
				if (messageRepeaterItem.HasValue && !Object.ReferenceEquals(messageRepeaterItem.Value.MessageDate, null) &&  messageRepeaterItem.Value.MessageDate.IsEnabled)
					{
						// The node name inserts "_txt_" and so differs from the box Id, e.g.
						// "dtmbMessageDate1Gen_txt_0_3" for widget 0 and message 3.
						messageRepeaterItem.Value.MessageDate.NodeId = new MVCViewElementNodeIdentifier(messageRepeaterItem.Value.MessageDate)
						{
							Name = String.Format("dtmbMessageDate1Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater)
						};
					}

					return MVCViewDateTimeBox5;

		}




		/// <summary>
		/// Builds a 4px-high spacer row between message rows, with one cell; its Id carries both
		/// indices like the other message-row elements.
		/// </summary>
		public virtual MVCViewTableRow InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			// Unit parses "4px" into a pixel height for the row.
			MVCViewTableRow MVCViewTableRow1 = new MVCViewTableRow(null)
			{
				Controller = this, Id = String.Format("rpteMessageConditionalElements_{0}_trPendingActivitiesRowSeparator_{1}", rowIdxWidgets, rowIdxMessageRepeater), Height = new Unit("4px"), ParentElement = parent, Cells = new MVCViewTableCellCollection()
			};


			// SeparatorCell
			MVCViewTableCell MVCViewTableCell2 = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(MVCViewTableRow1, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
			MVCViewTableRow1.Cells.Add(MVCViewTableCell2);

			return MVCViewTableRow1;

		}




		/// <summary>
		/// The separator cell holds a single literal and nothing else.
		/// </summary>
		public virtual MVCViewTableCell InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			MVCViewTableCell MVCViewTableCell3 = new MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("rpteMessageConditionalElements_{0}_trPendingActivitiesRowSeparator_{1}_tdSeparatorCell", rowIdxWidgets, rowIdxMessageRepeater), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};


			// empty
			MVCViewLiteral MVCViewLiteral4 = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(MVCViewTableCell3, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
			MVCViewTableCell3.ChildElements.Add(MVCViewLiteral4);

			return MVCViewTableCell3;

		}




		/// <summary>
		/// The literal is created with no Text assigned, so the block below runs only if the
		/// constructor's default Text is a StringFormatValueWrapper.
		/// </summary>
		public virtual MVCViewLiteral InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			MVCViewLiteral MVCViewLiteral7 = new MVCViewLiteral(null)
			{
				Controller = this, Id = String.Format("rpteMessageConditionalElements_{0}_trPendingActivitiesRowSeparator_{1}_tdSeparatorCell_litEmpty", rowIdxWidgets, rowIdxMessageRepeater), ParentElement = parent
			};



			// For a format sentence, each placeholder value becomes a pair with an empty key, and
			// a value without content becomes an empty string; values "A" and an empty one give
			// two pairs, with values "A" and "".
			if(MVCViewLiteral7.Text is StringFormatValueWrapper)
			{
				List<Object> items = new List<Object>();
				StringFormatValueWrapper sentenceValue = (MVCViewLiteral7.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> itemVal in sentenceValue.Values)
				{
					items.Add(new { key = string.Empty, value  = (itemVal.HasValue ? itemVal.Value : string.Empty ) });	
				}

				// The pairs are serialized into the data-sentencevalues HTML attribute, in the
				// same order as sentenceValue.Values.
				MVCViewLiteral7.Attributes["data-sentencevalues"]= Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
			}
			return MVCViewLiteral7;

		}




		/// <summary>
		/// Creates the "New" button for one widget row; its Id has only the widget index because it
		/// sits outside the message repeater.
		/// </summary>
		public virtual MVCViewButton InitializeNewGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			// A single "New" wrapper supplies the help text, the title and the button text.
			StringValueWrapper containerHelpText = new StringValueWrapper("New");
			MVCViewButton MVCViewButton8 = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNewGen@")//BusinessLine.Tendering.BuyerDossierWorkArea.btnNewGen@
			{
				Controller = this, Id = String.Format("btnNewGen_{0}", rowIdxWidgets), CssClass = "btn btn-sm btn-secondary", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ShowNewMessageButton.Value), Alt = new StringValueWrapper("New message"), ParentElement = parent, HelpText = containerHelpText, Title = containerHelpText, Text = containerHelpText
			};

			// MVCViewButton9 is the same object as MVCViewButton8, so setting either one changes
			// the button.
			MVCViewButton MVCViewButton9 = MVCViewButton8;
			// Same sentence-value step as for the literal, applied to the button text.
			if(MVCViewButton9.Text is StringFormatValueWrapper)
			{
				List<Object> items = new List<Object>();
				StringFormatValueWrapper sentenceValue = (MVCViewButton9.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> itemVal in sentenceValue.Values)
				{
					items.Add(new { key = string.Empty, value  = (itemVal.HasValue ? itemVal.Value : string.Empty ) });	
				}

				MVCViewButton9.Attributes["data-sentencevalues"]= Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
			}

			// A click opens the Index action of SelectMessageRecipients in an 800×600 modal that
			// Esc does not close. The callback URL targets this controller's SendMessage action
			// under the model key. The arguments pass the dossier PPI, the dossier unique
			// identifier and the model key, all taken from the model when the button is built.
			MVCViewButton9.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "SelectMessageRecipientsModalIndex", DialogHeight = 600, DialogWidth = 800, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SelectMessageRecipients", ActionName = "Index", CallBackUrl=MVCHelper.CreateUrl(this.Model.ModelKey.Value, AreaName, this.ControllerName, "SendMessage", false), Arguments=new MVCViewArgumentCollection(new MVCViewArgument{Name="pPI", Value=this.Model.CurrentDossier.Value.PPI}, new MVCViewArgument{Name="buyerDossierUniqueIdentifier", Value=this.Model.CurrentDossier.Value.UniqueIdentifier}, new MVCViewArgument{Name="buyerDossierWorkareaModelKey", Value=this.Model.ModelKey}) });
			// Applies the service action configuration found under "SelectMessageRecipients.Index"
			// to this button.
			this.GetServiceActionConfiguration(new [] {"SelectMessageRecipients.Index"}, MVCViewButton9);

			return MVCViewButton9;

		}




		/// <summary>
		/// Builds the tasks row for one widget; its one cell is created with the row as parent and
		/// then added to Cells.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetTasksElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			MVCViewTableRow MVCViewTableRow10 = new MVCViewTableRow(null)
			{
				Controller = this, Id = String.Format("trWidgetTasks_{0}", rowIdxWidgets), ParentElement = parent, Cells = new MVCViewTableCellCollection()
			};


			// Cell1
			MVCViewTableCell MVCViewTableCell11 = InitializeWidgetTasksCell1Element(MVCViewTableRow10, item, rowIdxWidgets);
			MVCViewTableRow10.Cells.Add(MVCViewTableCell11);

			return MVCViewTableRow10;

		}




		/// <summary>
		/// Creates the cell that holds the Tasks summary widget; the widget initializer gets this
		/// cell as its parent and the same widget index.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetTasksCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)

		{
			MVCViewTableCell MVCViewTableCell12 = new MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("trWidgetTasks_{0}_tdCell1", rowIdxWidgets), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};


			// Tasks
			MVCViewSummaryWidget MVCViewSummaryWidget13 = InitializeWidgetTasksCell1TasksElement(MVCViewTableCell12, item, rowIdxWidgets);
			MVCViewTableCell12.ChildElements.Add(MVCViewSummaryWidget13);

			return MVCViewTableCell12;

		}




        #endregion

    }
}
