/*
 * Copies the arguments stored on a saved search folder into the buyer dossier advanced-search
 * model, so that opening the folder restores its criteria. Each argument is matched by name and
 * parsed into the typed model field: text as is, numbers with long or int parsing, dates as UTC,
 * and the state as an enum. Two list arguments hold semicolon-separated user codes. Each code is
 * resolved through the references service and merged into a user list, and that list's JSON copy
 * is rebuilt. The lockElements flag sets the enabled state of each field that was filled.
 */
using System;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Controller für den BuyerDossierWorkspace
    /// </summary>
    public partial class BuyerDossierWorkspaceController : Generated.BuyerDossierWorkspaceControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewInfiniteScrollFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewPaginatedFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent {
        /// <summary>
        /// When lockElements is true, every field filled from an argument is disabled so the
        /// restored criteria cannot be edited; when false they are enabled. Fields with no matching
        /// argument keep whatever state the preceding call left them in. A parse failure in any
        /// argument throws out of the method, and the arguments after it are not applied.
        /// </summary>
        private void FillAdvancedSearchFieldsWithFolderArguments(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder, bool lockElements = false) {
            // This runs before the loop, so the loop's IsEnabled assignments are the last word for
            // every field an argument covers.
            EnableAllSearchCriteriaModelAttributes();
            // A folder whose argument collection or its value is null gets no field values from
            // this method. The folder itself is dereferenced unchecked.
            if (folder.Value.Arguments != null && folder.Value.Arguments.Value != null) {
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode fargument in folder.Value.Arguments.Value) {
                    // Names are lower-cased before the comparison, so "Reference" and "REFERENCE"
                    // both match. The checks are separate ifs, not else-if, so each argument is
                    // tested against every name. If an argument appears twice, the later one
                    // overwrites the earlier.
                    if (fargument.Value.Name.Value.ToLower().Equals("reference")) {
                        Model.ReferenceToSearch.Value = fargument.Value.Value.Value;
                        Model.ReferenceToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("name")) {
                        Model.NameToSearch.Value = fargument.Value.Value.Value;
                        Model.NameToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("description")) {
                        Model.DescriptionToSearch.Value = fargument.Value.Value.Value;
                        Model.DescriptionToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("businessoperationid")) {
                        // long.Parse throws on empty or non-numeric text. This stops the whole
                        // method partway through.
                        Model.BusinessOperationToSearchId.Value = long.Parse(fargument.Value.Value.Value);
                        Model.BusinessOperationToSearchId.IsEnabled = !lockElements;
                    }
                    // This holds the display name that goes with the business operation id. It is
                    // stored separately and is not checked against the id.
                    if (fargument.Value.Name.Value.ToLower().Equals("businessoperationidtext")) {
                        Model.BusinessOperationName.Value = fargument.Value.Value.Value;
                        Model.BusinessOperationName.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("procedureprofiletype")) {
                        Model.ProcedureProfileToSearchUniqueName.Value = fargument.Value.Value.Value;
                        Model.ProcedureProfileToSearchUniqueName.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("totalrepliesfrom")) {
                        // Same as the bounds below: int.Parse throws on text outside the int range
                        // or text that is not numeric.
                        Model.RepliesNumberFromToSearch.Value = int.Parse(fargument.Value.Value.Value);
                        Model.RepliesNumberFromToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("totalrepliesto")) {
                        Model.RepliesNumberToToSearch.Value = int.Parse(fargument.Value.Value.Value);
                        Model.RepliesNumberToToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("createdatefrom")) {
                        // The text is parsed with invariant-culture date patterns, so stored
                        // folders read the same under any UI culture. SpecifyKind then only
                        // relabels the result as UTC without shifting the clock value.
                        Model.CreateDateFromToSearch.Value = DateTime.SpecifyKind(DateTime.Parse(fargument.Value.Value.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                        Model.CreateDateFromToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("createdateto")) {
                        Model.CreateDateToToSearch.Value = DateTime.SpecifyKind(DateTime.Parse(fargument.Value.Value.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                        Model.CreateDateToToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("basestate")) {
                        // ignoreCase is true, so the stored state name may differ in casing from
                        // the enum member. Enum.Parse also accepts numeric strings, and it throws
                        // on an unknown name.
                        Model.StateToSearch.Value = (AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract)Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract), fargument.Value.Value.Value, true);
                        Model.StateToSearch.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("allwords2search")) {
                        Model.GlobalKeyword.Value = fargument.Value.Value.Value;
                        Model.GlobalKeyword.IsEnabled = !lockElements;
                    }
                    if (fargument.Value.Name.Value.ToLower().Equals("createdbylist")) {
                        // Splitting leaves empty entries for doubled or trailing separators. For
                        // example, "u1;;u2;" gives four entries, of which only u1 and u2 are
                        // looked up.
                        string[] UserIDs = fargument.Value.Value.Value.Split(';');
                        foreach (string userID in UserIDs) {
                            if (!String.IsNullOrEmpty(userID)) {
                                // A separate service client is created and disposed for each user
                                // code, so n codes mean n service calls.
                                using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient userService = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient()) {
                                    AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage getUserRequest = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(CurrentUserContext) {
                                        UserCode = userID
                                    };
                                    AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeResponseMessage getUserRefResponse = userService.GetUserRefByCode(getUserRequest);
                                    // Codes the service cannot resolve, shown by a null response
                                    // or null QueryResult, are skipped silently. They leave no
                                    // trace in the list or the JSON.
                                    if (getUserRefResponse != null && getUserRefResponse.QueryResult != null) {
                                        // The list is created lazily on the first resolved user.
                                        // Users already in an existing list are kept, because the
                                        // list is never cleared here.
                                        if (Model.CreateByUserList == null || Model.CreateByUserList.Value == null) {
                                            Model.CreateByUserList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>();
                                        }
                                        AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode user = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode();
                                        user.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                                        // The service result is mapped into a new model node, and
                                        // the UserCode used for the duplicate check below comes
                                        // from this mapped value.
                                        AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(user.Value, getUserRefResponse.QueryResult);
                                        // Deduplication by UserCode keeps the list unique. This
                                        // covers codes repeated in the argument and users already
                                        // present before this call.
                                        if (Model.CreateByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value)) == null) {
                                            Model.CreateByUserList.Value.AddChildNode(user);
                                        }
                                        // The JSON is rebuilt after each added user, so after the
                                        // loop it matches the full list.
                                        Model.CreateByUserListJSON.Value = createJsonStringByUserRef(Model.CreateByUserList.Value);
                                    }
                                }
                            }
                        }
                        // The enabled state is set even when no code resolved, so a locked folder
                        // disables the picker even when the list is empty.
                        Model.CreateByUserList.IsEnabled = !lockElements;
                    }
                    // The published-by list follows exactly the same resolve, deduplicate and
                    // JSON-refresh steps as the created-by list above, against its own model
                    // fields.
                    if (fargument.Value.Name.Value.ToLower().Equals("publishedbylist")) {
                        string[] UserIDs = fargument.Value.Value.Value.Split(';');
                        foreach (string userID in UserIDs) {
                            if (!String.IsNullOrEmpty(userID)) {
                                using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient userService = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient()) {
                                    AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage getUserRequest = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(CurrentUserContext) {
                                        UserCode = userID
                                    };
                                    AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeResponseMessage getUserRefResponse = userService.GetUserRefByCode(getUserRequest);
                                    if (getUserRefResponse != null && getUserRefResponse.QueryResult != null) {
                                        if (Model.PublishedByUserList == null || Model.PublishedByUserList.Value == null) {
                                            Model.PublishedByUserList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>();
                                        }
                                        AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode user = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode();
                                        user.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                                        AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(user.Value, getUserRefResponse.QueryResult);
                                        if (Model.PublishedByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value)) == null) {
                                            Model.PublishedByUserList.Value.AddChildNode(user);
                                        }
                                        // As with the created-by list, this JSON is rebuilt after
                                        // each resolved user and reflects the whole merged list.
                                        Model.PublishedByUserListJSON.Value = createJsonStringByUserRef(Model.PublishedByUserList.Value);
                                    }
                                }
                            }
                        }
                        // This applies the lock flag once, after all codes in the argument have
                        // been processed, whether or not any were resolved.
                        Model.PublishedByUserList.IsEnabled = !lockElements;
                    }
                }
            }
        }
    }
}
