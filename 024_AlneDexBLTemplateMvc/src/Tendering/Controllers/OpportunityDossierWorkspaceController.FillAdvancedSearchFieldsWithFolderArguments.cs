    /*
     * Copies a saved folder's name/value search arguments into the advanced-search fields of the
     * controller's model, and can lock each filled field against editing. The method calls
     * EnableAllSearchCriteriaModelAttributes first and then walks the argument list, matching each
     * argument name case-insensitively against a fixed set of keys. Text values are copied as they
     * are, dates are parsed with the invariant culture and marked UTC, and the state is parsed
     * into its enum. Semicolon-separated user codes are resolved one at a time through the
     * references service into de-duplicated user lists, each with a JSON copy. Fields that have no
     * argument keep their current value.
     */
    using AlneDex.BusinessItemLibrary;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView;
    using Fenlalio.CommonLibrary.SOA.Contracts;
    using System;
    using System.Linq;

using CommonReferences = AlneDex.Services.Community.Contracts;
using System.Globalization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
public partial class OpportunityDossierWorkspaceController : OpportunityDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
{
/// <summary>
/// When lockElements is true, each field that receives an argument gets IsEnabled = false. For
/// example, an argument named "Name" with lock set fills NameToSearch and disables it, while
/// DescriptionToSearch keeps its value and enabled state.
/// </summary>
private void FillAdvancedSearchFieldsWithFolderArguments(FolderModelValueNode folder, bool lockElements = false)
{
    // This runs before any argument is read, so the IsEnabled values written in the loop are the
    // last ones set for the fields that an argument names.
    EnableAllSearchCriteriaModelAttributes();
    // If there is no argument list, the only effect left is the call above.
    if (folder.Value.Arguments != null && folder.Value.Arguments.Value != null)
    {
        // Each argument is tested against every key with separate ifs. Because the keys differ, at
        // most one branch runs per argument. If a name is repeated, the last one wins for
        // single-value fields, and the user lists gather entries from all of them.
        foreach (FolderArgumentModelValueNode argument in folder.Value.Arguments.Value)
        {
            // The name is lowercased before comparison, so "Reference" and "REFERENCE" both match
            // this key.
            if (argument.Value.Name.Value.ToLower().Equals("reference"))
            {
                base.Model.ReferenceToSearch.Value = argument.Value.Value.Value;
                base.Model.ReferenceToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("name"))
            {
                base.Model.NameToSearch.Value = argument.Value.Value.Value;
                base.Model.NameToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("description"))
            {
                base.Model.DescriptionToSearch.Value = argument.Value.Value.Value;
                base.Model.DescriptionToSearch.IsEnabled = !lockElements;
            }
            // Some keys differ from the model fields they fill. Here "procedureprofiletype" sets
            // the unique-name field, "basestate" sets StateToSearch, and "allwords2search" sets
            // GlobalKeyword.
            if (argument.Value.Name.Value.ToLower().Equals("procedureprofiletype"))
            {
                base.Model.ProcedureProfileToSearchUniqueName.Value = argument.Value.Value.Value;
                base.Model.ProcedureProfileToSearchUniqueName.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("locationtosearch"))
            {
                base.Model.LocationToSearch.Value = argument.Value.Value.Value;
                base.Model.LocationToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("findingin"))
            {
                // Picks the folder option whose FolderCode equals the stored argument. If no
                // option loaded into FindingInSelectFolders matches, the current selection is
                // kept.
                var matchingFolder = base.Model.FindingInSelectFolders.Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals((string)argument.Value.Value));
                if (matchingFolder != null)
                {
                    base.Model.FindingInSelectedFolder.Value = matchingFolder.Value;
                }
                // The lock applies even when no folder option matched and the selection was left
                // unchanged.
                base.Model.FindingInSelectedFolder.IsEnabled = !lockElements;
                // The view state takes the raw argument text whether or not a matching folder
                // option was found.
                base.Model.FolderViewState.Value = (string)(argument.Value.Value);
            }
            if (argument.Value.Name.Value.ToLower().Equals("buyertosearch"))
            {
                base.Model.BuyerToSearch.Value = argument.Value.Value.Value;
                base.Model.BuyerToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("createdatefrom"))
            {
                // DateTime.Parse reads the text with invariant formatting, and text it cannot read
                // makes it throw FormatException. SpecifyKind then only relabels the result as Utc
                // without shifting it, so a value parsed as midnight stays at midnight.
                base.Model.CreateDateFromToSearch.Value = DateTime.SpecifyKind(DateTime.Parse(argument.Value.Value.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                base.Model.CreateDateFromToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("createdateto"))
            {
                // Parsed and relabeled the same way as the lower create-date bound.
                base.Model.CreateDateToToSearch.Value = DateTime.SpecifyKind(DateTime.Parse(argument.Value.Value.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                base.Model.CreateDateToToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("replydeadlinefromtosearch"))
            {
                // The reply-deadline bounds use the same invariant parse and the same Utc
                // relabeling as the create-date bounds.
                base.Model.ReplyDeadlineFromToSearch.Value = DateTime.SpecifyKind(DateTime.Parse(argument.Value.Value.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                base.Model.ReplyDeadlineFromToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("replydeadlinetotosearch"))
            {
                base.Model.ReplyDeadlineToToSearch.Value = DateTime.SpecifyKind(DateTime.Parse(argument.Value.Value.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                base.Model.ReplyDeadlineToToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("basestate"))
            {
                // Enum.Parse is called with ignoreCase true, so a member name in any case is
                // accepted. It also accepts a numeric string, and it throws ArgumentException for
                // a name that is not a member.
                base.Model.StateToSearch.Value =
                    (OpportunityDossierStateDataContract)Enum.Parse(typeof(OpportunityDossierStateDataContract), argument.Value.Value.Value, true);

                base.Model.StateToSearch.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("allwords2search"))
            {
                base.Model.GlobalKeyword.Value = argument.Value.Value.Value;
                base.Model.GlobalKeyword.IsEnabled = !lockElements;
            }
            if (argument.Value.Name.Value.ToLower().Equals("viewedby"))
            {
                // The value is a semicolon-separated list of user codes. For example, "u1;;u2;"
                // splits into "u1", "", "u2" and "", and the empty check below reduces that to two
                // lookups.
                string[] elements = argument.Value.Value.Value.Split(';');
                foreach (string element in elements)
                {
                    if (!string.IsNullOrEmpty(element))
                    {
                        // Each code gets its own service client, which the using block disposes
                        // once that single lookup finishes.
                        using (var svcRef = new ReferencesServiceClient())
                        {
                            var res = svcRef.GetUserRefByCode(new GetUserRefByCodeRequestMessage(CurrentUserContext)
                            {
                                UserCode = element
                            });

                            // A code that the service cannot resolve is skipped, and the list and
                            // its JSON stay as they were.
                            if (res != null && res.QueryResult != null)
                            {
                                // The list container is created only when the first code resolves,
                                // so if no code resolves the existing value is left alone.
                                if (base.Model.ViewedByUserList == null || base.Model.ViewedByUserList.Value == null)
                                {
                                    base.Model.ViewedByUserList.Value = new NodeBase<UserRefModelValueNode>();
                                }

                                UserRefModelValueNode user = new UserRefModelValueNode();
                                user.Value = new UserRefModel();
                                ReferencesModelsAdapter.Transform(user.Value, res.QueryResult);
                                // Duplicates are detected by UserCode. A code that appears twice
                                // in the argument, or that is already in the list, is added only
                                // once.
                                if (base.Model.ViewedByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value)) == null)
                                {
                                    base.Model.ViewedByUserList.Value.AddChildNode(user);
                                }
                                // The JSON is rebuilt after every resolved user, so it always
                                // reflects the list as it stands, including any users the list
                                // held before this call.
                                base.Model.ViewedByUserListJSON.Value = createJsonStringByUserRef(base.Model.ViewedByUserList.Value);
                            }
                        }
                    }
                }
                // The lock is applied even when none of the codes resolved.
                base.Model.ViewedByUserList.IsEnabled = !lockElements;
            }
            // Resolved the same way as the "viewedby" branch, but it fills RepliedByUserList and
            // RepliedByUserListJSON.
            if (argument.Value.Name.Value.ToLower().Equals("repliedby"))
            {
                string[] elements = argument.Value.Value.Value.Split(';');
                foreach (string element in elements)
                {
                    if (!string.IsNullOrEmpty(element))
                    {
                        using (var svcRef = new ReferencesServiceClient())
                        {
                            var res = svcRef.GetUserRefByCode(new GetUserRefByCodeRequestMessage(CurrentUserContext)
                            {
                                UserCode = element
                            });

                            if (res != null && res.QueryResult != null)
                            {
                                if (base.Model.RepliedByUserList == null || base.Model.RepliedByUserList.Value == null)
                                {
                                    base.Model.RepliedByUserList.Value = new NodeBase<UserRefModelValueNode>();
                                }

                                UserRefModelValueNode user = new UserRefModelValueNode();
                                user.Value = new UserRefModel();
                                ReferencesModelsAdapter.Transform(user.Value, res.QueryResult);
                                // As with the viewed-by list, a user whose code is already in the
                                // list is not added a second time.
                                if (base.Model.RepliedByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value)) == null)
                                {
                                    base.Model.RepliedByUserList.Value.AddChildNode(user);
                                }
                                base.Model.RepliedByUserListJSON.Value = createJsonStringByUserRef(base.Model.RepliedByUserList.Value);
                            }
                        }
                    }
                }
                // As with the viewed-by list, the lock is applied regardless of how many codes
                // were found.
                base.Model.RepliedByUserList.IsEnabled = !lockElements;
            }
        }
    }
}
}
}
