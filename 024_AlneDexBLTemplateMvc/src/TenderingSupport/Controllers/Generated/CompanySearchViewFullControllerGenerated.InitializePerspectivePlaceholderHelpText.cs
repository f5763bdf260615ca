/*
 * Provides the controller logic for a company search screen built on BusinessLineControllerBase.
 * The Single and Multiple GET actions store a bound supplier business card name. When model
 * storage is enabled they also build and seed a new model. They then run a shared pipeline: a
 * credit check, a before meta action, the internal action, an after meta action and, on success, a
 * credit charge. MultiLanguageChange applies posted form data and the chosen culture, runs the
 * same pipeline and renders only the category span. Helper methods supply per-perspective
 * placeholder texts, clear cached element fields, and derive hyperlinks, page ids and package ids
 * from the model's init action and perspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;


using Fenlalio.CommonLibrary.Models;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;




namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    ///<summary>
    /// Auto generated controller class
    ///</summary>
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {

        #region Initialization methods

        /// <summary>
        /// Returns a wrapper only when the key is "SearchTitle" and the current perspective is
        /// Single or Multiple. Any other key, the Default perspective or any other perspective
        /// value falls through the switch and leaves ret null. Callers must therefore treat null as
        /// having no placeholder help text for that key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
           IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                case CompanySearchViewFullPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                    {
                    ret = new StringValueWrapper("");
                        
                    }
                    break;
                case CompanySearchViewFullPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                    {
                    ret = new StringValueWrapper("");
                        
                    }
                    break;
            }
            return ret;
        } 

        /// <summary>
        /// Same lookup as InitializePerspectivePlaceholderHelpText, answering for tooltips instead.
        /// It returns a wrapper for "SearchTitle" under the Single or Multiple perspective and null
        /// in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
           IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                case CompanySearchViewFullPerspectiveEnum.Single:
                    if (key == "SearchTitle")
                    {
                    ret = new StringValueWrapper("");
                        
                    }
                    break;
                case CompanySearchViewFullPerspectiveEnum.Multiple:
                    if (key == "SearchTitle")
                    {
                    ret = new StringValueWrapper("");
                        
                    }
                    break;
            }
            return ret;
        }    

        /// <summary>
        /// Drops the references held in every cached view element field, from the main form through
        /// its tables, rows and cells down to the labels, inputs and buttons, so that no element
        /// from an earlier build stays referenced. The indentation follows the nesting of the
        /// elements. If an element field is added to the view, add it here so it is cleared as
        /// well.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
                this._frmMainFormFdsSearchSectionFieldSet = null;
                this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
                this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
                this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
                this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
                    this._tbldummyTable = null;
                        this._tbldummyTableTrRow1 = null;
                            this._tbldummyTableTrRow1TdCell1 = null;
                    this._frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
                this._frmMainFormTblContainerTable = null;
                this._frmMainFormTblContainerTableTrRow1 = null;
                this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
                    this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
                                this._lblSearchGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
                                    this._txtAllWords2SearchGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = null;
                                this._lblCompanyNameGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = null;
                                    this._txtCompanyName1Gen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = null;
                                this._spnVATNumberGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = null;
                                    this._txtVATGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = null;
                                this._spnDUNSGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = null;
                                    this._txtDUNS1Gen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = null;
                                this._spnCountryGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = null;
                                    this._selCountryFId = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1 = null;
                                this._lblCategoryGen = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2 = null;
                                    this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable = null;
                                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1 = null;
                                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1 = null;
                                                this._spnCompanySearchCategory = null;
                                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2 = null;
                                                    this._btnSelectCategoryGen = null;
                                                    this._btnRemoveGen = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1 = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2 = null;
                                    this._btnSearchButton = null;
                            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3 = null;
                    this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
                        this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
                this._frmMainFormBrkbreak1 = null;
                this._frmMainFormDivResultsSection = null;
                this._frmMainFormDivCreateCompanySection = null;
                    this._frmMainFormDivCreateCompanySectionTblTable1 = null;
                        this._frmMainFormDivCreateCompanySectionTblTable1TrRow1 = null;
                            this._frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1 = null;
                                this._spnIfYouDontFindTheCompanyThatYouGen = null;
                            this._frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2 = null;
                                this._btnCreateCompanyButton = null;
                this._frmMainFormDivButtons = null;
                    this._btnCancelGen = null;
                        this._btnAddGen = null;
                                }
        
        /// <summary>
        /// Fills only the paging values that are still unset, so values already present on the
        /// model are kept. The start index begins at 1, while the page number begins at 0.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // The end index comes from the DefaultGridDatasourceSize app setting, and
                // Int32.Parse throws if that setting is missing or is not an integer. For example,
                // with the setting at 20, an unset model ends up with StartIndex 1, EndIndex 20
                // and PageNumber 0.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
                                    
        }
        
        /// <summary>
        /// Replaces the selected companies, the search results, the search criteria and the search
        /// category with new objects on every call, so anything they held before is discarded.
        /// Single and Multiple call this before the bound arguments and the paging defaults are
        /// applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {

                Model.SelectedCompanies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

                // The two trees have their child collections created right after construction,
                // before anything adds nodes to them.
                Model.SelectedCompanies.Value.InitializeChildNodes();

                Model.CompaniesSearchResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();

                Model.CompaniesSearchResult.Value.InitializeChildNodes();

                Model.CompaniesSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();

                Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();

                // The selected language is reset to the name of the current culture on each call,
                // overwriting any earlier selection on the model.
                Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;

            // The language list is built only once. If it already holds a value it is left as is;
            // otherwise one string node is added per allowed language code, in the order that
            // collection yields them.
            if (!Model.MultiLanguages.HasValue)
            {

                    Model.MultiLanguages.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

                foreach (string vMultiLanguage in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(vMultiLanguage));
                }
            }
                                            
        }

        
        
        #endregion

    
        #region Controller Actions

       #region MultiLanguageChange

        /// <summary>
        /// Pre validates the value of the [MultiLanguageSelected->DropDownList: MultiLanguageSelected] field.
        /// If a value is present on form it assignes it to the corresponding axis on the model. In case no value is present
        /// it assigns the meta default value.
        /// </summary>
        /// <param name="frmData">The FormCollection object that represents the data behind the form submitted to the MultiLanguageChange action</param>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // With model storage disabled there may be no model yet, so one is initialized here to
            // receive the posted values. With storage enabled, the model already held by the
            // controller is used as it is.
            if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }

            // The culture update below reads MultiLanguageSelected.Value, so the posted form data
            // is applied before it.
            this.UpdateValueNodes(frmData);

            
            
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            
    {
                MainFormUpdateReferenceDataVersionNorm();

            
            }

            // The result stays an EmptyResult on Ajax requests where a check fails. Only non-Ajax
            // requests get the full view back together with the failure message.
            ActionResult executionResult  = new EmptyResult();

            // Pipeline order: the credit check gates everything and the before meta action can
            // veto the action. If it passes, the internal action and then the after meta action
            // run. Credits are charged only when IsActionSuccesful reports success afterwards.
            if (HasCreditsToPerformAction("CompanySearchViewFull.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    executionResult = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (IsActionSuccesful())
                    {
                        // The charged action code is ScreenCode followed by the same name used in
                        // the credit check above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchViewFull.MultiLanguageChange", "CompanySearchViewFull", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is returned, so the full page
                        // shown with the failure message has its form elements populated.
                        this.InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
               this.AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   executionResult = View(ViewName, Model);
               }
            }

            return executionResult;
        }


        /// <summary>
        /// Calls UpdateMultiLanguageDesiredCulture again with the same selected value and rebuilds
        /// only the category element. It then renders that span into the writer returned by
        /// CreateHtmlTextWriter. The markup is produced only through that writer, and the method
        /// itself returns an EmptyResult; the writer is disposed when the using block ends.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {

            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                InitializeCompanySearchCategoryElement();
            using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
            {
                    _spnCompanySearchCategory.Render(sw);
        }

        return new EmptyResult();
        }              

        #endregion   

        #region Form Field Processing


        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
                 }
        #endregion
        #region Reference data version upgrade methods

        private void MainFormUpdateReferenceDataVersionNorm()
        {


        }

        #endregion

            #region ExtensibleAttributes update


            private void MainFormExtensibleAttributesUpdate()
            {                                        

            }    



            #endregion
            #endregion

        #region create/pick

        /// <summary>
        /// Builds a model from the init action and perspective held in the controller's current
        /// fields. Single and Multiple instead pass their own init action and perspective
        /// explicitly.
        /// </summary>
        protected override CompanySearchViewFullModel CreateModel()
        {
            return new CompanySearchViewFullModel(this._currentInitAction, this._currentPerspective);
        }
      
        
        #region Single

        /// <summary>
        /// Pre validates the value of the [SupplierBusinessCardName] bounded argument.
        /// If a value is present on form it assignes it to the corresponding axis on the model. In case no value is present
        /// it assigns the meta default value.
        /// </summary>
        /// <param name="supplierBusinessCardName">Input bounded parameter "supplierBusinessCardName"</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Single(string supplierBusinessCardName)
        {
            // The argument is kept in a field because ProcessSingleBoundArguments copies it to the
            // model later, after InitializeModelAttributes has run.
            _singleSupplierBusinessCardName = supplierBusinessCardName;
            // A new model is created and seeded here only with model storage enabled, and in a
            // fixed order. Attributes are reset first, then the bound name is set, then unset
            // paging values get defaults. The context URL is updated last, once the model holds
            // its final values.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A perspective already set on the controller wins; otherwise the perspective
                // defaults to Single. For example, with _currentPerspective holding Multiple, this
                // creates a model whose init action is Single but whose perspective is Multiple.
                // The placeholder and id lookups then follow Multiple, while GetHyperLink still
                // builds the Single link.
                Model = new CompanySearchViewFullModel(CompanySearchViewFullInitActionEnum.Single, this._currentPerspective.HasValue ? (CompanySearchViewFullPerspectiveEnum)this._currentPerspective.Value : CompanySearchViewFullPerspectiveEnum.Single);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessSingleBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();

            }

        ActionResult executionResult  = new EmptyResult();

            // Same credit and meta action pipeline as MultiLanguageChange, keyed by the "Single"
            // action name.
            if (HasCreditsToPerformAction("CompanySearchViewFull.Single"))
            {
                if (ExecuteBeforeActionMetaAction("Single"))
                {
                    executionResult = SingleInternal();
                    ExecuteAfterActionMetaAction("Single");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchViewFull.Single", "CompanySearchViewFull", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Single");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
               this.AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   executionResult = View(ViewName, Model);
               }
            }


            return executionResult;
        }

        /// <summary>
        /// InitModel runs first. If it starts a redirect, the method stops with an empty result and
        /// skips building elements. When AvoidInitializingElements is set, both element and view
        /// action setup are skipped, but the view is still returned with the current model.
        /// </summary>
        protected virtual ActionResult SingleInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
                
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(ViewName, this.Model);

        }




        /// <summary>
        /// Reads the field set at the start of Single. It only reflects the current request's
        /// argument when it is called after Single has stored it.
        /// </summary>
        protected virtual void ProcessSingleBoundArguments()
        {

            Model.SupplierBusinessCardName.Value = _singleSupplierBusinessCardName;
        }


        #endregion

        /// <summary>
        /// Builds a relative link that reopens this screen: the path, then the Perspective query
        /// value written as the enum member name, then the name if one is present. The query is
        /// already opened with "?Perspective=", and firstArg stays false, so the next separator is
        /// always '&amp;'. For example, the Single perspective with the name "A B" gives
        /// TenderingSupport/CompanySearchViewFull/Single?Perspective=Single&amp;SupplierBusinessCardName=A%20B.
        /// </summary>
        protected virtual string GetSingleHyperLink()
        {
            StringBuilder ub = new StringBuilder();
            ub.Append(string.Format("{0}/{1}/{2}", "TenderingSupport", "CompanySearchViewFull", "Single"));
            ub.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstArg = false;
  
            // With no name on the model, the link ends after the Perspective value.
            if (Model.SupplierBusinessCardName.HasValue)
            {
                ub.Append(firstArg ? '?' : '&');
                // The name is URL encoded, so characters such as '&' or '=' in the name stay
                // part of the value.
                ub.AppendFormat("{0}={1}", "SupplierBusinessCardName", Uri.EscapeDataString(Model.SupplierBusinessCardName.Value));
                firstArg = false;
            }

            return ub.ToString();
        }
        #region Multiple

        /// <summary>
        /// Pre validates the value of the [SupplierBusinessCardName] bounded argument.
        /// If a value is present on form it assignes it to the corresponding axis on the model. In case no value is present
        /// it assigns the meta default value.
        /// </summary>
        /// <param name="supplierBusinessCardName">Input bounded parameter "supplierBusinessCardName"</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Multiple(string supplierBusinessCardName)
        {
            // Same flow as Single, with Multiple as the init action and as the fallback
            // perspective. The name goes into its own field, which ProcessMultipleBoundArguments
            // reads.
            _multipleSupplierBusinessCardName = supplierBusinessCardName;
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new CompanySearchViewFullModel(CompanySearchViewFullInitActionEnum.Multiple, this._currentPerspective.HasValue ? (CompanySearchViewFullPerspectiveEnum)this._currentPerspective.Value : CompanySearchViewFullPerspectiveEnum.Multiple);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessMultipleBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();

            }

        ActionResult executionResult  = new EmptyResult();

            // Same pipeline as Single, with the credit code, meta action names and charged code
            // all keyed by "Multiple".
            if (HasCreditsToPerformAction("CompanySearchViewFull.Multiple"))
            {
                if (ExecuteBeforeActionMetaAction("Multiple"))
                {
                    executionResult = MultipleInternal();
                    ExecuteAfterActionMetaAction("Multiple");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySearchViewFull.Multiple", "CompanySearchViewFull", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Multiple");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
               this.AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   executionResult = View(ViewName, Model);
               }
            }


            return executionResult;
        }

        /// <summary>
        /// Same steps as SingleInternal: InitModel, an early empty result on redirect, optional
        /// element and view action setup, then the view.
        /// </summary>
        protected virtual ActionResult MultipleInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
                
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(ViewName, this.Model);

        }




        /// <summary>
        /// Copies the name stored by Multiple, so it depends on Multiple having set the field
        /// first.
        /// </summary>
        protected virtual void ProcessMultipleBoundArguments()
        {

            Model.SupplierBusinessCardName.Value = _multipleSupplierBusinessCardName;
        }


        #endregion

        /// <summary>
        /// Mirrors GetSingleHyperLink with the Multiple path segment. For example, the Default
        /// perspective with no name gives
        /// TenderingSupport/CompanySearchViewFull/Multiple?Perspective=Default.
        /// </summary>
        protected virtual string GetMultipleHyperLink()
        {
            StringBuilder ub = new StringBuilder();
            ub.Append(string.Format("{0}/{1}/{2}", "TenderingSupport", "CompanySearchViewFull", "Multiple"));
            ub.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstArg = false;
  
            if (Model.SupplierBusinessCardName.HasValue)
            {
                ub.Append(firstArg ? '?' : '&');
                ub.AppendFormat("{0}={1}", "SupplierBusinessCardName", Uri.EscapeDataString(Model.SupplierBusinessCardName.Value));
                firstArg = false;
            }

            return ub.ToString();
        }


        /// <summary>
        /// Chooses the link by the init action the model was created with, not by its perspective.
        /// A null model, or any init action other than Single or Multiple, returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string retUrl = null;

            if (Model != null)
            {
                if (Model.InitAction == CompanySearchViewFullInitActionEnum.Single)
                {
                    retUrl = GetSingleHyperLink();
                }
                else
                    if (Model.InitAction == CompanySearchViewFullInitActionEnum.Multiple)
                {
                    retUrl = GetMultipleHyperLink();
                }
        
            }

            return retUrl;
        }

        /// <summary>
        /// Maps the current perspective to a fixed id string. A null model falls back to the same
        /// id as the Default perspective. A model whose perspective matches none of the three
        /// branches returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pId = null;
            if (Model != null)
            {

                if (Model.CurrentPerspective == CompanySearchViewFullPerspectiveEnum.Default)
                {
                    pId = "10001910";
                }
                else
                if (Model.CurrentPerspective == CompanySearchViewFullPerspectiveEnum.Single)
                {
                    pId = "10001929";
                }
                else
                if (Model.CurrentPerspective == CompanySearchViewFullPerspectiveEnum.Multiple)
                {
                    pId = "10001938";
                }
            }
            else
            {
                pId = "10001910";
            }
            return pId;
        }

        /// <summary>
        /// Joins "tendering", "support" and the id of the current perspective with dots; for
        /// example, the Single perspective gives "tendering.support.10001929". Unlike GetPageId, a
        /// null model returns null here rather than the Default package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string pId = null;
            if (Model != null)
            {

                if (Model.CurrentPerspective == CompanySearchViewFullPerspectiveEnum.Default)
                {
                    pId = string.Format("{0}.{1}.{2}", "tendering", "support", "10001910");
                }
                else
                if (Model.CurrentPerspective == CompanySearchViewFullPerspectiveEnum.Single)
                {
                    pId = string.Format("{0}.{1}.{2}", "tendering", "support", "10001929");
                }
                else
                if (Model.CurrentPerspective == CompanySearchViewFullPerspectiveEnum.Multiple)
                {
                    pId = string.Format("{0}.{1}.{2}", "tendering", "support", "10001938");
                }
            }
            return pId;
        }
        #endregion


        #region Initialization

 
        #endregion

 
    }
}	
