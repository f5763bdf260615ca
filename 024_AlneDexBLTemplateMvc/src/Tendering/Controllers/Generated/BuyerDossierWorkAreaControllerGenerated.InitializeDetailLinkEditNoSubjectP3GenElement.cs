/*
 * Builds the per-row view elements for a repeater of sent messages that sits inside a repeater of
 * widgets: a link shown when a message has no subject, a date row holding a cell that holds a
 * read-only date-time box, and a separator row holding one cell. Each Initialize method creates
 * its element, sets ParentElement to the passed parent, and calls the next-level Initialize method
 * to fill its children, so the tree is built top-down with one call per container. Every Id is
 * formatted from rowIdxWidgets and rowIdxMessageRepeater, so each repeated instance gets a
 * distinct id. For example, widget row 2 and message row 5 give "dtmbMessageDateGen_2_5". The
 * methods are virtual, so a derived controller can replace a single element without rebuilding the
 * rest.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.ReferenceData.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.CommonLibrary.Documents.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.Translator.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.ReferenceData.Services.Contracts.Regions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using gs = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Buyer.DossierWorkArea Controller implementation
	/// </summary>
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
		
	{
		
		#region Methods
		/// <summary>
		/// Initializes 'lnkDetailLinkEditNoSubjectP3Gen Link'
		/// </summary>
		public virtual MVCViewLink InitializeDetailLinkEditNoSubjectP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
				// One wrapper instance is assigned to HelpText, Title and Text below, so all three
				// show the same fixed label.
				var lnkElementLabel = new StringValueWrapper("No subject");
				// IsVisible is a delegate, so the subject check runs each time visibility is read
				// rather than once here. The link is visible only for rows whose MessageSubject
				// has no value. Alt takes the row's MessageDate node. Widget row 0 and message row
				// 3 give the id "lnkDetailLinkEditNoSubjectP3Gen_0_3".
				var lnkDetailLinkEditNoSubjectP3Gen = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkArea.lnkDetailLinkEditNoSubjectP3Gen@@"){
					Controller = this, 
						Id = string.Format("lnkDetailLinkEditNoSubjectP3Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater), 
						CssClass = "FenlalioBlueButton", 
						IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => !((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageSubject.HasValue), 
						Alt = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageDate, 
						ParentElement = parent, 
						HelpText = lnkElementLabel, 
						Title = lnkElementLabel, 
						Text = lnkElementLabel, 
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
				};
				// This block runs only when Text holds a StringFormatValueWrapper. It copies each
				// format value into the list that is serialized below.
				if ((lnkDetailLinkEditNoSubjectP3Gen.Text is StringFormatValueWrapper)) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper lnkDetailLinkEditNoSubjectP3GenTextStringFormat = (lnkDetailLinkEditNoSubjectP3Gen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in lnkDetailLinkEditNoSubjectP3GenTextStringFormat.Values) {
						// Each entry is an anonymous pair with an empty key. A value that has no
						// content becomes an empty string, so the list keeps one entry per format
						// value.
						sentenceValues.Add(new {
								k = string.Empty, 
								v = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty), 
						});
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// as the element's data-sentencevalues attribute.
					lnkDetailLinkEditNoSubjectP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Processing button click event
				if ((messageRepeaterItem.Value.MessageState.Value.Value == MessageStateDataContract.Draft)) {
					// A draft message redirects to ProcedureMessage.Edit. The trigger passes the
					// message id and the current dossier's unique identifier, with the model's
					// current URL and page name as prevCtxUrl and prevCtxLbl. Model.CurrentDossier
					// must hold a value here, because its Value is cast without a check.
					lnkDetailLinkEditNoSubjectP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
								Controller = this, 
								AreaName = AREA_NAME, 
								ControllerName = "ProcedureMessage", 
								ActionName = "Edit", 
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
										Name = "id", 
										Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageId, 
								}, new MVCViewArgument() {
										Name = "buyerDossierUniqueIdentifier", 
										Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(Model.CurrentDossier.Value)).UniqueIdentifier, 
								}, new MVCViewArgument() {
										Name = "prevCtxUrl", 
										Value = Model.CurrentUrl, 
								}, new MVCViewArgument() {
										Name = "prevCtxLbl", 
										Value = Model.CurrentPageName, 
								}), 
						});
				}
				else {
					// This test is the exact negation of the outer one, so it holds every time the
					// else branch runs. Each non-draft message therefore redirects to
					// ProcedureMessageDisplay.Index with the same four arguments as the draft
					// case.
					if ((messageRepeaterItem.Value.MessageState.Value.Value != MessageStateDataContract.Draft)) {
						lnkDetailLinkEditNoSubjectP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
									Controller = this, 
									AreaName = AREA_NAME, 
									ControllerName = "ProcedureMessageDisplay", 
									ActionName = "Index", 
									Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
											Name = "id", 
											Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageId, 
									}, new MVCViewArgument() {
											Name = "buyerDossierUniqueIdentifier", 
											Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(Model.CurrentDossier.Value)).UniqueIdentifier, 
									}, new MVCViewArgument() {
											Name = "prevCtxUrl", 
											Value = Model.CurrentUrl, 
									}, new MVCViewArgument() {
											Name = "prevCtxLbl", 
											Value = Model.CurrentPageName, 
									}), 
							});
					}
				}
				// Both possible target actions are listed, whichever branch was taken. The call is
				// made after the click trigger is attached, so it receives the fully configured
				// link.
				GetServiceActionConfiguration(new List<string> {
						"ProcedureMessage.Edit", 
						"ProcedureMessageDisplay.Index", 
				}, lnkDetailLinkEditNoSubjectP3Gen);
				return lnkDetailLinkEditNoSubjectP3Gen;
			
		}
		
		/// <summary>
		/// Initializes 'rpteSupplierDocumentTableTableConElements_tableSupplierDocumentTableTable_trDateRow Row'
		/// </summary>
		public virtual MVCViewTableRow InitializeSupplierDocumentTableTableConElementsDateRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
				// The row id embeds both indices. Widget row 1 and message row 4 give
				// "rpteSupplierDocumentTableTableConElements_1_trDateRow_4".
				var trDateRow = new MVCViewTableRow() {
					Controller = this, 
						Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trDateRow_{1}", rowIdxWidgets, rowIdxMessageRepeater), 
						ParentElement = parent, 
				};
				// The inline style goes through AddAttributes, where both the attribute name and
				// its value are wrapped.
				trDateRow.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("line-height:10px");
				// Cells is not set by the initializer above, so it has to be assigned before the
				// date cell can be added.
				trDateRow.Cells = new MVCViewTableCellCollection();
				// The cell receives this row as its parent and the same indices, so its id extends
				// this row's id.
				var tddateCell = InitializeSupplierDocumentTableTableConElementsDateRowdateCellElement(trDateRow, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				trDateRow.Cells.Add(tddateCell);
				return trDateRow;
			
		}
		
		/// <summary>
		/// Initializes 'rpteSupplierDocumentTableTableConElements_tableSupplierDocumentTableTable_trDateRow_tddateCell Cell'
		/// </summary>
		public virtual MVCViewTableCell InitializeSupplierDocumentTableTableConElementsDateRowdateCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
				// The cell id is the row id with "_tddateCell" appended, which keeps it unique per
				// widget and message row.
				var tddateCell = new MVCViewTableCell() {
					Controller = this, 
						Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trDateRow_{1}_tddateCell", rowIdxWidgets, rowIdxMessageRepeater), 
						ParentElement = parent, 
				};
				// The child collection is created here because the initializer above leaves it
				// unset.
				tddateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The date box is the only child of this cell.
				var dtmbMessageDateGen = InitializeMessageDateGenElement(tddateCell, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				tddateCell.ChildElements.Add(dtmbMessageDateGen);
				return tddateCell;
			
		}
		
		/// <summary>
		/// Initializes 'dtmbMessageDateGen DateTime Box'
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMessageDateGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
				// An empty label is shared by HelpText and Title, so the box shows no tooltip
				// text.
				var toolTipElementLabel = new StringValueWrapper("");
				// Id and Name use the same format string. ValueNode reads MessageDate lazily
				// through a delegate, while Value takes the node at construction. IsEnabled false
				// makes the box display-only, and the model's TimeZoneCode is passed for rendering
				// the date.
				var dtmbMessageDateGen = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbMessageDateGen@@"){
					Controller = this, 
						Id = string.Format("dtmbMessageDateGen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater), 
						Name = string.Format("dtmbMessageDateGen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater), 
						ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageDate, 
						CssClass = "NoWrapText", 
						IsEnabled = false, 
						ParentElement = parent, 
						HelpText = toolTipElementLabel, 
						Title = toolTipElementLabel, 
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageDate, 
						TimeZoneCode = Model.TimeZoneCode, 
				};
				// The result of ValidateWorkingHours, evaluated once for this box with the key
				// "messageRepeaterItem_MessageDate", is stored as a fixed boolean wrapper.
				dtmbMessageDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMessageDateGen, "messageRepeaterItem_MessageDate"));
				// The node identifier is attached only when the row has a value, its MessageDate
				// node exists and that node reports itself enabled. In any other case the node is
				// left unchanged.
				if (messageRepeaterItem.HasValue) {
					if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageDate != null)) {
						if (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageDate.IsEnabled) {
							// The identifier wraps the model's MessageDate node and is renamed
							// with a "_txt_" infix. Widget row 0 and message row 2 give
							// "dtmbMessageDateGen_txt_0_2", which differs from the box's own Id
							// and Name.
							var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageDate);
							nodeIdentifier.Name = string.Format("dtmbMessageDateGen_txt_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
							((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageDate.NodeId = nodeIdentifier;
						}
					}
				}
				// The box is returned to the date cell, which adds it as its only child.
				return dtmbMessageDateGen;
			
		}
		
		/// <summary>
		/// Initializes 'rpteSupplierDocumentTableTableConElements_tableSupplierDocumentTableTable_trPendingActivitiesRowSeparator Row Separator'
		/// </summary>
		public virtual MVCViewTableRow InitializeSupplierDocumentTableTableConElementsPendingActivitiesRowSeparatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
				// The fixed 4px height, set through System.Web.UI.WebControls.Unit, gives the gap
				// between message entries.
				var trPendingActivitiesRowSeparator = new MVCViewTableRow() {
					Controller = this, 
						Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trPendingActivitiesRowSeparator_{1}", rowIdxWidgets, rowIdxMessageRepeater), 
						Height = new System.Web.UI.WebControls.Unit("4px"), 
						ParentElement = parent, 
				};
				// Cells is assigned before use, as in the date row.
				trPendingActivitiesRowSeparator.Cells = new MVCViewTableCellCollection();
				// The separator cell takes this row as its parent, and its id is built from this
				// row's id.
				var tdSeparatorCell = InitializeSupplierDocumentTableTableConElementsPendingActivitiesRowSeparatorSeparatorCellElement(trPendingActivitiesRowSeparator, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				trPendingActivitiesRowSeparator.Cells.Add(tdSeparatorCell);
				return trPendingActivitiesRowSeparator;
			
		}
		
		/// <summary>
		/// Initializes 'rpteSupplierDocumentTableTableConElements_tableSupplierDocumentTableTable_trPendingActivitiesRowSeparator_tdSeparatorCell Cell'
		/// </summary>
		public virtual MVCViewTableCell InitializeSupplierDocumentTableTableConElementsPendingActivitiesRowSeparatorSeparatorCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
				// The cell id is the separator row id with "_tdSeparatorCell" appended.
				var tdSeparatorCell = new MVCViewTableCell() {
					Controller = this, 
						Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trPendingActivitiesRowSeparator_{1}_tdSeparatorCell", rowIdxWidgets, rowIdxMessageRepeater), 
						ParentElement = parent, 
				};
				// The child collection is created before the label is added.
				tdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The single child is a label built by its own Initialize method, with this cell
				// as its parent and the same row indices.
				var lblSeparatorCellEmpty = InitializeSupplierDocumentTableTableConElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(tdSeparatorCell, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				tdSeparatorCell.ChildElements.Add(lblSeparatorCellEmpty);
				return tdSeparatorCell;
			
		}
		#endregion
		
	}

}
