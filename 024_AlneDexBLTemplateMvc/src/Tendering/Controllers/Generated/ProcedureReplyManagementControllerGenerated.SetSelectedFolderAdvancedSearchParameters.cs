/*
 * Fills the model's advanced search criteria from the name/value arguments stored on the selected
 * folder. The method first makes sure a criteria object exists, then stops if no folder is
 * selected or the folder has no arguments. Otherwise it matches each argument's name, ignoring
 * case under the current culture, against a fixed set of criteria fields. Text values are copied
 * as they are, dates are set only when they parse, and the two enum fields and the display flag
 * are parsed strictly. Arguments whose names match nothing are ignored.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region

    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using global::Fenlalio.CommonLibrary.MvcLib.Models;

    #endregion

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("FenlalioCodeGenerator", "1.0.0.0")]
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Methods

        /// <summary>
        /// Works on Model in place and returns nothing; callers read the outcome from
        /// Model.SearchCriteria and Model.DisplayAdvancedParams.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With ModelStorageEnabled the criteria are replaced by a fresh instance every time,
            // so values left from an earlier request are dropped and only the folder's arguments
            // apply. Otherwise an existing object is kept and arguments overwrite only the fields
            // they name.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new ProcedureReplyIndexedSearchQueryParametersModel();
            }
            // The reset above has already happened by this point, so returning here still leaves a
            // new or kept criteria object.
            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }
            // A folder whose argument list has zero child nodes is treated the same as one with no
            // arguments.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            // Each argument runs through every check as an independent if. If two arguments share
            // a name, the one enumerated later wins.
            foreach(FolderArgumentModelValueNode node in Model.SelectedFolder.Value.Arguments.Value)
            {
                if(node.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false" in any case. Text such as "1"
                    // throws FormatException, which skips all remaining arguments.
                    Model.DisplayAdvancedParams.Value = Boolean.Parse(node.Value.Value.Value);
                }
												
                if(node.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The text is copied without trimming, so an empty value still overwrites the
                    // field.
                    Model.SearchCriteria.Value.AllWords2Search.Value = node.Value.Value.Value;
                }
												
                if(node.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.UniqueIdentifier.Value = node.Value.Value.Value;
                }
												
                if(node.Value.Name.Value.Equals("ReplyReference", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.ReplyReference.Value = node.Value.Value.Value;
                }
												
                if(node.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Name.Value = node.Value.Value.Value;
                }
												
                if(node.Value.Name.Value.Equals("RequestUniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = node.Value.Value.Value;
                }
												
                // If the name matches but the value does not parse, the field is left unchanged
                // instead of throwing. Day and month order follows the current culture.
                if(node.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(node.Value.Value.Value,out DateTime dateValue0))
                {
                    Model.SearchCriteria.Value.CreateDateFrom.Value = dateValue0;
                }
												
                if(node.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(node.Value.Value.Value,out DateTime dateValue1))
                {
                    Model.SearchCriteria.Value.CreateDateTo.Value = dateValue1;
                }
												
                if(node.Value.Name.Value.Equals("RequestName", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.RequestName.Value = node.Value.Value.Value;
                }
												
                if(node.Value.Name.Value.Equals("OpportunityType", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.OpportunityType.Value = node.Value.Value.Value;
                }
												
                if(node.Value.Name.Value.Equals("ReplySubmissionDeadlineFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(node.Value.Value.Value,out DateTime dateValue2))
                {
                    Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = dateValue2;
                }
												
                if(node.Value.Name.Value.Equals("ReplySubmissionDeadlineTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(node.Value.Value.Value,out DateTime dateValue3))
                {
                    Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = dateValue3;
                }
												
                if(node.Value.Name.Value.Equals("ReplyType", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse here is case-sensitive and throws ArgumentException on an unknown
                    // name. It also accepts numeric strings, even ones outside the defined
                    // members.
                    Model.SearchCriteria.Value.ReplyType.Value = (ReplyTypeDataContract)Enum.Parse(typeof(ReplyTypeDataContract), node.Value.Value.Value);
                }
												
                if(node.Value.Name.Value.Equals("BuyerCompany", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.BuyerCompany.Value = node.Value.Value.Value;
                }
												
                if(node.Value.Name.Value.Equals("SubmissionDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(node.Value.Value.Value,out DateTime dateValue4))
                {
                    Model.SearchCriteria.Value.SubmissionDateFrom.Value = dateValue4;
                }
												
                if(node.Value.Name.Value.Equals("SubmissionDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(node.Value.Value.Value,out DateTime dateValue5))
                {
                    Model.SearchCriteria.Value.SubmissionDateTo.Value = dateValue5;
                }
												
                if(node.Value.Name.Value.Equals("BaseState", StringComparison.CurrentCultureIgnoreCase))
                {
                    // As with ReplyType, a bad value throws. Fields set by earlier arguments stay
                    // set, while later arguments are never applied.
                    Model.SearchCriteria.Value.BaseState.Value = (ReplyStateDataContract)Enum.Parse(typeof(ReplyStateDataContract), node.Value.Value.Value);
                }
            }
        }

        #endregion
    }
}
