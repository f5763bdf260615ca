/*
 * Restricts a team search page to a single procedure catalog, whose name and version come from the
 * CatalogName and CatalogVersion request values. Those values go into the service query parameters
 * and into the model's search criteria. When Index gets a numeric Id, it looks up that team
 * through the service client and redirects to Index with the team's catalog name and version
 * instead. Toolbar folders are given arguments for perspective, init action and catalog, and the
 * selected folder's arguments are copied into the search criteria by name. The Default column is
 * shown as Yes/No text, and the back link goes to the ProcedureProfileOptions Index action.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Translation;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using nw = AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    /// <summary>
    /// Represents the ProcedureProfileCatalogTeamManagementController class.
    /// </summary>
    public class ProcedureProfileCatalogTeamManagementController : Generated.ProcedureProfileCatalogTeamManagementControllerGenerated
    {
        /// <summary>
        /// Raw request value, so it is null when the request carries no CatalogName.
        /// </summary>
        private string CatalogName 
        {
            get 
            { 
                return Request["CatalogName"];
            }
        }

        /// <summary>
        /// Yields null when CatalogVersion is missing or not an integer. For example "3" gives 3
        /// and "abc" gives null; the -1 starting value is never returned.
        /// </summary>
        private Int32? CatalogVersion 
        {
            get 
            { 
                int version = -1;

                if (int.TryParse(Request["CatalogVersion"], out version))
                {
                    return version; 
                }
                return null;
            }
        }


        /// <summary>
        /// Resolves a team Id into its catalog context by redirecting; without a usable Id the base
        /// Index runs unchanged.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            nw.ProcedureTeamGetByIdResponseMessage resultProfiler = null;
            Int64 id = -1;
            // A blank Id, or one that does not parse as Int64, skips the service call, so
            // resultProfiler stays null and the base path is taken.
            if (!string.IsNullOrWhiteSpace(base.Request["Id"]) && 
                Int64.TryParse(base.Request["Id"], out id))
            {
                // The using block disposes the service client as soon as the single lookup
                // returns.
                using (ProcedureTeamsServiceClient container = new ProcedureTeamsServiceClient())
                {
                    resultProfiler = container.ProcedureTeamGetById(new nw.ProcedureTeamGetByIdRequestMessage(CurrentUserContext)
                        {
                            Id = id,
                        });
                }
                
            }
			
            // A redirect happens only when a response with a QueryResult came back. For example, a
            // team whose ProcedureUniqueName is "X" and ProcedureVersion is 2 leads to a request
            // with CatalogName=X and CatalogVersion=2, which the two properties above then read.
            if (resultProfiler != null && resultProfiler.QueryResult != null)
            {
                var param = new Dictionary<string, object>(2);
                param.Add("CatalogName", resultProfiler.QueryResult.ProcedureUniqueName);
                param.Add("CatalogVersion", resultProfiler.QueryResult.ProcedureVersion);

                // The redirect parameters carry no Id, so the follow-up request falls through to
                // the base Index.
                return RedirectToAction("ProcedureProfile", "ProcedureProfileCatalogTeamManagement", "Index", param);
            }
            return base.IndexInternal();
        }

        /// <summary>
        /// The cast assumes the toolbar is an MVCViewToolBarWidget&lt;PerpectiveFoldersEnum&gt;;
        /// any other widget throws InvalidCastException. Each folder's Arguments is replaced by a
        /// fresh list, which discards arguments already on the folder.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach (FolderDataContract toolbarItem in ((MVCViewToolBarWidget<PerpectiveFoldersEnum>)toolbar).Folders)
            {
                toolbarItem.Arguments = new FolderArgumentCUDListDataContract();
                toolbarItem.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();

                //NOTE: update the active perspective param in toolbar
                toolbarItem.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString()
                }
                );
                toolbarItem.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                {
                     Name = "initAction",
                      Value = new StringValueWrapper(Model.InitAction.ToString()).ToString()
                } 
                );

                // The catalog arguments come from the model's search criteria nodes, which
                // SetSelectedFolderAdvancedSearchParameters fills from the request, not from the
                // request directly.
                toolbarItem.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                    {
                        Name = "catalogName",
                        Value = Model.SearchCriteria.Value.CatalogName.ToString()
                    });

                toolbarItem.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                    {
                        Name = "catalogVersion",
                        Value = Model.SearchCriteria.Value.CatalogVersion.ToString()
                    });
            }


            
        }

        /// <summary>
        /// Base parameters are filled first so that the catalog filters and owner company assigned
        /// afterwards override anything base set for those fields.
        /// </summary>
        protected override void FillQueryParameters(nw.ProcedureTeamIndexedSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);

            queryPrms.CatalogName = CatalogName;
            // A missing or non-numeric CatalogVersion passes null here.
            queryPrms.CatalogVersion = CatalogVersion;
            // Results are limited to teams owned by the current user's company.
            queryPrms.OwnerCompany = CurrentUserContext.CurrentCompanyCode;
        }

        /// <summary>
        /// Base processing is not called; folder-bound arguments are handled only by reinitializing
        /// the model.
        /// </summary>
        protected override void ProcessFolderBoundArguments()
        {
            InitModelInternal();
        }

        /// <summary>
        /// The catalog filters are set from the request before any folder check, so they apply even
        /// when no folder is selected.
        /// </summary>
        protected override void SetSelectedFolderAdvancedSearchParameters()
        {
            Model.SearchCriteria.Value.CatalogName.Value = CatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = CatalogVersion;
            if (Model.SelectedFolder.HasValue)
            {
                if (Model.SelectedFolder.Value.Arguments.HasValue &&
                    Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
                {
                    // Each argument name is compared case-insensitively under the current culture.
                    // If a name repeats, the later argument overwrites the earlier one, and names
                    // that match none of the checks are ignored.
                    foreach (FolderArgumentModelValueNode argument in Model.SelectedFolder.Value.Arguments.Value)
                    {
                        if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                        }
                        if (argument.Value.Name.Value.Equals("ExactPhrase2Search", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.ExactPhrase2Search.Value = argument.Value.Value.Value;
                        }
                        if (argument.Value.Name.Value.Equals("OneOrMoreWords2Search", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = argument.Value.Value.Value;
                        }
                        if (argument.Value.Name.Value.Equals("WordsToExclude2Search", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.WordsToExclude2Search.Value = argument.Value.Value.Value;
                        }

                        if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                        }
                        if (argument.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.Description.Value = argument.Value.Value.Value;
                        }
                        if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Enum.Parse here is case-sensitive even though the name match is not.
                            // It throws if the stored value is not a member of
                            // BaseStateDataContract, and OriginSide below behaves the same way.
                            Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), argument.Value.Value.Value);
                        }
                        if (argument.Value.Name.Value.Equals("OriginSide", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Model.SearchCriteria.Value.OriginSide.Value = (ProcedureOriginSideDataContract)Enum.Parse(typeof(ProcedureOriginSideDataContract), argument.Value.Value.Value);
                        }
                        if (argument.Value.Name.Value.Equals("TeamDefault", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // bool.Parse accepts only "true" or "false" in any letter case; any
                            // other value throws FormatException.
                            Model.SearchCriteria.Value.TeamDefault.Value = bool.Parse(argument.Value.Value.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the Default column cell for one result row. The text is "Yes" or "No" from the
        /// Default flag, or null when the row or its Default node has no value, and the row index
        /// makes the Id unique per row.
        /// </summary>
        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDefaultColMatchingResultDefaultElement(MVCViewElement defaultColColumn, ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // The first constructor argument is a resource-style key that embeds the Default
            // node's string form between a fixed prefix and "Text".
            MVCViewSpan element = new MVCViewSpan("" + "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.rdbgTeamDefault" + item.Value.Default + "Text")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Default,
                ParentElement = defaultColColumn,
                Text = item.HasValue && item.Value.Default.HasValue ? item.Value.Default.Value.Value ? new StringValueWrapper("Yes") : new StringValueWrapper("No") : null
            };

            // Only a format wrapper gets a data-sentencevalues attribute, which serializes each
            // format value with an empty label name; missing values become empty strings.
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var format = (StringFormatValueWrapper)element.Text;
                foreach (var value in format.Values)
                {
                    values.Add(new { LabelName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // An enabled Default node gets a NodeId named exactly like the span's Id, so row 3
            // ends in _3 for both. A disabled node keeps whatever NodeId it had.
            if (item.HasValue && item.Value.Default != null)
            {
                if (item.Value.Default.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(item.Value.Default);
                    identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault_{0}", rowIdxResultList);
                    item.Value.Default.NodeId = identifier;
                }

            }


            return element;
        }

        /// <summary>
        /// The base sets up the back link first. Its first click trigger is then removed and
        /// replaced by a redirect to the ProcedureProfileOptions Index action in the
        /// ProcedureProfile area.
        /// </summary>
        public override void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            base.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
            // RemoveAt(0) throws ArgumentOutOfRangeException if the base registered no click
            // trigger. If the base registered several, only the first is replaced.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.RemoveAt(0);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ControllerName = "ProcedureProfileOptions",
                    ActionName = "Index",
                    AreaName = "ProcedureProfile",
                    ReleaseName = "BusinessLine"
                });
        }
    }
}
