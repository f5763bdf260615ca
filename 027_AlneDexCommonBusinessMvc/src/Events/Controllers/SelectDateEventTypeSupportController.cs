/*
 * Backs a modal lookup for choosing a date event type. On setup the full option list is copied
 * into a filtered list. A search rebuilds the filtered list by case-insensitive substring match on
 * each option's text and writes the re-rendered grid straight to the response. A selection stores
 * the chosen type on the date event configuration and closes the modal. Search and selection both
 * enumerate Model.LookUpOptions, so it has to be set before either runs.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
    using AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class SelectDateEventTypeSupportController : SelectDateEventTypeSupportControllerGenerated
    {
        #region Action Methods
        #region InitializeSupportViewTableElement
        /// <summary>
        /// Copies the full list into the filtered list before the base initialization runs, so the
        /// first view lists every option.
        /// </summary>
        public override void InitializeSupportViewTableElement()
        {
            (Model.FilteredLookUpOptions).Value = (Model.LookUpOptions).Value;
            base.InitializeSupportViewTableElement();
        }
        #endregion

        #region SearchDateTypesInternal
        /// <summary>
        /// Searches the date types
        /// </summary>
        /// <param name="frmData">The actionFormCollection</param>
        /// <returns>The ActionResult</returns>
        protected override ActionResult SearchDateTypesInternal(FormCollection frmData)
        {
            RefreshSearch(false);
            // The grid markup has already been written to the response by RefreshSearch, so no
            // view is returned.
            return new EmptyResult();
        }
        #endregion

        private void RefreshSearch(bool mantainPreviousValues)
        {
            Model.FilteredLookUpOptions.Value = new NodeBase<DateEventConfigurationDateTypeModelValueNode>();
            // Example: input "Birth" becomes "birth" and matches an option whose text is "Date of
            // Birth"; null or empty input yields an empty string and takes the else branch.
            string inputString = !string.IsNullOrEmpty(Model.InputString.Value) ? Model.InputString.Value.ToLower() : string.Empty;
            if (inputString.Length > 0)
            {
                foreach (DateEventConfigurationDateTypeModelValueNode lookUpNode in Model.LookUpOptions.Value)
                {
                    string nodeValue = (lookUpNode.Value.LovText).Value.ToLower();
                    if (nodeValue.Contains(inputString))
                    {
                        Model.FilteredLookUpOptions.Value.AddChildNode(lookUpNode);
                    }
                }
            }
            else
            {
                // Assigns the same list instance, not a copy, so both properties refer to one
                // node.
                Model.FilteredLookUpOptions.Value = Model.LookUpOptions.Value;
            }
            // Rebuilds the grid from the updated filtered list before it is rendered into the
            // response output.
            InitializeGridFoundEventDataTypesElement();
            using(var w = new System.Web.UI.HtmlTextWriter(HttpContext.Response.Output))
            {
                _grdGridFoundEventDataTypes.Render(w);
            }
        }
        
        #region SelectEventInternal
        /// <summary>
        /// Selects the event date type
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected override ActionResult SelectEventInternal()
        {
            Model.DateEventConfiguration.Value.EventDateType.Value = (DateTypeDataContract)SelectEventEventId.Value;
            // Only the first option whose identifier equals the selected id is kept; if none
            // matches, SelectedDateType keeps its previous value.
            foreach (DateEventConfigurationDateTypeModelValueNode lookUpNode in Model.LookUpOptions.Value)
            {
                if (lookUpNode.Value.LovIdentifier.Value == SelectEventEventId)
                {
                    Model.SelectedDateType.Value = lookUpNode.Value;
                    break;
                }
            }

            return CloseModalAndCallOpenerAction("DateEventConfigurationEdit", "RefreshLookup");
        }
        #endregion
        #endregion
    }
}
