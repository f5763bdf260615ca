using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{ 
    ///<summary> 
    /// Controller AlneDex.BLTemplate.Mvc.Tendering.ContractNoticeManagementController 
    /// that contains all actions for management ContractNotice.</summary>
    public partial class ContractNoticeManagementController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeManagementControllerGenerated
    {  
        /// <summary>
        /// This method controls the reponse to HTTP requests for the FolderInternal action method
        /// of the ContractNoticeManagement controller in the BLTemplate.Mvc area.
        /// <br /> 
        /// Method specification:<br />
        /// Shows the contractnotice management page with search result table header columns if custom folder selected.</summary>
        /// <returns>Action result.</returns>
        /// <remarks>Generated from method FolderInternal of controller AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeManagementController 
        /// of area BLTemplate.Mvc.</remarks>
        protected override ActionResult FolderInternal() //// Generated from method AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeManagementController
        {
            // The lookup result is stored before branching, so both the predefined and custom
            // paths read the same selected folder.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            // No selection is handled like a predefined folder, so the page is reset to the plain
            // management view.
            if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Predefined))
            {
                // Search fields are refilled only when a folder was found; with no folder only the
                // reset below runs.
                if (Model.SelectedFolder != null && Model.SelectedFolder.Value != null)
                {
                    // Old arguments are cleared first so values from a previous search do not mix
                    // with the folder's stored criteria.
                    CleanModelArguments();
                    FillSearchFieldsWithFolderArguments(Model.SelectedFolder);
                }
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom))  
            {
                ResetCustomFolderManagement();
            }      
            return new EmptyResult();
        }
        /// <summary>
        /// This method controls the reponse to HTTP requests for the SaveSearchAjaxInternal action method
        /// of the ContractNoticeManagement controller in the BLTemplate.Mvc area.
        /// <br /> 
        /// Method specification:<br />
        /// Saves search in folder.</summary>
        /// <returns>Action result.</returns>
        /// <remarks>Generated from method SaveSearchAjaxInternal of controller AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeManagementController 
        /// of area BLTemplate.Mvc.</remarks>
        protected override ActionResult SaveSearchAjaxInternal() //// Generated from method AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeManagementController
        {
            // The base call creates the folder; the new folder is taken as the last child node, so
            // this must run after it.
            base.SaveSearchAjaxInternal();
            if (Model.ExtraFolders.HasValue)
            {
                var parent = Model.ExtraFolders.Value.ChildNodes.LastOrDefault();
                // If no folder was added, no arguments are stored.
                var lastCreatedFolder = parent != null ? parent.Value : null;
                if (lastCreatedFolder != null)
                {
                    // Empty procedure text is not stored, so opening the folder leaves that field
                    // blank.
                    if (!string.IsNullOrEmpty(Model.SearchCriteria.Value.ProcedureData.Value))
                    {
                        AddNewArgument(lastCreatedFolder, "ProcedureData", Model.SearchCriteria.Value.ProcedureData.Value);
                    }
                    if (Model.SelectedCompanyCodes.HasValue && Model.SelectedCompanyCodes.Value.Count() > 0)
                    {
                        // Each code is prefixed with an underscore, so codes 12 and 34 give
                        // "_12_34", with a leading separator.
                        string companydata = "";
                        foreach (var val in Model.SelectedCompanyCodes.Value)
                        {
                            companydata = companydata + "_" + val.Value.CompanyCode.Value;
                        }
                        AddNewArgument(lastCreatedFolder, "CompanyData", companydata);
                    }
                    // The procedure type is saved under the name "ProcedureType" although it comes
                    // from RequestType.
                    if (!string.IsNullOrEmpty(Model.SearchCriteria.Value.RequestType.Value))
                    {
                        AddNewArgument(lastCreatedFolder, "ProcedureType", Model.SearchCriteria.Value.RequestType.Value);
                    }
                }
            }
            return new EmptyResult();
        }      

        /// <summary>
        /// Adds one named argument to the folder and persists the folder at once.
        /// </summary>
        private static void AddNewArgument(FolderModel lastCreatedFolder, string name, string value)
        {
            FolderArgumentModel folderArgumentNotInListProductsAndServices = new FolderArgumentModel();
            folderArgumentNotInListProductsAndServices.FolderIdId.Value = lastCreatedFolder.Id.Value;
            folderArgumentNotInListProductsAndServices.Name.Value = name; 
            folderArgumentNotInListProductsAndServices.Value.Value = value;
            FolderArgumentModelValueNode folderValueNode = new FolderArgumentModelValueNode(folderArgumentNotInListProductsAndServices);
            // An argument whose name already exists on the folder is skipped, so the first stored
            // value for a name is kept and nothing is persisted.
            if (!lastCreatedFolder.Arguments.Value.ChildNodes.Any(arg => arg.Value.Name.Value == folderValueNode.Value.Name.Value))
            {
                lastCreatedFolder.Arguments.Value.AddChildNode(folderValueNode);
                lastCreatedFolder.Persist();
            } 
        }
    }         
} 
