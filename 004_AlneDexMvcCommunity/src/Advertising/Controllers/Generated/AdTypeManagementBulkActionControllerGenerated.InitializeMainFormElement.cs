/*
 * Builds the server-side element tree for the main form of the ad type bulk action page, one level
 * per method: form, table, rows, cells, a toolbar, then its buttons. Each initializer creates its
 * element only while its backing field is null, sets ParentElement from the parent's field, then
 * runs its children's initializers and adds their fields to its own collections. Parents must be
 * assigned before their child initializers run, or the children get a null ParentElement. The
 * finished form is put into ViewData, and the Activate and Deactivate buttons post the result
 * grid's selection by ajax.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager.Models;

using Fenlalio.CommonLibrary.DocumentsManager.Providers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using Fenlalio.ReferenceData.Mvc.Controllers;



using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Enums;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
	public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel> {
		
		public virtual void InitializeMainFormElement() {
			// The null check makes repeated calls do nothing, so children are never added twice
			// and ViewData is written only once.
			if (this._frmMainForm == null) {
				this._frmMainForm = new MVCViewForm {
					Controller = this,
					Id = "frmMainForm",
				};
				// The collection is created before the child initializer runs, and the table is
				// added only after it has been built; the table already reads _frmMainForm as its
				// parent.
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// call initializer for child MainTableElement
				this.InitializeMainTableElement();
				// add to child MainTableElement collection
				this._frmMainForm.ChildElements.Add(this._tblMainTable);
				
				// The view finds the form under the same key as its Id; later calls leave this
				// entry untouched.
				this.ViewData["frmMainForm"] = this._frmMainForm;
				 
				
				// Pressing Enter in the form is tied to the search button, whose id is passed
				// through base.GetId instead of being used as written.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnSearchButton")));
			}
		}
		
		
		/// <summary>
		/// Called on its own before InitializeMainFormElement, this would store a null
		/// ParentElement, and the table would not be rebuilt later because its field is no longer
		/// null.
		/// </summary>
		public virtual void InitializeMainTableElement() {
			if (this._tblMainTable == null) {
				this._tblMainTable = new MVCViewTable {
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
				};
				// Rows are added in the order top, middle, bottom, and the collection keeps that
				// order.
				this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// call initializer for child MainTableRowTopElement
				this.InitializeMainTableRowTopElement();
				// add to child MainTableRowTopElement collection
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				// call initializer for child MainTableRowMiddleElement
				this.InitializeMainTableRowMiddleElement();
				// add to child MainTableRowMiddleElement collection
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				// call initializer for child MainTableRowBottomElement
				this.InitializeMainTableRowBottomElement();
				// add to child MainTableRowBottomElement collection
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}
		
		
		public virtual void InitializeMainTableRowTopElement() {
			if (this._tblMainTableTrRowTop == null) {
				this._tblMainTableTrRowTop = new MVCViewTableRow {
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = this._tblMainTable,
				};
				// Rows keep their cells in a Cells collection, not in ChildElements like the other
				// containers.
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				
				// call initializer for child MainTableRowTopCell1Element
				this.InitializeMainTableRowTopCell1Element();
				// add to child MainTableRowTopCell1Element collection
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}
		
		
		public virtual void InitializeMainTableRowTopCell1Element() {
			if (this._tblMainTableTrRowTopTdCell1 == null) {
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = this._tblMainTableTrRowTop,
				};
				// The cell holds only the perspective toolbar.
				this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// call initializer for child MainTableRowTopCell1PerpectiveFoldersElement
				this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				// add to child MainTableRowTopCell1PerpectiveFoldersElement collection
				this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
			
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem runs whenever the
				// toolbar asks for it, not here. Back is the default. TranslatedTextFunction
				// ignores the folder name and wraps the label unchanged.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = this._tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => this.GetPerpectiveFoldersSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};
				// The left side of the toolbar holds only the back link.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				
				// call initializer for child MainTableRowTopCell1PerpectiveFoldersBackElement
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				// add to child MainTableRowTopCell1PerpectiveFoldersBackElement collection
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				

				// The script hides the back link when browser history has a single entry. Its
				// selector repeats the link's full id by hand, so renaming the toolbar or the link
				// Id means changing this string too.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new  MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });						
				// Right side buttons are added in the order activate, deactivate, delete, close
				// pop-up, and the collection keeps that order.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				
				// call initializer for child MainTableRowTopCell1PerpectiveFoldersTopActivateElement
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				// add to child MainTableRowTopCell1PerpectiveFoldersTopActivateElement collection
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				// call initializer for child MainTableRowTopCell1PerpectiveFoldersTopDeactivateElement
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				// add to child MainTableRowTopCell1PerpectiveFoldersTopDeactivateElement collection
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				// call initializer for child MainTableRowTopCell1PerpectiveFoldersTopDeleteElement
				this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				// add to child MainTableRowTopCell1PerpectiveFoldersTopDeleteElement collection
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				// call initializer for child MainTableRowTopCell1PerpectiveFoldersClosePopUpElement
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				// add to child MainTableRowTopCell1PerpectiveFoldersClosePopUpElement collection
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				
				// The hook runs only after both sides are filled, so an override sees every
				// toolbar child.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement() {
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null) {
				// One wrapper instance serves as help text, title and button text, so all three
				// show the same string.
				StringValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText = new StringValueWrapper("Activate");
				
				
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate") {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Activate)),
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
					Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
					Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
					
				};
				
				// Only when Text is a StringFormatValueWrapper are its values written to
				// data-sentencevalues. Each value becomes a pair with an empty key, and a value
				// without HasValue becomes an empty string. For example, values "3" and an unset
				// one give [{key:"",value:"3"},{key:"",value:""}].
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper) {
					List<object> jsonObj = new List<object>();
					StringFormatValueWrapper attr = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in attr.Values) {
							jsonObj.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
				}
				// A click posts to ActivateAdTypes by ajax and blocks the form while the call
				// runs. Unlike IsVisible, the perspective and initAction arguments are turned into
				// strings now, when the element is built. A model change after initialization is
				// not sent.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger() {
						
							AreaName = AREA_NAME,	
							
						ControllerName = "AdTypeManagementBulkAction",
						
						ActionName = "ActivateAdTypes",
						
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] {
							new MVCViewArgument() {
								// This argument sends the result grid's selection, with several
								// rows allowed, to the action. The grid id goes through base.GetId
								// in the same way as the search button id.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
								Value = new MVCViewSelectionArgumentValue() {GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true},
							},
							
							new MVCViewArgument() {
								Name = "perspective",
								Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
							},
							
							new MVCViewArgument() {
								Name = "initAction",
								Value = new StringValueWrapper(this.Model.InitAction.ToString()),
							}
							
						}),
				});
				// The button is passed to the base class together with the service action key of
				// the action it calls.
				base.GetServiceActionConfiguration(new List<String> {"AdTypeManagementBulkAction.ActivateAdTypes"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			}
		}
		

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement() {
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null) {
				// Mirrors the activate button; only the text, Id, visibility perspective and
				// target action differ.
				StringValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText = new StringValueWrapper("Deactivate");
				
				
				// The constructor key and the Id follow the same naming pattern as the activate
				// button, with the button's own suffix.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate") {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)object.Equals(this.Model.CurrentPerspective, AdTypeManagementBulkActionPerspectiveEnum.Deactivate)),
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText,
					Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText,
					Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText,
					
				};
				
				// This is the same conversion as for the activate button: each format value
				// becomes a pair with an empty key, and unset values become empty strings.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper) {
					List<object> jsonObj = new List<object>();
					StringFormatValueWrapper attr = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in attr.Values) {
							jsonObj.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObj);
				}
				// A click posts by ajax to DeactivateAdTypes. The arguments are the same three as
				// for activate, and perspective and initAction are again fixed when the element is
				// built.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger() {
						
							AreaName = AREA_NAME,	
							
						ControllerName = "AdTypeManagementBulkAction",
						
						ActionName = "DeactivateAdTypes",
						
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] {
							new MVCViewArgument() {
								// The argument name and grid id must match the activate button's,
								// so that both actions read the selection the same way.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
								Value = new MVCViewSelectionArgumentValue() {GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true},
							},
							
							new MVCViewArgument() {
								Name = "perspective",
								Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
							},
							
							new MVCViewArgument() {
								Name = "initAction",
								Value = new StringValueWrapper(this.Model.InitAction.ToString()),
							}
							
						}),
				});
				// This registers the button under the DeactivateAdTypes service action key, just
				// as the activate button is registered under its own.
				base.GetServiceActionConfiguration(new List<String> {"AdTypeManagementBulkAction.DeactivateAdTypes"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
			}
		}
	}
}
