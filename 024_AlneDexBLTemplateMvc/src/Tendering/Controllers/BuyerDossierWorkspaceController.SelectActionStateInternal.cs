/*
 * Handles two partial-page requests of the buyer dossier workspace: picking an entry in the
 * actions menu, and saving the current advanced search as a folder. SelectActionStateInternal
 * parses the chosen action code into the model. Depending on the action it then writes a redirect,
 * or rebuilds the header or messages panel, and in every case it re-renders the actions context
 * menu. SaveSearchAsFolderInternal fills in a folder from the popup model and rebuilds its
 * arguments from the popup's callback URL, falling back to the workspace's current search fields.
 * It persists the folder only if at least one argument survives, then adds it to the folder lists
 * and re-renders the filter elements. Both methods write HTML straight to text writers and return
 * an EmptyResult.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Models.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /*<GENERATED-KEEP-CODE>*/

    /// <summary>
    /// Controller of the buyer dossier workspace. 
    /// </summary>
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// An ActionResult to execute the action to select the action state.
        /// </summary>
        /// <returns>The ActionResult that should be executed</returns>
        protected override ActionResult SelectActionStateInternal()
        {
            // We must set the selected action after the trigger, since this is when we know which data was selected!
            Model.SelectedAction.Value = (BuyerDossierWorkspaceActionsDataContract) Enum.Parse(typeof(BuyerDossierWorkspaceActionsDataContract), SelectActionStateCode, true);

            // The code is parsed with ignoreCase true, so "remove" maps to REMOVE, while an
            // unknown code throws before any output is written. This block does not return, so
            // execution still reaches the context-menu render at the end and that markup follows
            // the redirect.
            if (Model.SelectedAction != null && Model.SelectedAction.Value == BuyerDossierWorkspaceActionsDataContract.PERFORM_NEW)
            {
                //redirect the new action to a controller that will allow us choosing the buyer dossier type to create
                using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                {
                    // The three strings name the redirect target and the trailing null and false
                    // fill the remaining parameters of WriteRedirectToAction.
                    WriteRedirectToAction(textWriter, "Procedureprofile", "ProcedureProfileOptions", "Index", 
                          null, false);
                }
            }
            if (Model.SelectedAction != null && Model.SelectedAction.Value == BuyerDossierWorkspaceActionsDataContract.REMOVE)
            {
                // Delete and copy modes are kept mutually exclusive, and both flags are set before
                // the refresh and header initialization below so those steps see delete mode.
                Model.ShowDeleteOptions.Value = true;
                Model.ShowCopyOptions.Value = false;
                RefreshBuyerDossierList();
                // A null FilteringCritiriaReturnsResults counts the same as false and leads to the
                // warning branch.
                if(Model.FilteringCritiriaReturnsResults.HasValue && Model.FilteringCritiriaReturnsResults.Value == true)
                {
                    InitializeHeaderPanelDivElement();
                    using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                    {
                        _divHeaderPanelDiv.Render(textWriter);
                    }
                }
                else
                {
                    // Delete mode is switched off again because there is nothing to delete, so
                    // only the messages panel is rendered, not the header.
                    Model.ShowDeleteOptions.Value = false;
                    Messages.Add(new MVCViewMessage()
                    {
                        MessageType = MessageType.Warning,
                        Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceNoBuyerDossiersToDelete.Value
                    });
                    // The panel is initialized after Messages.Add so that the newly added warning
                    // is part of what it renders.
                    InitializeMessagesPanel();
       
                    using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                    {
                        _messagesPanel.Render(textWriter);
                    }
                }
              
            }
            // Unlike REMOVE, copy mode does not check whether the refreshed list has results; the
            // header panel is always rendered.
            if (Model.SelectedAction != null && Model.SelectedAction.Value == BuyerDossierWorkspaceActionsDataContract.COPY)
            {
                Model.ShowCopyOptions.Value = true;
                Model.ShowDeleteOptions.Value = false;
                RefreshBuyerDossierList();
                InitializeHeaderPanelDivElement();
                using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                {
                    _divHeaderPanelDiv.Render(textWriter);
                }
            }
            // This runs for every action, including PERFORM_NEW and codes matching no branch, so
            // the menu always reflects the newly selected action.
            InitializeActionsContextMenuElement();
            using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
            {
                _cmActionsContextMenu.Render(textWriter);
            }
            // All markup has already been written through the text writers, so no view result is
            // returned.
            return new EmptyResult();
        }

        /// <summary>
        /// An ActionResult to execute the action to save the search as a folder.
        /// </summary>
        /// <returns>The ActionResult that should be executed</returns>
        protected override ActionResult SaveSearchAsFolderInternal()
        {
            // The popup has its own model stored under this key; the workspace Model used below
            // still holds the live search fields.
            FolderEditModel Model1 = GetModelInstance<FolderEditModel>(SaveSearchAsFolderPopUpModelKey);

            FolderModel newFolder = Model1.NewFolder.Value;

            // Owner types other than USER and COMPANY leave OwnerCode as the popup set it.
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.USER:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.COMPANY:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID is made on each save, so saving the same search twice yields two separate
            // folders.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.STATIC;
            // When no label was entered, the folder's name is used as its label.
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
            // A null result means the URL carried no arguments; alteredArguments then stays false
            // and the warning below is shown.
            List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(Model1.CallBackUrl.Value);
            bool alteredArguments = false;
            if (urlArguments != null)
            {
                // Any arguments already on the folder are replaced by a fresh, empty node.
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in urlArguments)
                {
                    // Every argument value is cast to StringValueWrapper; a value of another
                    // wrapper type throws InvalidCastException.
                    string value = ((StringValueWrapper)argument.Value).Value;
                    if (value == "undefined" | value == "")//value is undefined when the empty filters are not updated
                    {
                        // Empty or "undefined" values are taken from the matching search field of
                        // the workspace model, keyed by the lowercased argument name. For example,
                        // "name" with "" and NameToSearch set to "Road" is stored as "Road", and
                        // with NameToSearch unset it becomes null and is dropped. Names outside
                        // this list keep their empty or "undefined" text and are still stored.
                        switch (argument.Name.ToLower())
                        {
                            case "reference":
                                value = Model.ReferenceToSearch.HasValue ? Model.ReferenceToSearch.Value : null;
                                break;
                            case "name":
                                value = Model.NameToSearch.HasValue ? Model.NameToSearch.Value : null;
                                break;
                            case "description":
                                value = Model.DescriptionToSearch.HasValue ? Model.DescriptionToSearch.Value : null;
                                break;
                            case "businessoperationid":
                                value = Model.BusinessOperationToSearchId.HasValue ? Convert.ToString(Model.BusinessOperationToSearchId.Value) : null;
                                break;
                            case "businessoperationidtext":
                                value = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName.Value : null;
                                break;
                            case "procedureprofiletype":
                                value = Model.ProcedureProfileToSearchUniqueName.HasValue ? Model.ProcedureProfileToSearchUniqueName.Value : null;
                                break;
                            case "totalrepliesfrom":
                                value = Model.RepliesNumberFromToSearch.HasValue ? Convert.ToString(Model.RepliesNumberFromToSearch.Value) : null;
                                break;
                            case "totalrepliesto":
                                value = Model.RepliesNumberToToSearch.HasValue ? Convert.ToString(Model.RepliesNumberToToSearch.Value) : null;
                                break;
                            case "createdatefrom":
                                // ToString with the invariant DateTimeFormat gives the same text
                                // whatever the request culture, so the saved argument does not
                                // depend on the user's locale.
                                value = Model.CreateDateFromToSearch.HasValue ? Model.CreateDateFromToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null;
                                break;
                            case "createdateto":
                                value = Model.CreateDateToToSearch.HasValue ? Model.CreateDateToToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null;
                                break;
                            case "basestate":
                                value = Model.StateToSearch.HasValue ? Convert.ToString(Model.StateToSearch.Value) : null;
                                break;
                            case "allwords2search":
                                value = Model.GlobalKeyword.HasValue ? Model.GlobalKeyword.Value : null;
                                break;
                            case "createdbylist":
                                // The user lists have no HasValue check here;
                                // ConvertUserListToString decides the text, and a null return
                                // drops the argument.
                                value = ConvertUserListToString(Model.CreateByUserList);
                                break;
                            case "publishedbylist":
                                value = ConvertUserListToString(Model.PublishedByUserList);
                                break;
                        } 

                    }
                    else
                    {
                        // For non-empty values only the two date arguments are overridden. The
                        // URL's date text is replaced by the model date in invariant format, and
                        // the argument is dropped if the model date is unset, even though the URL
                        // had a value.
                        switch (argument.Name.ToLower())
                        {
                            case "createdatefrom":
                                value = Model.CreateDateFromToSearch.HasValue ? Model.CreateDateFromToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null;
                                break;
                            case "createdateto":
                                value = Model.CreateDateToToSearch.HasValue ? Model.CreateDateToToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null;
                                break;

                        }
                    }

                    // Null values are skipped, so alteredArguments turns true only once at least
                    // one argument is actually stored.
                    if (value != null)
                    {
                        FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
                        folderArgumentModel.Name.Value = argument.Name;
                        folderArgumentModel.Value.Value = value;
                        FolderArgumentModelValueNode argumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentModel);

                        newFolder.Arguments.Value.AddChildNode(argumentModelValueNode);

                        alteredArguments = true;
                    }
                }
            }

            // With no stored argument the folder is neither persisted nor added to the lists, and
            // only the warning is shown, with no filter re-render.
            if (!alteredArguments)
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierNoAdvSearchDefined.Value);
                return new EmptyResult();
            }

            // Persist runs only after the owner, code, screen, type, label and arguments are all
            // set.
            newFolder.Persist();

            // The sentence lookup falls back to "Folder {0} created.", and {0} is filled with the
            // folder name.
            AddMessageToPanel(MessageType.Info,
                string.Format(GetGlobalSentenceValue("Global.Messages.Created",
                                                "Folder {0} created."),
                              newFolder.Name.Value));

            // ExtraFolders is created on first use, while AllFolders is used as is.
            if (Model.ExtraFolders.Value == null)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            // The same NewFolder node is added to both lists, so the extra and full folder lists
            // refer to one folder.
            Model.ExtraFolders.Value.AddChildNode(Model1.NewFolder);
            Model.AllFolders.Value.AddChildNode(Model1.NewFolder);

            // Each element is initialized after the lists change so the new folder appears in the
            // markup. The renders below then write the filter div, the folder filters and the
            // finding-in select, in that order.
            InitializeFindingInSelectElement();
            InitializeFilterDossierDivElement();
            InitializeFolderFiltersElement();

            using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
            {
                _divFilterDossierDiv.Render(textWriter);
                _incFolderFilters.Render(textWriter);
                _selFindingInSelect.Render(textWriter);
            }
            return new EmptyResult();
        }
    }
}
