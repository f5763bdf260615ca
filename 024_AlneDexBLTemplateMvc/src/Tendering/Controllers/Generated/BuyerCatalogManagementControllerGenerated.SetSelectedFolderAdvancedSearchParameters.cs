/*
 * Restores the advanced search state of the buyer catalog screen from the arguments saved on the
 * currently selected folder. The method first makes sure a search criteria object exists, then
 * walks the folder's argument nodes and matches each one by name, ignoring case under the current
 * culture. A match writes either a criterion field or a companion field on the model itself. Text
 * values are copied as they are, dates are parsed leniently, and the display flag and enum values
 * are parsed strictly, so bad input there throws. Arguments whose names match none of the known
 * keys are ignored.
 */
#region Using

using System.Web.Mvc;
using System.Web.Security;
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.BusinessProcessControl;
using AlneDex.DataSheetManager.Common.Classes.PackagesRepository;
using AlneDex.Archive.Client;
using AlneDex.Archive.Common;
using AlneDex.Archive.Common.Helpers;
using AlneDex.Archive.Services.Contracts;
using AlneDex.Archive.Services.Contracts.Records;
using AlneDex.BusinessItemLibrary.MVC.Extensions;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Validations.Generator;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.BusinessProcessControl;
using AlneDex.DataSheetManager.Entities.Classes.Config;
using AlneDex.DataSheetManager.Entities.Classes.SearchEntities;
using AlneDex.DataSheetManager.Service.Classes.Genericizer.TypeHandlers;
using AlneDex.EntitiesManagement.Entities.Classes;
using AlneDex.ExceptionHandling.Common;
using AlneDex.ExceptionHandling.Common.Enums;
using AlneDex.ExceptionHandling.Common.Exceptions;
using AlneDex.ExceptionHandling.Common.ExceptionValidations;
using AlneDex.ExceptionHandling.Common.ExceptionValidations.Builders;
using AlneDex.Mvc.Marketplace.Managers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model.CriterionsGeneration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model.Tendering.ProcurementProcedure;
using AlneDex.Security.Authorization.Engine.MVC.Models.Authorization;
using AlneDex.Services.Authentication.Contracts;
using AlneDex.Services.Authentication.Contracts.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Services.Suppliers.Contracts;
using AlneDex.Services.Suppliers.Contracts.BusinessContacts;
using System.ServiceModel;
using AlneDex.ExceptionHandling.Common.Enums;
using AlneDex.ExceptionHandling.Common.Exceptions;
using AlneDex.ExceptionHandling.Common.ExceptionValidations;
using AlneDex.ExceptionHandling.Common.ExceptionValidations.Builders;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Document;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Converters;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Managers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;

#endregion

// ReSharper disable once CheckNamespace
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region BuyerCatalogManagementControllerGenerated

    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
        #region SetSelectedFolderAdvancedSearchParameters

        /// <summary>
        /// Callers can expect Model.SearchCriteria.Value to be non-null afterwards on every path
        /// that returns normally, including the early returns, because it is initialized before any
        /// folder checks.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With ModelStorageEnabled the criteria are always replaced by a fresh object, so
            // values from a previously stored model are discarded. Otherwise existing criteria are
            // kept and only the fields named by folder arguments are overwritten.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new BuyerCatalogIndexedSearchQueryParametersModel();

            // With no folder selected the method stops here, leaving criteria as set above and
            // DisplayAdvancedParams unchanged.
            if (!Model.SelectedFolder.HasValue)
                return;

            // A missing argument list and one with zero child nodes are treated the same: nothing
            // is applied.
            if (!Model.SelectedFolder.Value.Arguments.HasValue ||
                Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                return;

            // Each argument is tested against every key with independent ifs and no else. If two
            // arguments share a name, the later one in iteration order wins.
            foreach (FolderArgumentModelValueNode argumentItem in Model.SelectedFolder.Value.Arguments.Value)
            {
                // bool.Parse accepts only true or false in any letter case, with surrounding
                // whitespace allowed. A value such as 1 throws FormatException and ends the loop,
                // with the earlier arguments already applied.
                if (argumentItem.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    Model.DisplayAdvancedParams.Value = bool.Parse(argumentItem.Value.Value.Value);

                if (argumentItem.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                        Model.SearchCriteria.Value.AllWords2Search.Value = argumentItem.Value.Value.Value;

                if (argumentItem.Value.Name.Value.Equals("CatalogTitle", StringComparison.CurrentCultureIgnoreCase))
                        Model.SearchCriteria.Value.CatalogTitle.Value = argumentItem.Value.Value.Value;

                if (argumentItem.Value.Name.Value.Equals("CatalogReference", StringComparison.CurrentCultureIgnoreCase))
                        Model.SearchCriteria.Value.CatalogReference.Value = argumentItem.Value.Value.Value;

                // One out variable is reused for both date arguments; it is read only when its own
                // TryParse succeeds.
                DateTime createDateValue;
                // DateTime.TryParse uses the current culture, so the same text can parse under one
                // culture and fail under another. A failed parse is skipped silently and leaves
                // the previous CreateDateFrom value in place.
                if (argumentItem.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase)
                    && DateTime.TryParse(argumentItem.Value.Value.Value, out createDateValue))
                        Model.SearchCriteria.Value.CreateDateFrom.Value = createDateValue;

                // Same lenient rule as CreateDateFrom: an unparseable value leaves CreateDateTo as
                // it was.
                if (argumentItem.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase)
                    && DateTime.TryParse(argumentItem.Value.Value.Value, out createDateValue))
                        Model.SearchCriteria.Value.CreateDateTo.Value = createDateValue;

                // This Enum.Parse overload is case-sensitive and accepts either a member name or a
                // numeric string. An unknown name throws ArgumentException, while an undefined
                // number such as 99 is accepted and cast without error.
                if (argumentItem.Value.Name.Value.Equals("CatalogType", StringComparison.CurrentCultureIgnoreCase))
                        Model.SearchCriteria.Value.CatalogType.Value = (BuyerCatalogTypeDataContract) Enum.Parse(typeof(BuyerCatalogTypeDataContract), argumentItem.Value.Value.Value);

                // Same strict parsing as CatalogType, so a misspelled state name aborts the
                // remaining arguments.
                if (argumentItem.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                        Model.SearchCriteria.Value.State.Value = (BaseStateDataContract) Enum.Parse(typeof(BaseStateDataContract), argumentItem.Value.Value.Value);

                // The code goes into the search criteria, while its Text argument, handled next,
                // is stored on the model rather than in the criteria object.
                if (argumentItem.Value.Name.Value.Equals("MainCategoryCPV", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.MainCategoryCPV.Value = argumentItem.Value.Value.Value;

                if (argumentItem.Value.Name.Value.Equals("MainCategoryCPVText", StringComparison.CurrentCultureIgnoreCase))
                    Model.MainCategoryCPVText.Value = argumentItem.Value.Value.Value;

                // Same split as the CPV pair: the value feeds the criteria and the Text argument
                // below goes to the model.
                if (argumentItem.Value.Name.Value.Equals("MainCategoryCALVALIO", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = argumentItem.Value.Value.Value;

                if (argumentItem.Value.Name.Value.Equals("MainCategoryCALVALIOText", StringComparison.CurrentCultureIgnoreCase))
                    Model.MainCategoryCALVALIOText.Value = argumentItem.Value.Value.Value;

                // SupplierName and SupplierNameText follow the same pattern of criterion value
                // plus model-level text.
                if (argumentItem.Value.Name.Value.Equals("SupplierName", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.SupplierName.Value = argumentItem.Value.Value.Value;

                if (argumentItem.Value.Name.Value.Equals("SupplierNameText", StringComparison.CurrentCultureIgnoreCase))
                    Model.SupplierNameText.Value = argumentItem.Value.Value.Value;

                // Same value and Text pairing as the supplier fields; this is the last key checked
                // for each argument.
                if (argumentItem.Value.Name.Value.Equals("ContractingAuthName", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.ContractingAuthName.Value = argumentItem.Value.Value.Value;

                if (argumentItem.Value.Name.Value.Equals("ContractingAuthNameText", StringComparison.CurrentCultureIgnoreCase))
                    Model.ContractingAuthNameText.Value = argumentItem.Value.Value.Value;
            }
        }

        #endregion
    }

    #endregion
}
