/*
 * Saves the current dossier search as a new folder of type Dossiers and refreshes the search
 * panel. The popup's folder model gets its owner code, a new code, the screen code and a label,
 * then each argument parsed from the callback URL is resolved to a value, using the controller's
 * search model when the URL value is "undefined" or empty. Only arguments that end with a non-null
 * value are stored. With none, a warning is shown and nothing is saved; otherwise the folder is
 * persisted, added to the model's extra folders, and the three filter elements are rebuilt and
 * rendered through a writer.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Globalization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using SV = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <inheritdoc />
    public partial class OpportunityDossierWorkspaceController
    {
        /// <summary>Internal version of SaveSearchAsFolder, search as folders are always of the type Dossiers</summary>
        protected override ActionResult SaveSearchAsFolderInternal()
        {

            // The popup model holds the folder being created, while the controller's Model holds
            // the search criteria used below.
            FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAsFolderPopUpModelKey);

            FolderModel searchFolder = model.NewFolder.Value;
            // Only User and Company owners get their code from the current user context; any other
            // owner type keeps whatever code the popup posted.
            switch (searchFolder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User: searchFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode; break;
                case OwnerTypeDataContract.Company: searchFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode; break;
            }
            // A fresh GUID is used on every call, so saving the same search twice creates two
            // separate folders.
            searchFolder.FolderCode.Value = Guid.NewGuid().ToString();
            searchFolder.ScreenCode.Value = ScreenCode;
            searchFolder.FolderType.Value = FolderTypeDataContract.Dossiers;
            // When no label was entered, the folder name is used as its label.
            searchFolder.Label.Value = searchFolder.Label.HasValue ? searchFolder.Label.Value : searchFolder.Name.Value;

            // getting all arguments from the callback url
            IList<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(model.CallBackUrl.Value);
            // Decides the outcome at the end: a warning with nothing saved, or persisting the
            // folder.
            bool argumentFound = false;

            // When the URL yields no argument list, argumentFound stays false and the warning path
            // is taken.
            if (arguments != null)
            {
                // Any argument collection already on the folder is replaced, so only arguments
                // from this callback URL are stored.
                searchFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var argument in arguments)
                {
                    // get current argument value (from hierarchical search)
                    string argumentValue = (argument.Value as StringValueWrapper).Value;
                    // The URL value counts as unset when it is the literal "undefined" or empty;
                    // the value is then taken from the search model by argument name. Names with
                    // no case here keep the URL value as it was.
                    if ((argument.Value as StringValueWrapper).Value == "undefined" || (argument.Value as StringValueWrapper).Value == "")
                    {
                        // Lower-casing makes the match case-insensitive, so an argument named
                        // "CreateDateFrom" hits the "createdatefrom" case.
                        switch (argument.Name.ToLower())
                        {
                            // When the model field has no value, the result is null and the
                            // argument is dropped at the null check below.
                            case "reference": argumentValue = Model.ReferenceToSearch.HasValue ? Model.ReferenceToSearch.Value : null; break;
                            case "name": argumentValue = Model.NameToSearch.HasValue ? Model.NameToSearch.Value : null; break;
                            case "description": argumentValue = Model.DescriptionToSearch.HasValue ? Model.DescriptionToSearch.Value : null; break;
                            case "procedureprofiletype": argumentValue = Model.ProcedureProfileToSearchUniqueName.HasValue ? Model.ProcedureProfileToSearchUniqueName.Value : null; break;
                            // Dates are formatted with the invariant culture's format, so the
                            // stored text does not depend on the server's culture.
                            case "createdatefrom": argumentValue = Model.CreateDateFromToSearch.HasValue ? Model.CreateDateFromToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null; break;
                            case "createdateto": argumentValue = Model.CreateDateToToSearch.HasValue ? Model.CreateDateToToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null; break;
                            case "replydeadlinefromtosearch": argumentValue = Model.ReplyDeadlineFromToSearch.HasValue ? Model.ReplyDeadlineFromToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null; break;
                            case "replydeadlinetotosearch": argumentValue = Model.ReplyDeadlineToToSearch.HasValue ? Model.ReplyDeadlineToToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat) : null; break;
                            // The state is stored as text through Convert.ToString.
                            case "basestate": argumentValue = Model.StateToSearch.HasValue ? Convert.ToString(Model.StateToSearch.Value) : null; break;
                            case "allwords2search": argumentValue = Model.GlobalKeyword.HasValue ? Model.GlobalKeyword.Value : null; break;
                            // Only the folder code of the selected folder is stored, not the
                            // folder itself.
                            case "findingin": argumentValue = Model.FindingInSelectedFolder.HasValue ? Model.FindingInSelectedFolder.Value.FolderCode : null; break;
                            case "buyertosearch": argumentValue = Model.BuyerToSearch.HasValue ? Model.BuyerToSearch.Value : null; break;
                            case "locationtosearch": argumentValue = Model.LocationToSearch.HasValue ? Model.LocationToSearch.Value : null; break;
                            // User lists are flattened to one string by ConvertUserListToString; a
                            // null result drops the argument.
                            case "viewedby": argumentValue = ConvertUserListToString(Model.ViewedByUserList); break;
                            case "repliedby": argumentValue = ConvertUserListToString(Model.RepliedByUserList); break;
                        }
                    }
                    else // the hierarchical search is not set
                    {
                        // Even when the URL carries a value, the four date arguments are always
                        // re-read from the search model and dropped if the model has no date. All
                        // other names keep the URL value.
                        switch (argument.Name.ToLower())
                        {
                            case "createdatefrom":
                                argumentValue = null;
                                if (Model.CreateDateFromToSearch.HasValue)
                                    argumentValue = Model.CreateDateFromToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
                                break;
                            case "createdateto":
                                argumentValue = null;
                                if (Model.CreateDateToToSearch.HasValue)
                                    argumentValue = Model.CreateDateToToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
                                break;
                            case "replydeadlinefromtosearch":
                                argumentValue = null;
                                if (Model.ReplyDeadlineFromToSearch.HasValue)
                                    argumentValue = Model.ReplyDeadlineFromToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
                                break;
                            case "replydeadlinetotosearch":
                                argumentValue = null;
                                if (Model.ReplyDeadlineToToSearch.HasValue)
                                    argumentValue = Model.ReplyDeadlineToToSearch.Value.Value.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
                                break;
                        }
                    }

                    // A null value means the criterion is not set, so it is left out of the
                    // folder.
                    if (argumentValue != null)
                    {
                        // add the argument to the new folder arguments
                        FolderArgumentModel argumentModel = new FolderArgumentModel();
                        argumentModel.Name.Value = argument.Name;
                        argumentModel.Value.Value = argumentValue;
                        FolderArgumentModelValueNode nodeArgument = new FolderArgumentModelValueNode(argumentModel);
                        // Arguments are added as child nodes in the order they appear in the URL.
                        searchFolder.Arguments.Value.AddChildNode(nodeArgument);
                        argumentFound = true;
                    }
                }
            }

            if (!argumentFound)
            {
                // The early return leaves the folder unpersisted and the panel unchanged apart
                // from the warning.
                AddMessageToPanel(MessageType.Warning, SV.OpportunityDossierNoAdvSearchDefined.Value);
                return new EmptyResult();
            }

            // Persisting comes only after the argument collection is complete.
            searchFolder.Persist();
            // The created message uses a global sentence with a default fallback text, with the
            // folder name filled into {0}.
            AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.Created", "Folder {0} created."), searchFolder.Name.Value));


            // The extra folder collection is created on first use so the new folder can be
            // appended.
            if (Model.ExtraFolders.Value == null) Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            // The popup's folder node is appended, so the rebuilt finding-in combo can list the
            // new folder.
            Model.ExtraFolders.Value.AddChildNode(model.NewFolder);

            // The new folder is added to the user's search related extra folders, so we must update the combo


            InitializeFindingInSelectElement();
            // All three elements are initialized before any of them is rendered.
            InitializeFilterDossierDivElement();
            InitializeFolderFiltersElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The markup is written through the writer rather than returned, which is why the
                // action ends with an EmptyResult.
                _divFilterDossierDiv.Render(writer);
                _incFolderFilters.Render(writer);
                _selFindingInSelect.Render(writer);
            }

            return new EmptyResult();

        }
    }
}
