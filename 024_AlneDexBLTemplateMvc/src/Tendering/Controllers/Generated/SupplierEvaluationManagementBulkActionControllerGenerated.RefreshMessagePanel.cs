/*
 * Holds part of an abstract partial MVC controller that queues view messages and runs the indexed
 * supplier-evaluation search against the tendering service. The search result is mapped into
 * Model.MatchingResult, and the selected evaluation IDs are split out of that result.
 * PerformSearch either replaces the matching result or feeds the new query result into the
 * existing node, so a later GetSelectedSupplierEvaluations call sees every row gathered across
 * searches. The remaining private helpers give the view its element references and its read-only,
 * hidden, checked and collapsed states. Most of them are constants or direct reads of model and
 * control fields.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.Util;
using System;
using System.Configuration;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller class
    /// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
    {
        /// <summary>
        /// Refreshes the message panel of the view.
        /// </summary>
        /// <param name="msgType">Type of the msg.</param>
        /// <param name="msgText">The msg text.</param>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            // Each call appends one message to Messages and clears none of the earlier ones, so
            // several calls in one request all reach the view.
            Messages.Add(new MVCViewMessage{ MessageType = msgType, Text = msgText });
        }
        /// <summary>
        /// Executes the search procedure.
        /// </summary>
        /// <param name="mantainPreviousValues">If true, the grid shows the results of the previous search as well, thus allowing bulk action on all evaluations instead of only one page.</param>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before the parameters are validated, so the model reports a search
            // as executed even when validation rejects it and no query runs.
            this.Model.SearchExecuted.Value = true;
            // The using block disposes the service client when control leaves the block, including
            // after an exception from the service call.
            using(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient __serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // Stays null unless validation passes, and it is only read inside the validated
                // branch.
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchQueryResultSetDataContract> __queryResult = null;
                AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchRequestMessage __request = new AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                __request.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchQueryParametersDataContract();
                // The request's parameters are filled before ValidateSearchParameters inspects
                // them; reversing the two steps would validate an empty parameter object.
                FillQueryParameters(__request.QueryParameters);
                // When validation fails, Model.MatchingResult is left exactly as it was.
                if(ValidateSearchParameters(__request.QueryParameters))
                {
                    __queryResult = __serviceClient.SupplierEvaluationIndexedSearch(__request).QueryResult;
                    if(!mantainPreviousValues)
                    {
                        // Passing a null target makes the adapter build a fresh node, which
                        // replaces any previous result set, so rows from earlier searches are
                        // dropped.
                        Model.MatchingResult.Value = (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryResultSetModelValueNode>)AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryResultSetModelValueNode>)null, __queryResult);
                    }
                    else
                    {
                        // The adapter's return value is discarded: the existing node is passed as
                        // the target and is what the model keeps, which is how earlier results
                        // stay available alongside the new ones.
                        AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, __queryResult);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Gets a list of IDs of the selected supplierevaluations.
        /// </summary>
        /// <param name="selectedIds">Output parameter to get the selected IDs.</param>
        /// <param name="remainingResults">The matching results after removing the selected evaluations from it.</param>
        protected virtual void GetSelectedSupplierEvaluations(out CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            // Starts empty, so with no selection the caller gets an empty list and the whole
            // matching result.
            selectedIds = new CustomList<long>();
            // remainingResults refers to the same node as Model.MatchingResult.Value, not a copy,
            // so each removal below also shrinks the model's matching result.
            remainingResults = Model.MatchingResult.Value;
            // Count() is evaluated again on every pass, and the selection is walked in order, so a
            // duplicated selected ID is added to selectedIds twice.
            for(int __i = 0; __i < Model.SupplierEvaluationsSelected.Value.Count(); __i++)
            {
                int __pageSize = Model.PageNumber.Value.Value;
                // Int32.Parse throws when the DefaultGridPageSize app setting is missing or not a
                // number, so with such a configuration any non-empty selection fails at this line.
                int __defaultPageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                selectedIds.Add(Model.SupplierEvaluationsSelected.Value[__i].Value.Value);
                // The row is looked up by its Id in Model.MatchingResult.Value, the node being
                // shrunk, so a second selection of the same ID finds no row; in that case
                // FirstOrDefault yields null, and null is what RemoveChildNode receives.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault((__result) => __result.Value.Id.Value == Model.SupplierEvaluationsSelected.Value[__i].Value.Value));
            }
            
        }

        #region View value corenodes get and/or setters
        /// <summary>
        /// Casts the result of GetPerpectiveFoldersSelectedItem to the nullable folder enum.
        /// </summary>
        private PerpectiveFoldersEnum? vhb()
         { return  
        ((PerpectiveFoldersEnum?) GetPerpectiveFoldersSelectedItem()) ; }
        /// <summary>
        /// The displayed text is built from folderLabel alone and wrapped for the view's value
        /// expressions.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> vhc(string folderName, string folderLabel)
         { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( folderLabel); }
        /// <summary>
        /// Hands out the model's own PreviousContextUrl wrapper rather than a new one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper vhg()
         { return Model.PreviousContextUrl; }
        /// <summary>
        /// Each getter in this region casts a control field to MVCViewElement so the view can reach
        /// it through the common base type; vht is the only one returning _txtAllWords2Search.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vht()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtAllWords2Search; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vhu()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtAllWords2SearchAdvanced; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vhv()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtUniqueIdentifier; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vhw()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtReference; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vhx()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_selEvaluationLocation; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vhy()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtRequestName; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vhz()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtSupplierCompany; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement via()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtDocumentUniqueIdentifier; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vib()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_dtmbCreateDateFrom; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vic()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_dtmbCreateDateTo; }
        /// <summary>
        /// vim through viu return the same fields, in the same order, as vhu through vic, so both
        /// groups reach the same control instances.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vim()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtAllWords2SearchAdvanced; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vin()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtUniqueIdentifier; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vio()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtReference; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vip()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_selEvaluationLocation; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viq()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtRequestName; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vir()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtSupplierCompany; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vis()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtDocumentUniqueIdentifier; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vit()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_dtmbCreateDateFrom; }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viu()
         { return (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_dtmbCreateDateTo; }
        #endregion
        #region View value corenodes readonly state get and/or setters
        /// <summary>
        /// Read-only is true exactly when object.Equals finds Model.CurrentPerspective equal to the
        /// Delete perspective, and false otherwise; this getter never returns null.
        /// </summary>
        private bool? vhd()
         { return  
        Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete) ; }
        #endregion
        #region View value corenodes hidden state get and/or setters
        /// <summary>
        /// The hidden state is fixed at false and is never null.
        /// </summary>
        private static bool? viv()
         { return ((bool?) false); }
        #endregion
        #region View value corenodes checked state get and/or setters
        /// <summary>
        /// This checked-state getter and the four after it all return false, whatever the model
        /// holds.
        /// </summary>
        private static bool vid()
         { return (bool)false; }
        private static bool vie()
         { return (bool)false; }
        private static bool vik()
         { return (bool)false; }
        private static bool vil()
         { return (bool)false; }
        private static bool viw()
         { return (bool)false; }
        #endregion
        #region View value corenodes collapsed state get and/or setters
        /// <summary>
        /// The collapsed state is fixed at false, whatever the model holds.
        /// </summary>
        private static bool vhf()
         { return (bool)false; }
        #endregion
    }
}
