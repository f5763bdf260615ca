/*
 * Builds, on first use, part of the element tree for the invitation configuration edit screen:
 * table rows and cells, hidden notification fieldsets that hold tables, and a per-row span for
 * suppliers without a direct invitation. Each initializer except the span one creates its element
 * only while its backing field is null. It sets controller, id and parent, calls each child's
 * initializer, adds the child field to its Cells or ChildElements, and registers the element under
 * a name through AddViewElementInstance. The field is assigned before the children are built, so a
 * child reading it as ParentElement gets the new parent. A repeated call changes nothing.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Selectors;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> {
		#region Model Element Initializations
		
		/// <summary>
		/// Unlike the cached initializers, builds a fresh span on each call, one per supplier row.
		/// The row index suffixes the id, so row 2 gets spnNoDirectInvitation_2. The span is linked
		/// to the given column element only through ParentElement: it is not added to that
		/// element's children here, nor registered by name.
		/// </summary>
		public virtual MVCViewSpan InitializeNoDirectInvitationElement(MVCViewElement directInvitationColumnColumn, InvitedPartiesModelValueNode item, int rowIdxSelectedSuppliers) {
			// One wrapper instance serves as help text, title and text, so all three show the same
			// string.
			StringValueWrapper helpTextAndTitle = new StringValueWrapper("-");
			MVCViewSpan viewElement = new MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnNoDirectInvitation@");
			viewElement.Controller = this;
			viewElement.Id = string.Format("spnNoDirectInvitation_{0}",  rowIdxSelectedSuppliers);
			// The delegate is evaluated when visibility is read, not now, so it follows the row's
			// current DirectInvitation value and shows the span only while that value is false.
			// Reading .Value on an empty nullable throws, so DirectInvitation must hold a value
			// when the delegate runs.
			viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.DirectInvitation.Value.Value);
			
			viewElement.ParentElement = directInvitationColumnColumn;
			viewElement.HelpText = helpTextAndTitle;
			viewElement.Title = helpTextAndTitle;
			viewElement.Text = helpTextAndTitle;
			// When the text is a format wrapper, its placeholder values go to the page as a JSON
			// attribute. Each value becomes an object with an empty text and the value itself, or
			// an empty string when it has none. For example, two values with the second missing
			// serialize as two entries, the second with an empty value.
			if (viewElement.Text is StringFormatValueWrapper) {			 
				var sentenceValues = new List<object>();   
				var sentence = (viewElement.Text as StringFormatValueWrapper);
				foreach (var item2 in sentence.Values) {  
					sentenceValues.Add(new { text = string.Empty, value = (item2.HasValue ? item2.Value : string.Empty) });
				}
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return viewElement;
		}
		
		/// <summary>
		/// Row with one empty cell under the selected suppliers table. The row field is set in the
		/// object initializer before the cell is built, which gives the cell a non-null parent.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableRowSeparator2Element() {
			if (_tblSelectedSuppliersTableTrRowSeparator2 == null) {
				this._tblSelectedSuppliersTableTrRowSeparator2 = new MVCViewTableRow(null){
					Controller = this,
					Id = "tblSelectedSuppliersTable_trRowSeparator2",
					ParentElement = _tblSelectedSuppliersTable
				};
				_tblSelectedSuppliersTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeSelectedSuppliersTableRowSeparator2Cell1Element();
				// The cell initializer must run before this Add, otherwise a null field would be
				// added to the row's cells.
				_tblSelectedSuppliersTableTrRowSeparator2.Cells.Add(_tblSelectedSuppliersTableTrRowSeparator2TdCell1);
				
				this.AddViewElementInstance("SelectedSuppliersTableRowSeparator2", _tblSelectedSuppliersTableTrRowSeparator2);
			}
		}
		
		/// <summary>
		/// Separator cell with no children. Its parent is read from the row field, so it must be
		/// built through the row initializer. Called earlier, it would cache a null parent, and
		/// later calls would not replace it.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableRowSeparator2Cell1Element() {
			if (_tblSelectedSuppliersTableTrRowSeparator2TdCell1 == null) {
				this._tblSelectedSuppliersTableTrRowSeparator2TdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblSelectedSuppliersTable_trRowSeparator2_tdCell1",
					ParentElement = _tblSelectedSuppliersTableTrRowSeparator2
				};
				
				
				this.AddViewElementInstance("SelectedSuppliersTableRowSeparator2Cell1", _tblSelectedSuppliersTableTrRowSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Separator row placed directly under the invitation form's table, built in the same way
		/// as the suppliers separator row.
		/// </summary>
		public virtual void InitializeRow3SeparatorElement() {
			if (_trRow3Separator == null) {
				this._trRow3Separator = new MVCViewTableRow(null){
					Controller = this,
					Id = "trRow3Separator",
					ParentElement = _frmInvitationConfigurationTblInvitationTable
				};
				_trRow3Separator.Cells = new MVCViewTableCellCollection();
				InitializeRow3SeparatorCell1Element();
				_trRow3Separator.Cells.Add(_trRow3SeparatorTdCell1);
				
				this.AddViewElementInstance("Row3Separator", _trRow3Separator);
			}
		}
		
		public virtual void InitializeRow3SeparatorCell1Element() {
			if (_trRow3SeparatorTdCell1 == null) {
				this._trRow3SeparatorTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "trRow3Separator_tdCell1",
					ParentElement = _trRow3Separator
				};
				
				
				this.AddViewElementInstance("Row3SeparatorCell1", _trRow3SeparatorTdCell1);
			}
		}
		
		/// <summary>
		/// Row whose single cell carries the notification message fieldset.
		/// </summary>
		public virtual void InitializeRow3Element() {
			if (_trRow3 == null) {
				this._trRow3 = new MVCViewTableRow(null){
					Controller = this,
					Id = "trRow3",
					ParentElement = _frmInvitationConfigurationTblInvitationTable
				};
				_trRow3.Cells = new MVCViewTableCellCollection();
				InitializeRow3Cell1Element();
				_trRow3.Cells.Add(_trRow3TdCell1);
				
				this.AddViewElementInstance("Row3", _trRow3);
			}
		}
		
		public virtual void InitializeRow3Cell1Element() {
			if (_trRow3TdCell1 == null) {
				this._trRow3TdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "trRow3_tdCell1",
					ParentElement = _trRow3
				};
				// The children collection exists before the fieldset initializer runs, and the
				// fieldset field is added only after that call has filled it.
				_trRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNotificationMessageP2GenElement();
				_trRow3TdCell1.ChildElements.Add(_fdsNotificationMessageP2Gen);
				this.AddViewElementInstance("Row3Cell1", _trRow3TdCell1);
			}
		}
		
				public virtual void InitializeNotificationMessageP2GenElement() {
					if (_fdsNotificationMessageP2Gen == null) {
						// The same caption wrapper backs help text, title and legend. SentenceCode
						// is set to this fieldset's help text key.
						var helpTextTitleAndLegend = new StringValueWrapper("Notification Message");
						// The visibility delegate always returns false, so wherever IsVisible is
						// evaluated, this fieldset reports itself hidden.
						_fdsNotificationMessageP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.InvitationConfigurationEdit.fdsNotificationMessageP2Gen"){
							Controller = this,
							Id = "fdsNotificationMessageP2Gen",
							IsVisible = new DelegateValueWrapper<bool?>(() => false),
							ParentElement = _trRow3TdCell1,
							HelpText = helpTextTitleAndLegend,
							Title = helpTextTitleAndLegend,
								Legend = helpTextTitleAndLegend
								,SentenceCode = "BusinessLine.Tendering.InvitationConfigurationEdit.fdsNotificationMessageP2Gen.ScreenElementHelpText"
						};
						_fdsNotificationMessageP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeNotificationMessageP2GenNotificationMessageElement();
						_fdsNotificationMessageP2Gen.ChildElements.Add(_fdsNotificationMessageP2GenTblNotificationMessage);
						this.AddViewElementInstance("NotificationMessageP2Gen", _fdsNotificationMessageP2Gen);
					}
				}
				
						/// <summary>
						/// Table with CssClass Form whose rows go into ChildElements in a fixed
						/// order: sender row, separator, edit notification row, second separator,
						/// then message row. Moving a call-and-add pair changes the rows' order in
						/// the collection.
						/// </summary>
						public virtual void InitializeNotificationMessageP2GenNotificationMessageElement() {
							if (_fdsNotificationMessageP2GenTblNotificationMessage == null) {
								this._fdsNotificationMessageP2GenTblNotificationMessage = new MVCViewTable(null){
									Controller = this,
									Id = "fdsNotificationMessageP2Gen_tblNotificationMessage",
									CssClass = "Form",
									ParentElement = _fdsNotificationMessageP2Gen
								};
								_fdsNotificationMessageP2GenTblNotificationMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								// Each initializer runs before its Add because the Add reads the
								// field that the initializer fills.
								InitializeNotificationSenderRowElement();
								_fdsNotificationMessageP2GenTblNotificationMessage.ChildElements.Add(_trNotificationSenderRow);
								InitializeNotificationMessageP2GenNotificationMessageRowSeparatorElement();
								_fdsNotificationMessageP2GenTblNotificationMessage.ChildElements.Add(_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator);
								InitializeEditNotificationRowElement();
								_fdsNotificationMessageP2GenTblNotificationMessage.ChildElements.Add(_trEditNotificationRow);
								InitializeNotificationMessageP2GenNotificationMessageRowSeparator2Element();
								_fdsNotificationMessageP2GenTblNotificationMessage.ChildElements.Add(_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2);
								InitializeNotificationMessageRowElement();
								_fdsNotificationMessageP2GenTblNotificationMessage.ChildElements.Add(_trNotificationMessageRow);
								
								this.AddViewElementInstance("NotificationMessageP2GenNotificationMessage", _fdsNotificationMessageP2GenTblNotificationMessage);
							}
						}
						
						/// <summary>
						/// Sender row with one cell that holds the notification sender fieldset,
						/// parented to the notification table field.
						/// </summary>
						public virtual void InitializeNotificationSenderRowElement() {
							if (_trNotificationSenderRow == null) {
								this._trNotificationSenderRow = new MVCViewTableRow(null){
									Controller = this,
									Id = "trNotificationSenderRow",
									ParentElement = _fdsNotificationMessageP2GenTblNotificationMessage
								};
								_trNotificationSenderRow.Cells = new MVCViewTableCellCollection();
								InitializeNotificationSenderRowNotificationSenderCellElement();
								_trNotificationSenderRow.Cells.Add(_trNotificationSenderRowTdNotificationSenderCell);
								
								this.AddViewElementInstance("NotificationSenderRow", _trNotificationSenderRow);
							}
						}
						
								/// <summary>
								/// Cell whose only child is the sender fieldset. Its parent comes
								/// from the sender row field, which the row initializer sets before
								/// calling this method.
								/// </summary>
								public virtual void InitializeNotificationSenderRowNotificationSenderCellElement() {
									if (_trNotificationSenderRowTdNotificationSenderCell == null) {
										this._trNotificationSenderRowTdNotificationSenderCell = new MVCViewTableCell(null){
											Controller = this,
											Id = "trNotificationSenderRow_tdNotificationSenderCell",
											ParentElement = _trNotificationSenderRow
										};
										_trNotificationSenderRowTdNotificationSenderCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
										InitializeNotificationSenderP2GenElement();
										_trNotificationSenderRowTdNotificationSenderCell.ChildElements.Add(_fdsNotificationSenderP2Gen);
										this.AddViewElementInstance("NotificationSenderRowNotificationSenderCell", _trNotificationSenderRowTdNotificationSenderCell);
									}
								}
								
										/// <summary>
										/// Follows the notification message fieldset pattern: a
										/// shared caption wrapper, a visibility delegate that
										/// always yields false, a help text SentenceCode, and one
										/// child table added after its initializer runs.
										/// </summary>
										public virtual void InitializeNotificationSenderP2GenElement() {
											if (_fdsNotificationSenderP2Gen == null) {
												var helpTextTitleAndLegend = new StringValueWrapper("Notification Sender");
												_fdsNotificationSenderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.InvitationConfigurationEdit.fdsNotificationSenderP2Gen"){
													Controller = this,
													Id = "fdsNotificationSenderP2Gen",
													IsVisible = new DelegateValueWrapper<bool?>(() => false),
													ParentElement = _trNotificationSenderRowTdNotificationSenderCell,
													HelpText = helpTextTitleAndLegend,
													Title = helpTextTitleAndLegend,
													Legend = helpTextTitleAndLegend
													,SentenceCode = "BusinessLine.Tendering.InvitationConfigurationEdit.fdsNotificationSenderP2Gen.ScreenElementHelpText"
												};
												_fdsNotificationSenderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
												InitializeNotificationSenderP2GenNotificationSenderElement();
												_fdsNotificationSenderP2Gen.ChildElements.Add(_fdsNotificationSenderP2GenTblNotificationSender);
												this.AddViewElementInstance("NotificationSenderP2Gen", _fdsNotificationSenderP2Gen);
											}
										}
		#endregion
    }
}
