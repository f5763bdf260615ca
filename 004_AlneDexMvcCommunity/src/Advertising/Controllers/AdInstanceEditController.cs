/*
 * Edits one ad instance of a campaign. Each action updates the shared Model, then renders only the
 * affected element into a writer from CreateHtmlTextWriter and returns an EmptyResult. Both save
 * actions go through SaveAdInstance, which splits a pipe-joined category value, stamps the current
 * campaign id and persists before either refreshing the toolbars or writing a redirect. Popup
 * callbacks copy the popup's selection (document, category, companies) into the instance. Target
 * companies live in two parallel collections, the ActiveCompanies grid rows and the instance's
 * TargetCompaniesIds. Adding writes to both and removing takes from both, so the remove step
 * relies on them staying in step.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    /// <summary>
    /// Ad Instance Edit Controller
    /// </summary>
    public class AdInstanceEditController : Generated.AdInstanceEditControllerGenerated
    {
        /// <summary>
        /// Holds the categories picked in the category popup as child nodes; SelectCategory
        /// replaces it on every call and only reads its first child.
        /// </summary>
        private StringValueNode selection = new StringValueNode();

        #region Methods

        #region Initialize virtual method substitution
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // Runs after the base fill so this overrides whatever required state the base set; the
            // delegate is evaluated when the flag is read and always yields true.
            this.Model.CurrentInstance.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
        }
        #endregion

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Persists first; the success message inside reads CurrentPerspective, so on a first
            // save it still sees Create and reports the create message.
            SaveAdInstance();

            // From here on the instance is treated as existing, so a later save in the same model
            // reports the edit message instead of the create one.
            this.Model.CurrentPerspective = Models.AdInstanceEditPerspectiveEnum.Update;

            // The toolbars are rebuilt only after the perspective switch, so the state they render
            // is computed from Update.
            this.InitializeTopButtonRowCell1ToolBarElement();
            this.InitializeButtonRowButtonCellToolBarPlaceHolderElement();

            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {
                this._trTopButtonRowTdCell1TbToolBar.Render(textWriter);
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.Render(textWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Save the Ad Instance
        /// </summary>
        private void SaveAdInstance()
        {
            //Check if Target Category Code is set
            if (this.Model.CurrentInstance.Value.TargetCategoryCode.HasValue)
            {
                //And set Target Category fields
                string[] catValues = this.Model.CurrentInstance.Value.TargetCategoryCode.Value.Split('|');
                // The value is split only when it has exactly three parts in code|version|norm
                // order; for example "X|2|N" gives code X, version 2 and norm N. Any other count
                // leaves all three fields as they are, which is the case after
                // SelectMainObjectCALVALIO has set them separately.
                if (catValues.Length == 3)
                {
                    this.Model.CurrentInstance.Value.TargetCategoryCode.Value = catValues[0];
                    this.Model.CurrentInstance.Value.TargetCategoryVersion.Value = catValues[1];
                    this.Model.CurrentInstance.Value.TargetCategoryNorm.Value = catValues[2];
                }
            }

            //Necessary to insert the campaign ID because if it goes inside here it may need it, and otherwise it will not matter because it already has one
            this.Model.CurrentInstance.Value.CampaignId.Value = this.Model.CurrentCampaign.Value.Id.Value;

            // Persists after the category fields are normalised and the campaign id is set, so
            // both are saved with the instance.
            this.Model.CurrentInstance.Value.Persist();
            this.AddMessageToPanel(MessageType.SUCCESS, this.Model.CurrentPerspective == Models.AdInstanceEditPerspectiveEnum.Create ?
                CommunitySentences.AdvertisingMessages.AdInstanceEditCreateSuccess.Value :
                CommunitySentences.AdvertisingMessages.AdInstanceEditEditSuccess.Value);

        }

        /// <summary>
        /// Save and Return to list of Ad Instances
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.SaveAdInstance();

            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // The campaign id is passed along so the management list opens for the same
                // campaign the instance belongs to.
                parameters.Add("CampaignId", this.Model.CurrentCampaign.Value.Id.Value.Value);

                // Writes redirect instructions into the response rather than returning a redirect
                // result; the Advertising area, AdInstanceManagement controller and Index action
                // are the target.
                this.WriteRedirectToAction(textWriter, "Advertising", "AdInstanceManagement", "Index", parameters, false);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Get Zone Allowed Types
        /// </summary>
        /// <returns></returns>
        protected override ActionResult GetZoneAllowedTypesInternal()
        {
            this.InitializeTypeSelectElement();

            // The selected value is a position in the zone select, not a zone id. Position 0 is
            // the NoSelection entry, so the zone list index is the value minus one; for example,
            // value 3 reads ListOfZones[2].
            long dispozitionTypesIndex = this.GetZoneAllowedTypesSelectedZone.Value;

            if (dispozitionTypesIndex >= 1) //0 is the NoSelection item
            {
                if (this.Model.ListOfZones.Value[(int)dispozitionTypesIndex - 1].Value.AllowedTypesIds.Value != null)
                {
                    // Joins the zone's allowed type ids against ListOfTypes by Id. The order of
                    // the allowed ids is kept, ids with no matching type drop out, and a repeated
                    // id yields the type twice.
                    List<AdTypeModelValueNode> result = (from zontyp in this.Model.ListOfZones.Value[(int)dispozitionTypesIndex - 1].Value.AllowedTypesIds.Value
                                                         join typ in this.Model.ListOfTypes.Value on zontyp.Value.Value equals typ.Value.Id.Value
                                                         let currentType = typ
                                                         select currentType).ToList();

                    //Assigns ListOfZoneTypes
                    if (this.Model.ListOfZoneTypes.Value != null)
                    {
                        // Every branch leaves ListOfZoneTypes present and empty before any refill,
                        // so no selection or a zone without allowed types renders an empty type
                        // select rather than the previous zone's types.
                        this.Model.ListOfZoneTypes.Value.ClearChildNodes();
                    }
                    else
                    {
                        this.Model.ListOfZoneTypes.Value = new NodeBase<AdTypeModelValueNode>();
                    }
                    foreach (AdTypeModelValueNode rezultat in result)
                    {
                        this.Model.ListOfZoneTypes.Value.AddChildNode(rezultat);
                    }
                }
                else
                {
                    if (this.Model.ListOfZoneTypes.Value != null)
                    {
                        this.Model.ListOfZoneTypes.Value.ClearChildNodes();
                    }
                    else
                    {
                        this.Model.ListOfZoneTypes.Value = new NodeBase<AdTypeModelValueNode>();
                    }
                }
            }
            else
            {
                if (this.Model.ListOfZoneTypes.Value != null)
                {
                    this.Model.ListOfZoneTypes.Value.ClearChildNodes();
                }
                else
                {
                    this.Model.ListOfZoneTypes.Value = new NodeBase<AdTypeModelValueNode>();
                }
            }

            //Writes HTML to client
            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {
                // Only the type select is rendered; the rest of the form is left as the client has
                // it.
                this._selTypeSelect.Render(textWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Select File to Upload
        /// </summary>
        /// <param name="popupModelKey">Popup Model Key</param>
        /// <returns></returns>
        public ActionResult SelectFileToUpload(string popupModelKey)
        {
            // The popup's model is looked up by the key the popup passed back; its selected
            // document id goes into the instance and its name into the display field.
            AddSingleDocumentModel model = GetModelInstance<AddSingleDocumentModel>(popupModelKey);

            this.Model.CurrentInstance.Value.FileToDisplayId.Value = model.DocumentSelectedId.Value;
            this.Model.FileToDisplayName.Value = model.DocumentSelectedName.Value;

            this.InitializeFileToDisplayNameElement();

            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {

                this._txtFileToDisplayName.Render(textWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Select Category
        /// </summary>
        /// <param name="popupModelKey">Popup Model Key</param>
        /// <returns></returns>
        public ActionResult SelectCategory(string popupModelKey)
        {
            CategoryTreeViewModel popupModel = GetModelInstance<CategoryTreeViewModel>(popupModelKey);

            // Reset on every call so selections from an earlier popup round do not accumulate.
            selection = new StringValueNode();
            if (popupModel.SelectedCategories.HasValue)
            {
                popupModel.SelectedCategories.Value.Each(item => selection.AddChildNode(item));
            }

            // With nothing selected nothing is rendered and the instance's category is left
            // unchanged.
            if (selection.ChildNodesCount < 1)
            {
                return new EmptyResult();
            }

            // Only the CALVALIO callback argument is handled. Any other value returns an empty
            // result with no change. Only the first selected category is used.
            switch (popupModel.ExtraCallBackArgument.Value)
            {
                case "CALVALIO":
                    // Passes the first selected category's string form and uses the callback
                    // argument itself as the category type for the lookup.
                    this.SelectMainObjectCALVALIO(selection[0].ToString(), popupModel.ExtraCallBackArgument.Value);
                    break;
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Select Main Category
        /// </summary>
        /// <param name="selection">Selection</param>
        /// <param name="categoryType">Category Type</param>
        private void SelectMainObjectCALVALIO(string selection, string categoryType)
        {
            // Resolves the selected category to its current catalog version from the cache, which
            // supplies the code, norm and version stored below.
            CategoryRefDataModel model = CategoryRefDataCache.Instance.GetCurrentCatalogVersion(selection, categoryType);

            // Display text is built as code, a spaced dash, then description.
            this.Model.TargetCategoryDescription.Value = model.Code.Value + " - " + model.Description.Value;

            // The three category fields are set separately here, unlike the pipe-joined value that
            // SaveAdInstance splits on save.
            this.Model.CurrentInstance.Value.TargetCategoryCode.Value = model.Code.Value;
            this.Model.CurrentInstance.Value.TargetCategoryNorm.Value = model.Norm.Value;
            this.Model.CurrentInstance.Value.TargetCategoryVersion.Value = model.Version.Value;

            this.InitializeCategorySelectionElement();

            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {
                this._lkpCategorySelection.Render(textWriter);
            }
        }

        /// <summary>
        /// Add Companies
        /// </summary>
        /// <param name="popupModelKey"></param>
        /// <returns></returns>
        public ActionResult AddCompanies(string popupModelKey)
        {
            CompanySearchViewModel popupModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);

            //New items need to be added to the existing ones in the grid, and if the elements aren't the same they need to be added
            bool hasDuplicate = false;
            // When the popup model is not found the loops are skipped, but the grid below is still
            // refreshed.
            if (popupModel != null)
            foreach (StringValueNode selectedItem in popupModel.SelectedItems.Value)
            {
                foreach (CompanySearchQueryQueryResultSetModelValueNode dataContractItem in popupModel.Companies.Value)
                {
                    // Matches each selected code to its company in the popup's result set by a
                    // culture-sensitive string comparison; the inner loop stops at the first
                    // match, whether it was added or not.
                    if (dataContractItem.Value.CompanyCode.Value.CompareTo(selectedItem.Value) == 0)
                    {
                        CompanyModel company = new CompanyModel();
                        company.Code.Value = dataContractItem.Value.CompanyCode.Value;
                        company.Id.Value = dataContractItem.Value.CompanyId.Value;
                        company.Name.Value = dataContractItem.Value.Name.Value;
                        company.VAT.Value = dataContractItem.Value.VAT.Value;

                        bool success = AddCompanyIfNew(company);

                        if (success)
                        {
                            break;
                        }
                        else
                        {
                            // One duplicate is enough to show the warning once for the whole
                            // batch; the other selected companies are still added.
                            hasDuplicate = true;
                            break;
                        }
                    }
                }
            }

            if (hasDuplicate)
            {
                AddMessageToPanel(MessageType.WARNING, CommunitySentences.AdvertisingMessages.AdInstanceEditAddCompaniesDuplicateValidation.Value);
            }

            // The grid is re-rendered even if nothing was added, so the client always gets the
            // current list.
            RefreshCompaniesGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Add Company if it is new
        /// </summary>
        /// <param name="company">Company</param>
        /// <returns>False if the company is already in the list</returns>
        private bool AddCompanyIfNew(CompanyModel company)
        {
            // The company is wrapped in a value node so its code and id can be read through the
            // node in the checks below.
            CompanyModelValueNode companyValueNode = new CompanyModelValueNode(company);

            // Created on first use so the duplicate scan and the add below always have a
            // collection to work on.
            if (!this.Model.ActiveCompanies.HasValue)
            {
                this.Model.ActiveCompanies.Value = new NodeBase<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode>();
            }

            bool hasDuplicate = false;
            //Verify duplicates, sweep all the list as it needs to check
            if (this.Model.ActiveCompanies.Value.HasChildNodes)
            {
                // Linear scan by company code; two companies with the same code but different ids
                // count as a duplicate.
                foreach (AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode element in this.Model.ActiveCompanies.Value)
                {
                    if (companyValueNode.Value.Code.Value.CompareTo(element.Value.Code.Value) == 0)
                    {
                        hasDuplicate = true;
                        break;
                    }
                }
            }

            //if its not a duplicate its okay to add it to the list
            if (!hasDuplicate)
            {
                // The grid row copies id, name, code and VAT from the company; the Name, Code and
                // VAT columns come only from here.
                AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode newElement = new AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode();
                newElement.Value = new AdInstanceTargetCompaniesSearchQueryResultSetModel();
                newElement.Value.Id.Value = company.Id.Value;
                newElement.Value.Name.Value = company.Name.Value;
                newElement.Value.Code.Value = company.Code.Value;
                newElement.Value.VAT.Value = company.VAT.Value;

                //Add it to the grid
                this.Model.ActiveCompanies.Value.AddChildNode(newElement);

                //Then to the list that references it in the model. 
                Int64ValueNode newElementOnList = new Int64ValueNode(companyValueNode.Value.Id.Value.Value);
                // TargetCompaniesIds is what the instance persists; each grid row added above gets
                // a matching id here so the remove action can find it in both collections.
                if (!this.Model.CurrentInstance.Value.TargetCompaniesIds.HasValue)
                {
                    this.Model.CurrentInstance.Value.TargetCompaniesIds.Value = new NodeBase<Int64ValueNode>();
                }

                this.Model.CurrentInstance.Value.TargetCompaniesIds.Value.AddChildNode(newElementOnList);

                // True tells AddCompanies the company was new, so no duplicate warning is raised
                // for it.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Refresh the Companies Grid
        /// </summary>
        public void RefreshCompaniesGrid()
        {
            // The grid element is rebuilt from the model before rendering so it reflects the adds
            // or removes just made.
            this.InitializeTargetCompaniesGridElement();

            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {
                this._grdTargetCompaniesGrid.Render(textWriter);

                this.WriteElementChangeInstructions(textWriter, this._grdTargetCompaniesGrid, true, true, false, false);
            }
        }

        /// <summary>
        /// Remove TargetCompanies from the Ad Instance Edit Controller
        /// </summary>
        /// <returns></returns>
        protected override ActionResult AdInstanceRemoveTargetCompanyInternal()
        {
            // ActiveCompaniesSelected holds the ids of the checked grid rows; with none checked
            // nothing is removed or rendered.
            if (this.Model.ActiveCompaniesSelected.Value.ChildNodesCount > 0)
            {
                foreach (Int64ValueNode selectedNode in this.Model.ActiveCompaniesSelected.Value)
                {
                    // FirstOrDefault tolerates an id missing from the grid, but First on
                    // TargetCompaniesIds throws InvalidOperationException if the id is absent, so
                    // every selected id must also be in that list.
                    this.Model.ActiveCompanies.Value.RemoveChildNode(this.Model.ActiveCompanies.Value.FirstOrDefault(obj => obj.Value.Id.Value == selectedNode.Value.Value));
                    this.Model.CurrentInstance.Value.TargetCompaniesIds.Value.RemoveChildNode(this.Model.CurrentInstance.Value.TargetCompaniesIds.Value.First(i => i.Value.Value.Equals(selectedNode.Value.Value)));
                }
                this.RefreshCompaniesGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Get Categories TreeView allows for searching, so we need to override it to send results to the Ajax. 
        /// </summary>
        /// <returns></returns>
        protected override ActionResult GetCategoriesInternal()
        {
            List<CategoryRefDataModelValueNode> list = null;

            // Blank or whitespace input does nothing: FoundCategories keeps its previous contents
            // and nothing is rendered.
            if (!string.IsNullOrWhiteSpace(this.GetCategoriesInputText))
            {
                if (!this.Model.FoundCategories.HasValue)
                {
                    this.Model.FoundCategories.Value = new NodeBase<CategoryRefDataModelValueNode>();
                }

                list = this.CategoryTreeViewSearch(this.GetCategoriesInputText);

                // Null means the search found nothing, in which case the previous results are kept
                // and no autocomplete is written.
                if (list != null)
                {
                    this.Model.FoundCategories.Value.ClearChildNodes();
                    this.Model.FoundCategories.Value.AddChildNodes(list);

                    this.InitializeCategorySelectionElement();

                    using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
                    {
                        // Only the autocomplete part of the category lookup is rendered, holding
                        // the up to ten results just stored.
                        this._lkpCategorySelection.AutoComplete.Render(textWriter);
                    }

                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Category Treeview Search
        /// </summary>
        /// <param name="searchText">Search Text</param>
        /// <returns></returns>
        private List<CategoryRefDataModelValueNode> CategoryTreeViewSearch(string searchText)
        {
            // Caps the suggestions at ten distinct category codes.
            const int MAX_CATEGORIES = 10;

            // Searches the current catalog version of the CALVALIO category type, restricted to
            // the source categorization list.
            List<CategoryRefDataModel> categories = CategoryRefDataCache.Instance.SearchTreeNodesCurrentCatalogVersion(searchText, "CALVALIO", CategorizationRulesDataContract.SourceCategorizationList);
            List<CategoryRefDataModelValueNode> selectedList = new List<CategoryRefDataModelValueNode>();
            if (categories != null && categories.Count > 0)
            {
                foreach (CategoryRefDataModel categItem in categories)
                {
                    // Keeps the first category seen for each code. For example, if the first
                    // twelve results hold two repeated codes, the loop stops after the twelfth,
                    // with ten distinct codes.
                    if (!selectedList.Exists(elem => elem.Value.Code.Value == categItem.Code.Value))
                    {
                        selectedList.Add(new CategoryRefDataModelValueNode(categItem));
                        if (selectedList.Count >= MAX_CATEGORIES)
                            break;
                    }
                }
                return selectedList;
            }
            else
            {
                // Returns null rather than an empty list, which GetCategoriesInternal treats as no
                // change.
                return null;
            }
        }

        #endregion
    }
}
