/*
 * Fills the advanced search form from the arguments stored on the currently selected folder, so
 * that opening a saved folder restores its filter. The one method first makes sure a search
 * criteria object exists, then leaves early unless a folder is selected and it carries at least
 * one argument. Each argument is a name and string value pair. The name is matched
 * case-insensitively against a fixed set of criteria fields, and the text is copied, or parsed
 * into a boolean, date or state value, into the matching field on the model shared with the rest
 * of the controller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        
        /// <summary>
        /// Can be overridden by derived controllers to handle extra argument names. Arguments with
        /// names that match no branch are ignored. If two arguments share a name, the later one in
        /// the sequence overwrites the earlier one, because every branch assigns and none stops the
        /// loop.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // A fresh criteria object replaces any existing one whenever model storage is enabled,
            // not only when none exists. With storage on, values kept from an earlier request are
            // therefore dropped before the folder arguments are applied. Fields the folder does
            // not mention stay at the new object's defaults.
            if ((((this.Model.SearchCriteria).Value == null) 
                        || this.ModelStorageEnabled))
            {
                (this.Model.SearchCriteria).Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryParametersModel();
            }
            // With no selected folder the criteria stay as just prepared: empty if they were
            // recreated, otherwise the existing values.
            if ((this.Model.SelectedFolder).HasValue == false)
            {
                return;
            }
            // Both a missing argument collection and an empty one end the method here. The
            // criteria object has still been created or reset above, so callers can rely on it
            // being non-null afterwards.
            if (((((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SelectedFolder.Value).Arguments.HasValue == false || (((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SelectedFolder.Value).Arguments.Value.ChildNodesCount == 0))
            {
                return;
            }
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in (((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SelectedFolder.Value).Arguments.Value)
            {
                // bool.Parse accepts only "True" or "False" in any letter case, with surrounding
                // white space allowed. Any other text, such as "1" or "yes", throws a
                // FormatException, which ends the loop and leaves later arguments unapplied.
                if (((argument.Value).Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    (this.Model.DisplayAdvancedParams).Value = bool.Parse((argument.Value).Value.Value);
                }
                // Text fields from here through BusinessOperation are copied verbatim, with no
                // trimming or validation, so an empty string in the folder becomes an empty
                // criterion.
                if (((argument.Value).Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.AllWords2Search.Value = (argument.Value).Value.Value;
                }
                if (((argument.Value).Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.Reference.Value = (argument.Value).Value.Value;
                }
                if (((argument.Value).Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.Name.Value = (argument.Value).Value.Value;
                }
                if (((argument.Value).Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.UniqueIdentifier.Value = (argument.Value).Value.Value;
                }
                if (((argument.Value).Name.Value.Equals("BuyerDossierUniqueIdentifier", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = (argument.Value).Value.Value;
                }
                if (((argument.Value).Name.Value.Equals("ProcedureType", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.ProcedureType.Value = (argument.Value).Value.Value;
                }
                if (((argument.Value).Name.Value.Equals("ProcedureCountry", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.ProcedureCountry.Value = (argument.Value).Value.Value;
                }
                if (((argument.Value).Name.Value.Equals("BusinessOperation", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.BusinessOperation.Value = (argument.Value).Value.Value;
                }
                // The parsed date is held in a local that is declared again on each pass.
                // DateTime.TryParse uses the current culture, so the same stored text can parse
                // differently under different user cultures. When parsing fails, the criteria
                // field is simply left as it was, with no exception.
                DateTime procedureRequestManagementModelSearchCriteriaValueCreateDateFromValue;
                if (((argument.Value).Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) == true) && 
                    DateTime.TryParse((argument.Value).Value.Value, out procedureRequestManagementModelSearchCriteriaValueCreateDateFromValue))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.CreateDateFrom.Value = procedureRequestManagementModelSearchCriteriaValueCreateDateFromValue;
                }
                // Same parse-or-skip rule as the start date. Nothing here checks that the "to"
                // value is later than the "from" value.
                DateTime procedureRequestManagementModelSearchCriteriaValueCreateDateToValue;
                if (((argument.Value).Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) == true) && 
                    DateTime.TryParse((argument.Value).Value.Value, out procedureRequestManagementModelSearchCriteriaValueCreateDateToValue))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.CreateDateTo.Value = procedureRequestManagementModelSearchCriteriaValueCreateDateToValue;
                }
                // Same culture-dependent parse-or-skip handling applies to the reply deadline
                // range.
                DateTime procedureRequestManagementModelSearchCriteriaValueDueDateForReceivingRepliesFromValue;
                if (((argument.Value).Name.Value.Equals("DueDateForReceivingRepliesFrom", StringComparison.CurrentCultureIgnoreCase) == true) && 
                    DateTime.TryParse((argument.Value).Value.Value, out procedureRequestManagementModelSearchCriteriaValueDueDateForReceivingRepliesFromValue))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.DueDateForReceivingRepliesFrom.Value = procedureRequestManagementModelSearchCriteriaValueDueDateForReceivingRepliesFromValue;
                }
                DateTime procedureRequestManagementModelSearchCriteriaValueDueDateForReceivingRepliesToValue;
                if (((argument.Value).Name.Value.Equals("DueDateForReceivingRepliesTo", StringComparison.CurrentCultureIgnoreCase) == true) && 
                    DateTime.TryParse((argument.Value).Value.Value, out procedureRequestManagementModelSearchCriteriaValueDueDateForReceivingRepliesToValue))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.DueDateForReceivingRepliesTo.Value = procedureRequestManagementModelSearchCriteriaValueDueDateForReceivingRepliesToValue;
                }
                // Enum.Parse with this overload is case-sensitive. It accepts a member name, a
                // comma-separated list of names, or a numeric string. A numeric string such as
                // "42" succeeds even when no member has that value. An unknown name or an empty
                // string throws an ArgumentException and stops processing of the remaining
                // arguments.
                if (((argument.Value).Name.Value.Equals("BaseState", StringComparison.CurrentCultureIgnoreCase) == true))
                {
                    ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel)(this.Model)).SearchCriteria.Value.BaseState.Value = ((AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)(System.Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract), (argument.Value).Value.Value)));
                }
            }
        }
    }
}
