/*
 * Decorates the folder-filter view elements built by the generated base controller: every override
 * first calls its base initializer, then adds click behaviour, context-menu links, icon paths or
 * label text to the element it returns. Which server actions the clicks call is chosen from the
 * runtime type of Model.ParentModel, with buyer-dossier and opportunity-dossier workspaces each
 * mapped to their own workspace controller. When the parent is neither type, folder containers get
 * no click trigger, and context menus still get View and Delete links that only close the menu.
 * Action triggers are each followed by a GetServiceActionConfiguration call naming the same
 * "Controller.Action" pair.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Relies on Model and its ParentModel being set before any initializer runs, because each
    /// override reads ParentModel.ModelKey.Value when it builds triggers.
    /// </summary>
    public class FolderFiltersController : FolderFiltersControllerGenerated {
		/// <summary>
		/// Prefix for translator screen codes built by GetTranslatorValue; the trailing dot lets a
		/// short code be appended directly.
		/// </summary>
		private const string TranslatorCode = "BusinessLine.Tendering.TenderingMessages.";

		#region Extra Folders

		/// <summary>
		/// Styles the context menu shown for the selected extra folder and fills it with View and
		/// Delete links; the unselected variant below does the same steps.
		/// </summary>
		public override MVCViewContextMenu InitializeExtraFolderContextMenuSelectedElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater) {
			MVCViewContextMenu viewElement = base.InitializeExtraFolderContextMenuSelectedElement(parent, item, rowIdxExtraFoldersRepeater);
			CreateOptionsLinkClass(viewElement);
			CreateOptionsLink(item, viewElement);
			return viewElement;
		}

		/// <summary>
		/// Calls the same two helpers in the same order as the selected variant, so both menu
		/// states offer identical links.
		/// </summary>
		public override MVCViewContextMenu InitializeExtraFolderContextMenuElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater) {
			MVCViewContextMenu viewElement = base.InitializeExtraFolderContextMenuElement(parent, item, rowIdxExtraFoldersRepeater);
			CreateOptionsLinkClass(viewElement);
			CreateOptionsLink(item, viewElement);
			return viewElement;
		}

		/// <summary>
		/// Builds two links, gives both a client-side close handler, then adds server actions by
		/// parent workspace type; on a null menu nothing is created or added.
		/// </summary>
		private void CreateOptionsLink(FolderModelValueNode item, MVCViewContextMenu contextMenu) {
			if (contextMenu != null) {
				MVCViewLink viewLinkView, viewLinkRemove;
				viewLinkView = new MVCViewLink();
				viewLinkView.Text = new StringValueWrapper(this.GetGlobalSentenceValue("Global.Actions.View", "View"));
				// Stops the click from bubbling to the folder container, using cancelBubble on
				// Internet Explorer, then hides the menu whose id sits on the fifth ancestor of
				// the link; changing the menu markup depth breaks this lookup.
				viewLinkView.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = @"if(!$.browser.msie)event.stopPropagation();else event.cancelBubble = true;HideContextMenuById($(this).parent().parent().parent().parent().parent().attr('id'));", WrapWithScriptTags = false });

				viewLinkRemove = new MVCViewLink();
				viewLinkRemove.Text = new StringValueWrapper(this.GetGlobalSentenceValue("Global.Actions.Remove", "Delete"));
				viewLinkRemove.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = @"if(!$.browser.msie)event.stopPropagation();else event.cancelBubble = true;HideContextMenuById($(this).parent().parent().parent().parent().parent().attr('id'));", WrapWithScriptTags = false });

				// The type tests are exclusive, so at most one workspace's actions are attached,
				// and an unmatched parent leaves both links with only the close handler.
				if (this.Model.ParentModel != null && this.Model.ParentModel is BuyerDossierWorkspaceModel) {
					// Sends the parent workspace's model key, not this controller's own, because
					// IncludeSpecifiedModelKey is on and IncludeModelKey is off.
					// ShowAdvancedSearchCriteria is passed only from this menu link and not from
					// the container click handlers further down.
					viewLinkView.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = "Tendering", ControllerName = "BuyerDossierWorkspace", ActionName = "ViewBuyerDossierByExtraFolder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, IncludeSpecifiedModelKey = true, IncludeModelKey = false, ModelKey = this.Model.ParentModel.ModelKey.Value,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument {
								Name = "ExtraFolderCode",
								Value = item.Value.FolderCode
							},
							new MVCViewArgument {
								Name = "ShowAdvancedSearchCriteria",
								Value = BooleanValueWrapper.TRUE
							}
						)
					});
					// Called with the action identifier right after the trigger is added, and the
					// same pairing is repeated after every view trigger in this file.
					GetServiceActionConfiguration(new List<string> {
						"BuyerDossierWorkspace.ViewBuyerDossierByExtraFolder"
					}, viewLinkView);
					// Asks for confirmation before the GET delete runs; the folder name replaces
					// {0} in the translated or default message, e.g. a folder named Archive gives
					// "Are you sure you want to delete folder Archive?".
					viewLinkRemove.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = "Tendering", ControllerName = "BuyerDossierWorkspace", ActionName = "DeleteExtraFolder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, IncludeSpecifiedModelKey = true, IncludeModelKey = false, ModelKey = this.Model.ParentModel.ModelKey.Value, ConfirmationMessage = new StringValueWrapper(String.Format(GetGlobalSentenceValue("Global.Messages.ConfirmDeleteFolder", "Are you sure you want to delete folder {0}?"), item.Value.Name)),
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument {
								Name = "ExtraFolderCode",
								Value = item.Value.FolderCode
							}
						)
					});
				} else if (this.Model.ParentModel != null && this.Model.ParentModel is OpportunityDossierWorkspaceModel) {
					// Same request shape as the buyer branch, addressed to the opportunity
					// workspace's view action.
					viewLinkView.OnClick.Add(new MVCViewElementCallActionTrigger() {
						AreaName = "Tendering",
						ControllerName = "OpportunityDossierWorkspace",
						ActionName = "ViewOpportunityDossierByExtraFolder",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						IncludeSpecifiedModelKey = true,
						IncludeModelKey = false,
						ModelKey = this.Model.ParentModel.ModelKey.Value,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument {
								Name = "ExtraFolderCode",
								Value = item.Value.FolderCode
							},
							new MVCViewArgument {
								Name = "ShowAdvancedSearchCriteria",
								Value = BooleanValueWrapper.TRUE
							}
						)
					});
					GetServiceActionConfiguration(new List<string> {
						"OpportunityDossierWorkspace.ViewOpportunityDossierByExtraFolder"
					}, viewLinkView);
					// Delete for an opportunity workspace, with the same confirmation text and
					// folder-code argument as the buyer delete.
					viewLinkRemove.OnClick.Add(
						new MVCViewElementCallActionTrigger {
							AreaName = "Tendering",
							ControllerName = "OpportunityDossierWorkspace",
							ActionName = "DeleteExtraFolder",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							IncludeSpecifiedModelKey = true,
							IncludeModelKey = false,
							ModelKey = this.Model.ParentModel.ModelKey.Value,
							ConfirmationMessage = new StringValueWrapper(String.Format(GetGlobalSentenceValue("Global.Messages.ConfirmDeleteFolder", "Are you sure you want to delete folder {0}?"),item.Value.Name)),
							Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument {
									Name = "ExtraFolderCode",
									Value = item.Value.FolderCode
								}
							)
						}
					);
				}

				// View is added before Delete, which fixes their order in the menu.
				contextMenu.Links.Add(viewLinkView);
				contextMenu.Links.Add(viewLinkRemove);
			}
		}

		/// <summary>
		/// Sets the CSS classes for the menu button and its item container; it is called before
		/// CreateOptionsLink in both context-menu overrides.
		/// </summary>
		private static void CreateOptionsLinkClass(MVCViewContextMenu contextMenu) {
			contextMenu.MenuButtonCssClass = "ContextMenuUserFolder";
			contextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer expCtxMenu_style";
		}

		/// <summary>
		/// Makes a whole folder row clickable, opening the parent workspace filtered by that
		/// folder's code. A null base element is returned unchanged.
		/// </summary>
		public override MVCViewDiv InitializeFolderContainerElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater) {
			MVCViewDiv viewElement = base.InitializeFolderContainerElement(parent, item, rowIdxFoldersRepeater);
			if (viewElement != null) {
				// Unlike the context-menu View link, this request sends only ExtraFolderCode,
				// without ShowAdvancedSearchCriteria.
				if (this.Model.ParentModel != null && this.Model.ParentModel is BuyerDossierWorkspaceModel) {
					viewElement.OnClick.Add(
						new MVCViewElementCallActionTrigger {
							AreaName = "Tendering",
							ControllerName = "BuyerDossierWorkspace",
							ActionName = "ViewBuyerDossierByExtraFolder",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							IncludeSpecifiedModelKey = true,
							IncludeModelKey = false,
							ModelKey = this.Model.ParentModel.ModelKey.Value,
							Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument {
									Name = "ExtraFolderCode",
									Value = item.Value.FolderCode
								}
							)
						}
					);
					// Runs only when the buyer trigger was just added, and is not called when no
					// workspace type matched.
					GetServiceActionConfiguration(new List<string> {
						"BuyerDossierWorkspace.ViewBuyerDossierByExtraFolder"
					}, viewElement);
				} else if (this.Model.ParentModel != null && this.Model.ParentModel is OpportunityDossierWorkspaceModel) {
					viewElement.OnClick.Add(
						new MVCViewElementCallActionTrigger {
							AreaName = "Tendering",
							ControllerName = "OpportunityDossierWorkspace",
							ActionName = "ViewOpportunityDossierByExtraFolder",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							IncludeSpecifiedModelKey = true,
							IncludeModelKey = false,
							ModelKey = this.Model.ParentModel.ModelKey.Value,
							Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument {
									Name = "ExtraFolderCode",
									Value = item.Value.FolderCode
								}
							)
						}
					);
					GetServiceActionConfiguration(new List<string> {
						"OpportunityDossierWorkspace.ViewOpportunityDossierByExtraFolder"
					}, viewElement);
				}
			}
            return viewElement;
        }

		/// <summary>
		/// Same behaviour as InitializeFolderContainerElement, applied to rows of the extra-folders
		/// repeater.
		/// </summary>
		public override MVCViewDiv InitializeExtraFolderContainerElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater) {
			MVCViewDiv viewElement = base.InitializeExtraFolderContainerElement(parent, item, rowIdxExtraFoldersRepeater);
			if (viewElement != null) {
				if (this.Model.ParentModel != null && this.Model.ParentModel is BuyerDossierWorkspaceModel) {
					viewElement.OnClick.Add(
						new MVCViewElementCallActionTrigger {
							AreaName = "Tendering",
							ControllerName = "BuyerDossierWorkspace",
							ActionName = "ViewBuyerDossierByExtraFolder",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							IncludeSpecifiedModelKey = true,
							IncludeModelKey = false,
							ModelKey = this.Model.ParentModel.ModelKey.Value,
							Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument {
									Name = "ExtraFolderCode",
									Value = item.Value.FolderCode
								}
							)
						}
					);
					GetServiceActionConfiguration(new List<string> {
						"BuyerDossierWorkspace.ViewBuyerDossierByExtraFolder"
					}, viewElement);
				} else if (this.Model.ParentModel != null && this.Model.ParentModel is OpportunityDossierWorkspaceModel) {
					viewElement.OnClick.Add(
						new MVCViewElementCallActionTrigger {
							AreaName = "Tendering",
							ControllerName = "OpportunityDossierWorkspace",
							ActionName = "ViewOpportunityDossierByExtraFolder",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							IncludeSpecifiedModelKey = true,
							IncludeModelKey = false,
							ModelKey = this.Model.ParentModel.ModelKey.Value,
							Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument {
									Name = "ExtraFolderCode",
									Value = item.Value.FolderCode
								}
							)
						}
					);
					GetServiceActionConfiguration(new List<string> {
						"OpportunityDossierWorkspace.ViewOpportunityDossierByExtraFolder"
					}, viewElement);
				}
			}
			return viewElement;
		}

		/// <summary>
		/// Replaces the icon source only when the node, its value and its Icon wrapper all carry a
		/// value; otherwise the base element's source is kept.
		/// </summary>
		public override MVCViewImage InitializeFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater) {
			MVCViewImage viewElement = base.InitializeFolderIllustrativeIconElement(parent, item, rowIdxFoldersRepeater);
			if (item != null && item.HasValue && item.Value.Icon != null && item.Value.Icon.HasValue) {
				// Builds a backslash-separated content path from the icon name, e.g. icon
				// "box.png" gives "Images\Icons\box.png" before GenerateContentUrl turns it into a
				// URL.
				viewElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\" + item.Value.Icon.Value));
			}
			return viewElement;
		}

		/// <summary>
		/// Same icon rule for a selected folder, so selected and unselected rows use the same image
		/// file.
		/// </summary>
		public override MVCViewImage InitializeSelectedFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater) {
			MVCViewImage viewElement = base.InitializeSelectedFolderIllustrativeIconElement(parent, item, rowIdxFoldersRepeater);
            if (item != null && item.HasValue && item.Value.Icon != null && item.Value.Icon.HasValue) {
                viewElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\" + item.Value.Icon.Value));
            }
            return viewElement;
        }

        /// <summary>
        /// Same icon rule for rows of the extra-folders repeater.
        /// </summary>
        public override MVCViewImage InitializeExtraFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater) {
            MVCViewImage viewElement = base.InitializeExtraFolderIllustrativeIconElement(parent, item, rowIdxExtraFoldersRepeater);
            if (item != null && item.HasValue && item.Value.Icon != null && item.Value.Icon.HasValue) {
                viewElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\" + item.Value.Icon.Value));
            }
            return viewElement;
        }

        /// <summary>
        /// Same icon rule for a selected extra folder.
        /// </summary>
        public override MVCViewImage InitializeSelectedExtraFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater) {
            MVCViewImage viewElement = base.InitializeSelectedExtraFolderIllustrativeIconElement(parent, item, rowIdxExtraFoldersRepeater);
            if (item != null && item.HasValue && item.Value.Icon != null && item.Value.Icon.HasValue) {
                viewElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\" + item.Value.Icon.Value));
            }
            return viewElement;
        }

        /// <summary>
        /// Replaces the folder text with a screen-label sentence only when both Label and Name have
        /// non-empty values; otherwise the base text stays. Unlike the icon overrides, item is
        /// dereferenced without a null test.
        /// </summary>
        public override MVCViewSpan InitializeFolderElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater) {
            MVCViewSpan viewElement = base.InitializeFolderElement(parent, item, rowIdxFoldersRepeater);
            // Label is passed as the lookup key and Name as the second argument, the same key/text
            // order used for the global sentences above.
            if (item.HasValue && item.Value.Label.HasValue && item.Value.Name.HasValue && !String.IsNullOrEmpty(item.Value.Label.Value) && !String.IsNullOrEmpty(item.Value.Name.Value)) {
                viewElement.Text.Value = this.GetScreenLabelSentenceValue(item.Value.Label.Value, item.Value.Name.Value);
            }
            return viewElement;
        }
        #endregion

        /// <summary>
        /// Joins the prefix and code into a screen code in the global scope and carries the given
        /// text as the default, e.g. code "Saved" gives
        /// "BusinessLine.Tendering.TenderingMessages.Saved".
        /// </summary>
        private TranslatorValueWrapper GetTranslatorValue(string code, string text) {
            return new TranslatorValueWrapper {
                ScreenCode = String.Format("{0}{1}", TranslatorCode, code),
                ScopeCode = SentenceTypeDataContract.GLOBAL,
                DefaultValue = new StringValueWrapper(text)
            };
        }
	}
}
