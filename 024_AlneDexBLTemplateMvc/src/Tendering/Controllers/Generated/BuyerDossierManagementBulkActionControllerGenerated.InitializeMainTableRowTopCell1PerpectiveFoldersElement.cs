/*
 * Builds the top toolbar and the middle row of the bulk-action view for buyer dossiers, creating
 * each element only on its first call. Every Initialize method returns early when its backing
 * field is already set, so repeated calls reuse the same instances. A parent method calls the
 * initializer for a child before adding that child's field to its own collection. The toolbar
 * holds a Cancel link on the left, and a delete button and a close button on the right. The middle
 * row holds one cell, which holds the form.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        #region Root table

		/// <summary>
		/// Callback that initializes the perpectiveFolders element.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{        
			// The null guard makes the method idempotent: a second call keeps the existing toolbar
			// and its children and does not run OnPageToolBarInitialize again.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{ 
				// The text function ignores the folder name and wraps the label unchanged.
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem is evaluated when
				// the value is read; Back is the default selection.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this
					, Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders"
					, ParentElement = this._tblMainTableTrRowTopTdCell1
					, DefaultSelected = PerpectiveFoldersEnum.Back
					, TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
					, Selected = () => GetPerpectiveFoldersSelectedItem()
					, ReleaseName = "BusinessLine"
				};
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				// This must run before the Add below, otherwise the back-link field is still
				// unassigned on the first call.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when the browser history has a single entry, such
				// as a page opened in a fresh tab. The selector id must match the Id set in
				// InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// Right-side elements are added in this order: delete first, then close.
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // This hook runs after all child elements are attached, so an override sees the
                // complete toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Callback that initializes the topDelete element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {        
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{ 
// One wrapper instance is shared by HelpText, Title and Text.
StringValueWrapper _lnkCtrlText = new StringValueWrapper("Delete Buyer Dossiers");

				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton(@"BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this
					, Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete"
					, CssClass = @"btn btn-secondary btn-sm"
					, IsVisible = new DelegateValueWrapper<bool?>( () => object.Equals(this.Model.CurrentPerspective, BuyerDossierManagementBulkActionPerspectiveEnum.Delete) )
					, ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders
					, HelpText = _lnkCtrlText
					, Title = _lnkCtrlText
					, Text = _lnkCtrlText
				};

				// This branch applies only when Text is a StringFormatValueWrapper. Each format
				// value becomes a pair with an empty Token, and a value with nothing in it becomes
				// an empty string. For example, values "3" and none give
				// [{Token:"",Value:"3"},{Token:"",Value:""}] in data-sentencevalues.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var value = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					foreach (var item in value.Values)
					{
						sentenceValues.Add(new { Token = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// A click posts to DeleteBuyerDossiers over Ajax and blocks the form while the
				// request runs.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME
					, ControllerName = "BuyerDossierManagementBulkAction"
					, ActionName = "DeleteBuyerDossiers"
					, UseAjax = true
					, BlockForm = true
					, Method = HttpVerbs.Post
					, Arguments = new MVCViewArgumentCollection{
						new MVCViewArgument
						{
							// The action receives the rows selected in the result grid under this
							// name. Multiple selection is allowed, and GetId resolves the grid's
							// full client id.
							Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"
							, Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
								, MultiSelection = true
							}
						},
					new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
					new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
					}
				});
				// This ties the button to the service action configuration for
				// DeleteBuyerDossiers.
				base.GetServiceActionConfiguration(new string[] { "BuyerDossierManagementBulkAction.DeleteBuyerDossiers" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

			}
        }

        /// <summary>
        /// Builds the Close button. It is visible when the view is shown as a popup or the
        /// controller is a support controller, and a click calls the client function
        /// CloseModalSupportView.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var _lnkCtrlText = new StringValueWrapper("Close");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this
                    , Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"
                    , IsVisible = new DelegateValueWrapper<bool?>
                    (
                      () =>
                      this.Model.DisplayViewAsPopup.Value.Value || IsSupportController
                    )
                    , ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders
                    , HelpText = _lnkCtrlText
                    , Title = _lnkCtrlText
                    , Text = _lnkCtrlText
                };

                // This uses the same data-sentencevalues conversion as the delete button, applied
                // only when Text is a StringFormatValueWrapper.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var value = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in value.Values)
                    {
                        sentenceValues.Add(new { Token = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger only calls a JavaScript method, so a click does not reach the
                // server.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Callback that initializes the back element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {        
			// Same null guard as the other initializers: the Cancel link is created once.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{ 
StringValueWrapper _lnkCtrlText = new StringValueWrapper("Cancel");

				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"BusinessLine.Tendering.BuyerDossierManagementBulkAction.nullCancel")
				{
					Controller = this
					, Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack"
					, CssClass = @"LinkBack"
					, ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders
					, HelpText = _lnkCtrlText
					, Title = _lnkCtrlText
					, Text = _lnkCtrlText
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};

				// Same conversion of format values into data-sentencevalues as the buttons above.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var value = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in value.Values)
					{
						sentenceValues.Add(new { Token = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The referer is a lambda, so Model.PreviousContextUrl is read when the trigger is
				// evaluated, not here. BuyerDossierManagement Index is set as the fallback action.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this
					, Referer =
					 () =>
					 this.Model.PreviousContextUrl,

					 FallBackAction =
						new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							AreaName = AREA_NAME,
							ControllerName = "BuyerDossierManagement",
							ActionName = "Index"
						}
				});

				// This configures the link for BuyerDossierManagement.Index, the fallback target.
				base.GetServiceActionConfiguration(new string[] { "BuyerDossierManagement.Index" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
        }
		
        #endregion

        #region Main table

        /// <summary>
        /// Callback that initializes the trRowMiddle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {        
			// Builds the middle row once and attaches it to the main table as its parent.
			if (_tblMainTableTrRowMiddle == null)
			{ 
				this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
				{
					Controller = this
					, Id = @"tblMainTable_trRowMiddle"
					, ParentElement = this._tblMainTable
				};
				// The cell collection must exist before the cell is added below.
				this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// This fills the cell field before the Add on the next line.
				InitializeMainTableRowMiddleCell1Element();
				this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
        }

        /// <summary>
        /// Callback that initializes the tdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {        
			// Builds the single middle cell once; its parent is the middle row.
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{ 
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this
					, Id = @"tblMainTable_trRowMiddle_tdCell1"
					, ParentElement = this._tblMainTableTrRowMiddle
				};
				// The child collection is created here, so the form is its only child after this
				// method runs.
				this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This builds the form element before it is added on the next line.
				InitializeMainTableRowMiddleCell1FormElement();
				this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}

		}

        #endregion
	}


}
