/*
 * Builds, on first use, the buttons and back link of the main table's top toolbar and the middle
 * row that holds the form, for a bulk-action view over company type profiles. Each Initialize
 * method creates its element only while its backing field is null, so repeated calls keep the
 * first instance and its triggers. Each method also links the element to a parent that must
 * already exist, and attaches click behaviour. The Deactivate and Delete buttons post the grid
 * selection to a server action, Close calls a client method, and Cancel goes back to the previous
 * page. The middle-row methods chain: the row builds its cell, and the cell builds the form.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.SystemSettings;
using Fenlalio.CommonLibrary.MvcLib.ViewElementKeyValues;
using Fenlalio.CommonLibrary.MvcLib.ViewWidgets.Identity;
using AlneDex.Mvc.Community.Companies.Models;
using CommunityPerspectiveEnum = AlneDex.Mvc.Community.Common.Models.CommunityPerspectiveEnum;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>Companies/CompanyTypeProfileManagementBulkAction Controller base implementation. This controller and view have BULK Actions</summary>
	public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionModel>
	{
        #region MainTable_trRowTop_tdCell1_tbPerpectiveFolders

        #region btnTopDeactivate
        /// <summary>
        /// Creates and initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            #region tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate
            // The null check makes this idempotent; a second call returns without adding a second
            // click trigger or reconfiguring the button.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
                {
                    // One wrapper instance serves as help text, title and visible text, so all
                    // three show the same label.
                    var _labelbtnTopDeactivate = new StringValueWrapper("Deactivate");

                                        // ParentElement is read from the toolbar field at this
                                        // moment, so the toolbar must be initialized first or the
                                        // button gets a null parent. IsVisible wraps a lambda that
                                        // reads Model each time it is evaluated, so the button
                                        // follows the current perspective rather than the one at
                                        // creation.
                                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                    {           Controller = this,
                                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
                                        CssClass = "btn btn-secondary btn-sm",
											IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective,CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate)),											ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,					HelpText = _labelbtnTopDeactivate,								Title = _labelbtnTopDeactivate,
					Text = _labelbtnTopDeactivate,
											};
                    
                    
                                        // Only a format-style text carries sentence values; a
                                        // plain label skips this block and gets no
                                        // data-sentencevalues attribute.
                                        if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                    {
                        var list = new List<object>();
                        var textWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                                            // Each format value becomes one entry with an empty
                                            // context key; a value without HasValue is sent as an
                                            // empty string. For example, two values, the first
                                            // holding "A" and the second unset, give two entries
                                            // with values "A" and "".
                                            foreach (var valueWrapper in textWrapper.Values)
                                            {
                                                list.Add(new
                                                {

                                                    contextKey = string.Empty, 
                                                    value = valueWrapper.HasValue? valueWrapper.Value: string.Empty,
                                                });
                                            }
                                            // The entries are serialized through the
                                            // HTML-attribute helper so the JSON can sit inside the
                                            // attribute value.
                                            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                    }

                    // The click posts by Ajax to DeactivateCompanyTypeProfiles and blocks the form
                    // while the call runs. The rows picked in the result grid are sent under the
                    // argument name given here, and MultiSelection lets several rows go in one
                    // call. The perspective and initAction strings are computed here, once, when
                    // the button is built. They keep those values even if the model changes later,
                    // unlike IsVisible.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                                                AreaName = AREA_NAME,
                        ControllerName = "CompanyTypeProfileManagementBulkAction",
						ActionName = "DeactivateCompanyTypeProfiles",
						UseAjax = true,
						BlockForm = true,
												Method = HttpVerbs.Post,
                        Arguments = 
                        new MVCViewArgumentCollection(
				new MVCViewArgument()
				{
					Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
					Value = new MVCViewSelectionArgumentValue()
					{
						GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
						MultiSelection = true,
					}
					                },new MVCViewArgument()
				{
					Name = "perspective",
					Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
					                },new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper((Model.InitAction).ToString())
					                })
                    });
					
                    // The button is handed to the service-action configuration together with the
                    // key of the action its click calls; this runs only on first creation.
                    GetServiceActionConfiguration(
                        new string[]
                        {
							"CompanyTypeProfileManagementBulkAction.DeactivateCompanyTypeProfiles",
			                                            },
                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                    #endregion
                
			}
        }
        #endregion
        #region btnTopDelete
        /// <summary>
        /// Creates and initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            #region tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete
            // Same first-call-only guard as the Deactivate button; this field is separate, so each
            // button is built independently.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
                {
                    // Shared label for help text, title and visible text, as with Deactivate.
                    var _labelbtnTopDelete = new StringValueWrapper("Delete");

                                        // Mirrors the Deactivate button except that visibility
                                        // tests the Delete perspective. Each of the two buttons
                                        // appears only in its own perspective.
                                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                    {           Controller = this,
                                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                                        CssClass = "btn btn-secondary btn-sm",
											IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective,CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete)),											ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,					HelpText = _labelbtnTopDelete,								Title = _labelbtnTopDelete,
					Text = _labelbtnTopDelete,
											};
                    
                    
                                        // Same sentence-value export as Deactivate; it runs only
                                        // when the text is a format wrapper.
                                        if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                    {
                        var list = new List<object>();
                        var textWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
                                            foreach (var valueWrapper in textWrapper.Values)
                                            {
                                                list.Add(new
                                                {

                                                    contextKey = string.Empty, 
                                                    value = valueWrapper.HasValue? valueWrapper.Value: string.Empty,
                                                });
                                            }
                                            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                    }

                    // Posts the same three arguments as Deactivate, including the multi-row grid
                    // selection, but targets DeleteCompanyTypeProfiles. Perspective and initAction
                    // are again captured as strings when the button is built.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                                                AreaName = AREA_NAME,
                        ControllerName = "CompanyTypeProfileManagementBulkAction",
						ActionName = "DeleteCompanyTypeProfiles",
						UseAjax = true,
						BlockForm = true,
												Method = HttpVerbs.Post,
                        Arguments = 
                        new MVCViewArgumentCollection(
				new MVCViewArgument()
				{
					Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
					Value = new MVCViewSelectionArgumentValue()
					{
						GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
						MultiSelection = true,
					}
					                },new MVCViewArgument()
				{
					Name = "perspective",
					Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
					                },new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper((Model.InitAction).ToString())
					                })
                    });
					
                    // The configuration key matches the action this button posts to, keeping the
                    // button and its server action tied together.
                    GetServiceActionConfiguration(
                        new string[]
                        {
							"CompanyTypeProfileManagementBulkAction.DeleteCompanyTypeProfiles",
			                                            },
                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                    #endregion
                
			}
        }
        #endregion
        #region btnClosePopUp
        /// <summary>
        /// Creates and initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            #region tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
            // Built once; later calls leave the existing close button and its single trigger
            // untouched.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
                {
                    var _labelbtnClosePopUp = new StringValueWrapper("Close");

                                        // Unlike the other buttons, no CSS class is set.
                                        // Visibility is re-evaluated from the model: true when the
                                        // view is shown as a popup, or otherwise when
                                        // IsSupportController is true. The || short-circuits, so
                                        // IsSupportController is not read when the popup flag is
                                        // true.
                                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                    {           Controller = this,
                                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
																	                	IsVisible = new DelegateValueWrapper<bool?>(() =>(Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),		 					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,					HelpText = _labelbtnClosePopUp,								Title = _labelbtnClosePopUp,
					Text = _labelbtnClosePopUp,
											};
                    
                    
                                        // Same optional sentence-value export as the other toolbar
                                        // elements.
                                        if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        var list = new List<object>();
                        var textWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                                            foreach (var valueWrapper in textWrapper.Values)
                                            {
                                                list.Add(new
                                                {

                                                    contextKey = string.Empty, 
                                                    value = valueWrapper.HasValue? valueWrapper.Value: string.Empty,
                                                });
                                            }
                                            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                    }

                    // Clicking runs the client-side CloseModalSupportView method instead of a
                    // server action, so no service-action configuration is attached here.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                                MethodName = "CloseModalSupportView"
            			});
                    #endregion
					
			}
        }
        #endregion
        #region lnkBack
        /// <summary>
        /// Creates and initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            #region tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack
            // Built once per controller instance, like the buttons.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
                {
                    var _labellnkBack = new StringValueWrapper("Cancel");

                					// This is a link rather than a button. OpenInNewWindow is a
                					// delegate that always yields false, so navigation stays in
                					// the current window.
                					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.CompanyTypeProfileManagementBulkAction." + "nullCancel")
					{							Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
						CssClass = "LinkBack",
												ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,						HelpText = _labellnkBack,						Title = _labellnkBack,
						Text = _labellnkBack,
												OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),					};
					                    
                    
                                        // Same optional sentence-value export as the buttons.
                                        if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                    {
                        var list = new List<object>();
                        var textWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                                            foreach (var valueWrapper in textWrapper.Values)
                                            {
                                                list.Add(new
                                                {

                                                    contextKey = string.Empty, 
                                                    value = valueWrapper.HasValue? valueWrapper.Value: string.Empty,
                                                });
                                            }
                                            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                    }

                    // Clicking redirects to Model.PreviousContextUrl. The lambda reads it at
                    // click-handling time, not at creation. If no referer can be used, the
                    // fallback redirects to CompanyTypeProfileManagement's Index in the same area.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                        new MVCViewElementRedirectToRefererTrigger()
                        {
							Controller = this,
                            Referer = () => Model.PreviousContextUrl,							FallBackAction = new MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,
								AreaName = AREA_NAME,
								ControllerName = "CompanyTypeProfileManagement",
								ActionName = "Index",
							}						});
                    
                    // Configured with the fallback Index action's key, since that is the only
                    // server action this link can target.
                    GetServiceActionConfiguration(
                        new string[]
                        {
							"CompanyTypeProfileManagement.Index",
			                                            },
                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                    #endregion
                
			}
        }
        #endregion
        #endregion

		#region MainTable_trRowMiddle
        /// <summary>
        /// Creates and initializes tblMainTable_trRowMiddle element
        /// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			#region tblMainTable_trRowMiddle
			// Everything down to the cell being added sits inside this guard, so the cell
			// collection is created and filled only once.
			if (this._tblMainTableTrRowMiddle == null)
			{
				// The row has no resource key, only an Id; its parent is the main table, which
				// must already be initialized for the link to be set.
				this._tblMainTableTrRowMiddle = new MVCViewTableRow((string)null)
				{												Controller = this,
					Id = "tblMainTable_trRowMiddle",
										ParentElement = this._tblMainTable,				};
			// A fresh collection is assigned only on first creation, so the row holds exactly the
			// one cell added below.
			this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned above, so the cell built here picks up this
				// row as its parent. Calling this before the row exists would leave the cell's
				// parent null.
				InitializeMainTableRowMiddleCell1Element();
				// Adds the field that the call just filled; without that call, a null entry would
				// be added.
				this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
					}
			#endregion
		}

        /// <summary>
        /// Creates and initializes tblMainTable_trRowMiddle_tdCell1 element
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			#region tblMainTable_trRowMiddle_tdCell1
			// Same single-creation guard as the row: the child collection and form are set up only
			// on the first call.
			if (this._tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell((string)null)
				{												Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
										ParentElement = this._tblMainTableTrRowMiddle,				};
			// A new child collection holding just the form element follows.
			this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already set, so the form created here can reference this cell
				// as its parent before it is added.
				InitializeMainTableRowMiddleCell1FormElement();
				this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
					}
			#endregion
		}
		#endregion

	}

}
