/*
 * Turns the arguments stored on the selected folder into search state for the opportunity dossier
 * screen, so that opening a saved folder pre-fills the advanced search form.
 * SetSelectedFolderAdvancedSearchParameters first makes sure a search criteria object exists. It
 * then reads each name/value argument of the folder and copies the matching ones onto the
 * criteria, or onto the advanced-parameters flag of the model. Text values are copied as they are,
 * dates are parsed leniently, and the flag and state values are parsed strictly.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Responses;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Search;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;

public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
{
    #region 'Search' support

    /// <summary>
    /// Fills <see cref="OpportunityDossierManagementModel.SearchCriteria"/> by parameters and argument of selected folder
    /// </summary>
    protected virtual void SetSelectedFolderAdvancedSearchParameters()
    {
        // When model storage is enabled, the criteria are always replaced by a fresh instance, so
        // criteria kept from an earlier request are dropped before the folder arguments apply.
        // Otherwise existing criteria survive, and only fields named by an argument are
        // overwritten. This runs before the early returns below, so the caller gets a non-null
        // criteria object even when no folder is selected.
        if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
        {
            Model.SearchCriteria.Value = new OpportunityDossierSearchQueryParametersModel();
        }

        if (Model.SelectedFolder.HasValue == false)
        {
            return;
        }
        // A folder with no arguments, or with zero child nodes, leaves the criteria exactly as the
        // step above left them.
        if (Model.SelectedFolder.Value.Arguments.HasValue == false || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
        {
            return;
        }

        // Each name is tested against every known key with separate ifs rather than else-ifs. If a
        // name occurs twice, the later argument wins. Names that match no key are ignored.
        // Matching uses the current culture and ignores case, so "reference" and "REFERENCE" both
        // fill Reference.
        foreach (var folderArg in Model.SelectedFolder.Value.Arguments.Value)
        {
            if (folderArg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
            {
                // This flag lives on the model itself, not on the search criteria. Boolean.Parse
                // accepts only "true" or "false" in any casing, with surrounding whitespace
                // allowed. Any other text throws FormatException, and a null value throws
                // ArgumentNullException, which stops the whole loop.
                Model.DisplayAdvancedParams.Value = Boolean.Parse(folderArg.Value.Value.Value);
            }
            if (folderArg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.AllWords2Search.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.UniqueIdentifier.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.Reference.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.Name.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.Description.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("ProcedureProfileLabel", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.ProcedureProfileLabel.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("ManagingAuthorityCompanyName", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("Location", StringComparison.CurrentCultureIgnoreCase))
            {
                Model.SearchCriteria.Value.Location.Value = folderArg.Value.Value.Value;
            }
            if (folderArg.Value.Name.Value.Equals("ReplySubmissionDeadlineFrom", StringComparison.CurrentCultureIgnoreCase))
            {
                DateTime value;
                // TryParse uses the current culture's formats. If parsing fails, the field keeps
                // its previous value, which is the fresh default or a value set by an earlier
                // argument, and no error is raised. The same pattern applies to the three date
                // bounds below.
                if (DateTime.TryParse(folderArg.Value.Value.Value, out value))
                {
                    Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = value;
                }
            }
            if (folderArg.Value.Name.Value.Equals("ReplySubmissionDeadlineTo", StringComparison.CurrentCultureIgnoreCase))
            {
                DateTime value;
                if (DateTime.TryParse(folderArg.Value.Value.Value, out value))
                {
                    Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = value;
                }
            }
            if (folderArg.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase))
            {
                DateTime value;
                if (DateTime.TryParse(folderArg.Value.Value.Value, out value))
                {
                    Model.SearchCriteria.Value.CreateDateFrom.Value = value;
                }
            }
            if (folderArg.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase))
            {
                DateTime value;
                if (DateTime.TryParse(folderArg.Value.Value.Value, out value))
                {
                    Model.SearchCriteria.Value.CreateDateTo.Value = value;
                }
            }
            if (folderArg.Value.Name.Value.Equals("BaseState", StringComparison.CurrentCultureIgnoreCase))
            {
                // Enum.Parse is case-sensitive here and accepts either a member name or a numeric
                // string. An unknown name throws ArgumentException, and a number outside the
                // defined members is still accepted and cast as it is.
                Model.SearchCriteria.Value.BaseState.Value = (OpportunityDossierStateDataContract)Enum.Parse(typeof(OpportunityDossierStateDataContract), folderArg.Value.Value.Value);
            }
        }
    }

    #endregion 'Search' support
}
}
