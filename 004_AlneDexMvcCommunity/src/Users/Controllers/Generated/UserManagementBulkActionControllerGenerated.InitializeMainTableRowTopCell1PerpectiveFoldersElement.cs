/*
 * Builds, on first use per controller instance, the toolbar in the top cell of the user
 * bulk-action page: a Back link on the left and Activate, Deactivate, Delete and close-popup
 * buttons on the right. Every builder runs only while its backing field is null, so repeat calls
 * reuse the element already built. The three action buttons follow one pattern: a fixed label,
 * visibility tied to Model.CurrentPerspective, an AJAX POST to the matching
 * UserManagementBulkAction action carrying the result grid's multi-selection, and a service action
 * configuration lookup. The toolbar builder assigns its own field before calling the button
 * builders, because each button reads that field as its ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.ReferenceData.Mvc;
using System.Collections.Concurrent;
using AlneDex.Mvc.Community.Users.Controllers;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #pragma warning disable 0162
    #pragma warning disable 0219
    #pragma warning disable 1591
    
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
				
			/// <summary>
			/// Entry point for the toolbar; it is also the method that builds the child link and
			/// buttons, so calling a button builder on its own first would leave that button with a
			/// null parent that is never rebuilt.
			/// </summary>
			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
			{
				
				// The null guard makes the method idempotent; setting the field back to null is
				// the only way to force a rebuild.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
				{
					var instance = this;
          // The Selected delegate runs when the toolbar asks for its selection, not now, so
          // GetPerpectiveFoldersSelectedItem sees the model state at that moment; Back is the
          // fallback selection.
          _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
          {
						Controller = this,
						Id = GetId("tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders"),
            ParentElement = _tblMainTableTrRowTopTdCell1,
						DefaultSelected = PerpectiveFoldersEnum.Back,
						Selected = () => GetPerpectiveFoldersSelectedItem(),
						ReleaseName = "Community",
						
						TranslatedTextFunction = (folderName, folderLabel) =>
						{
							// The folder name is ignored and the label is passed through
							// unchanged, so folder text is shown exactly as supplied.
							return new StringValueWrapper(folderLabel);
						}
					};

					// A fresh collection is assigned before anything is added, so the left side
					// holds only the Back link.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
					// The builder must run before the Add on the next line, because it is what
					// fills the link field being added.
					InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
					// Inline script that hides the Back link when the browser history has a single
					// entry, meaning there is no previous page to return to; it finds the link by
					// the literal id ending in _lnkBack.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
					// The order of the Add calls below fixes the display order on the right:
					// Activate, Deactivate, Delete, then close-popup.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
					InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
					InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
					InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
					InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
					// Called last so an override receives the toolbar with both element
					// collections fully populated.
					OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				}

      }
			/// <summary>
			/// Builds the Activate button, shown only while the current perspective is Activate.
			/// </summary>
			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
			{
				
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
				{
					var instance = this;
          // One wrapper supplies help text, title and visible text, so all three always show the
          // same "Activate" string.
          var localizedText = new StringValueWrapper("Activate");
          // IsVisible wraps a delegate, so visibility is re-read from Model.CurrentPerspective
          // each time it is evaluated rather than fixed when the button is built.
          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate") 
					{
						Controller = this,
						Id = GetId("tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate"),
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Activate), 
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = localizedText,
						Title = localizedText,
						Text = localizedText,
					};

					// Only a formatted label carries placeholder values; they go to the client in
					// data-sentencevalues, each with an empty Old and the value, or an empty
					// string when absent, as WillBeReplacedWith. For example, values "Bob" and
					// none give
					// [{Old:"",WillBeReplacedWith:"Bob"},{Old:"",WillBeReplacedWith:""}].
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
					{
						var _sentenceValues = new List<object>();
						var wraper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
						foreach (var sentenceValue in wraper.Values)
						{
							_sentenceValues.Add(new { Old = string.Empty, WillBeReplacedWith = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
						}

						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					}

					// Clicking posts by AJAX to ActivateUsers while the form is blocked;
					// perspective and initAction are turned to strings now, at build time, so
					// unlike IsVisible they do not follow later model changes.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(
						new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "UserManagementBulkAction",
							ActionName = "ActivateUsers",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection { 
								new MVCViewArgument() { 
									// The action receives the result grid's selected rows under
									// this name; MultiSelection allows several users to be sent in
									// one request.
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
									Value = new MVCViewSelectionArgumentValue() 
									{ 
										GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true
									} 
								},								new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
								new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
							}
						}
					);

					// Attaches to the button whatever configuration is registered under the key
					// AREA_NAME plus ".UserManagementBulkAction.ActivateUsers".
					GetServiceActionConfiguration(new string[] { AREA_NAME + ".UserManagementBulkAction.ActivateUsers" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				}
			}
			/// <summary>
			/// Builds the Deactivate button the same way as Activate, visible only in the
			/// Deactivate perspective and posting to DeactivateUsers.
			/// </summary>
			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
			{
				
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
				{
					var instance = this;
          var localizedText = new StringValueWrapper("Deactivate");
          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate") 
					{
						Controller = this,
						Id = GetId("tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate"),
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Deactivate), 
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = localizedText,
						Title = localizedText,
						Text = localizedText,
					};

					// Same placeholder serialization as the Activate button, applied only when the
					// label is a formatted wrapper.
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
					{
						var _sentenceValues = new List<object>();
						var wraper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
						foreach (var sentenceValue in wraper.Values)
						{
							_sentenceValues.Add(new { Old = string.Empty, WillBeReplacedWith = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
						}

						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					}

					// AJAX POST to DeactivateUsers with the form blocked; perspective and
					// initAction are captured as strings at build time.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(
						new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "UserManagementBulkAction",
							ActionName = "DeactivateUsers",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection { 
								new MVCViewArgument() { 
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
									Value = new MVCViewSelectionArgumentValue() 
									{ 
										GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true
									} 
								},								new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
								new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
							}
						}
					);

					// Configuration is looked up under the DeactivateUsers key and applied to this
					// button.
					GetServiceActionConfiguration(new string[] { AREA_NAME + ".UserManagementBulkAction.DeactivateUsers" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				}
			}
			/// <summary>
			/// Builds the Delete button, visible only in the Delete perspective and posting to
			/// DeleteUsers with the same arguments as the other two actions.
			/// </summary>
			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
			{
				
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
				{
					var instance = this;
          var localizedText = new StringValueWrapper("Delete");
          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") 
					{
						Controller = this,
						Id = GetId("tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete"),
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Delete), 
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = localizedText,
						Title = localizedText,
						Text = localizedText,
					};

					// Placeholder values go into data-sentencevalues only for a formatted label; a
					// plain label leaves the attribute unset.
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
					{
						var _sentenceValues = new List<object>();
						var wraper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
						foreach (var sentenceValue in wraper.Values)
						{
							_sentenceValues.Add(new { Old = string.Empty, WillBeReplacedWith = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
						}

						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					}

					// The request sends the grid selection, perspective and initAction, the last
					// two fixed when the button was built.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(
						new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "UserManagementBulkAction",
							ActionName = "DeleteUsers",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection { 
								new MVCViewArgument() { 
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
									Value = new MVCViewSelectionArgumentValue() 
									{ 
										GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true
									} 
								},								new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
								new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
							}
						}
					);

					// Configuration registered under the DeleteUsers key is applied to this
					// button, the last step before the toolbar adds it.
					GetServiceActionConfiguration(new string[] { AREA_NAME + ".UserManagementBulkAction.DeleteUsers" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				}
			}
		}
}
