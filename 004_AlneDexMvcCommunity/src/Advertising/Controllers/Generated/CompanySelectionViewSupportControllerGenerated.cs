/*
 * Builds and serves a company selection screen whose view is a form holding a one-row, one-cell
 * table with a grid of Model.ActiveCompanies, where each grid row shows a company name and a
 * Select link. InitializeElements drives construction top-down. Each Initialize method creates its
 * element only while its field is null, calls the child's initializer first and then attaches the
 * child, so repeated calls reuse one tree until CleanElements nulls the fields. The Select link
 * fires an ajax GET back to SelectCompany. SelectCompany stores the company id and then, like
 * Index, passes through one gate: a null Model closes the modal, then credits and before/after
 * meta actions are checked, and credits are charged only on success.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Security;
    using System.Web;
    using System.Web.Security;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Advertising.Models;

    #endregion

    /// <summary>
    /// The secondary custom controller for the CompanySelectionView view.
    /// </summary>
    public abstract class CompanySelectionViewSupportControllerGenerated : AlneDexMVCSupportControllerBase<AdCampaignEditModel> 
    {
        #region Constants

        /// <summary>
        /// The Select link trigger repeats this area and the controller name as string literals
        /// rather than reading these constants, so a rename must change both places.
        /// </summary>
        private const string AREA_NAME = "Advertising";
        private const string CONTROLLER_NAME = "CompanySelectionViewSupport";
        /// <summary>
        /// The view file sits under the AdCampaignEdit views folder, not under a folder named after
        /// this controller, and every action renders it through View(ViewName, Model).
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Advertising/Views/AdCampaignEdit/CompanySelectionViewSupportView.aspx";

        #endregion Constants
        #region Field declarations

        #region View Elements

        // Form
         protected MVCViewForm _frmMainForm;

        // Table
         protected MVCViewTable _tblRenderCompanySelectionElement;

        // Table Rows
         protected MVCViewTableRow _tblRenderCompanySelectionElementTrRow1;

        // Table Cells
         protected MVCViewTableCell _tblRenderCompanySelectionElementTrRow1TdCell1;

        // Grids
         protected MVCViewGrid _grdCompaniesListP2Gen;
 
         #endregion View Elements
 
        #region Context data member declarations
        
         /// <summary>
         /// SelectCompany writes this from its companyId argument before any other check, and the
         /// SelectCompanyCompanyId property reads and writes it directly.
         /// </summary>
         private long? _selectCompanyCompanyId;
        
         #endregion Context data member declarations

        // Bread crumb
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        #endregion Field declarations

        #region Properties

        #region Overriden Method Results

        /// <summary>
        /// The release name of this system.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        /// <summary>
        /// Name of the area to which the underlying controller belongs.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Name of the underlying controller.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Name of the view file.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code associated with the underlying controller.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The credit keys are built from this code. For example, Index charges
                // "Community.Advertising.CompanySelectionView.CompanySelectionViewSupport.Index".
                return "Community.Advertising.CompanySelectionView";
            }
        }
        
        #endregion
        
        #region Context Data

        /// <summary>
        /// This is input parameter that holds the Id of company user wants to select.
        /// </summary>
        public long? SelectCompanyCompanyId
        {
            get
            {
                return _selectCompanyCompanyId;
            }
            set
            {
                _selectCompanyCompanyId = value;
            }
        }
        
        #endregion Context Data

        #region Helper Methods

        /// <summary>
        /// Gets the Screen Codes whose View Types should populate the Bread Crumb.
        /// </summary>
        /// <returns>A List of Screen Codes</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call and the same instance is returned on every later
            // call, so a caller that adds to or removes from it changes what later calls see.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Advertising.AdCampaignManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Advertising.AdCampaignEdit");
            }
            
            return availableScreenCodes;
        }

        #endregion

        #endregion

        #region View Elements Creation

        #region Root Element

        /// <summary>
        /// Creates instance of the root element associated with the view CompanySelectionView.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Because of this null guard, a second call does nothing, and ViewData["frmMainForm"]
            // is assigned only when the form is actually built here.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table must exist before the Add below. Skipping this call would add a null
                // child to the form.
                InitializeRenderCompanySelectionElementElement(); 
                
                _frmMainForm.ChildElements.Add(_tblRenderCompanySelectionElement);

                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        #endregion Root Element

        #region View Element Initializations

        /// <summary>
        /// Creates instance of the element RenderCompanySelectionElement.
        /// </summary>
        public virtual void InitializeRenderCompanySelectionElementElement()
        {
            if (_tblRenderCompanySelectionElement == null)
            {
                // ParentElement takes _frmMainForm as it stands now, so this must run from
                // InitializeMainFormElement after the form is created. A direct earlier call
                // leaves the parent null, and the null guard then keeps that state.
                _tblRenderCompanySelectionElement = new MVCViewTable(null);
                _tblRenderCompanySelectionElement.Controller = this;
                _tblRenderCompanySelectionElement.Id = "tblRenderCompanySelectionElement";
                _tblRenderCompanySelectionElement.CssClass = "FormContainer";
                _tblRenderCompanySelectionElement.ParentElement = _frmMainForm;
                _tblRenderCompanySelectionElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRenderCompanySelectionElementRow1Element();
                
                _tblRenderCompanySelectionElement.ChildElements.Add(_tblRenderCompanySelectionElementTrRow1);
                 
            }
        }
        
        /// <summary>
        /// Creates instance of the element tblRenderCompanySelectionElement_trRow1.
        /// </summary>
        public virtual void InitializeRenderCompanySelectionElementRow1Element()
        {
            // This is the same create-once pattern as the table. The row's parent is read from
            // _tblRenderCompanySelectionElement, which is already set when the table's initializer
            // calls this.
            if (_tblRenderCompanySelectionElementTrRow1 == null)
            {
                _tblRenderCompanySelectionElementTrRow1 = new MVCViewTableRow(null);
                _tblRenderCompanySelectionElementTrRow1.Controller = this;
                _tblRenderCompanySelectionElementTrRow1.Id = "tblRenderCompanySelectionElement_trRow1";
                _tblRenderCompanySelectionElementTrRow1.ParentElement = _tblRenderCompanySelectionElement;
                _tblRenderCompanySelectionElementTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeRenderCompanySelectionElementRow1Cell1Element();
                
                _tblRenderCompanySelectionElementTrRow1.Cells.Add(_tblRenderCompanySelectionElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates instance of the element tblRenderCompanySelectionElement_trRow1_tdCell1.
        /// </summary>
        public virtual void InitializeRenderCompanySelectionElementRow1Cell1Element()
        {
            if (_tblRenderCompanySelectionElementTrRow1TdCell1 == null)
            {
                // The single cell is the only container of the grid, and its parent comes from the
                // row field assigned just before this call.
                _tblRenderCompanySelectionElementTrRow1TdCell1 = new MVCViewTableCell(null);
                _tblRenderCompanySelectionElementTrRow1TdCell1.Controller = this;
                _tblRenderCompanySelectionElementTrRow1TdCell1.Id = "tblRenderCompanySelectionElement_trRow1_tdCell1";
                _tblRenderCompanySelectionElementTrRow1TdCell1.ParentElement = _tblRenderCompanySelectionElementTrRow1;
                _tblRenderCompanySelectionElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeCompaniesListP2GenElement();
                
                _tblRenderCompanySelectionElementTrRow1TdCell1.ChildElements.Add(_grdCompaniesListP2Gen);
            }
        }
        /// <summary>
        /// Creates instance of the element CompaniesListP2Gen.
        /// </summary>
        public virtual void InitializeCompaniesListP2GenElement()
        {
            if (_grdCompaniesListP2Gen == null)
            {
                var _grdCompaniesListP2GenHelpText = new StringValueWrapper("");
                // The grid runs this lambda once per item with the row index. It builds a name
                // column and a select column whose HeaderId values match the header column Ids set
                // below, and that match ties the cells to their headers. For row 3, the span Id
                // becomes tdCompanyNameP2Gen_spnCompaniesName_3 and the link Id becomes
                // lnkSelectLinkP3Gen_3.
                var _grdCompaniesListP2GenRowCreator = new MVCViewGridRowCreator<AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode>((rowIdxCompaniesList, item) =>
                {
                    // The lambda reads the _grdCompaniesListP2Gen field when it runs, not when it
                    // is defined, so the rows see the grid assigned further down.
                    var row = new MVCViewGridRow(_grdCompaniesListP2Gen, rowIdxCompaniesList, null);
                    row.Controller = this;
                    // A row takes the grid's visibility at the moment it is created, and later
                    // changes to the grid do not flow to rows already built.
                    row.IsVisible = _grdCompaniesListP2Gen.IsVisible;
                    MVCViewGridColumn tdCompanyNameP2GenCompaniesNameColumn = new MVCViewGridColumn(row, null);
                    // Every row gets this same column Id, so only the child element Ids carry the
                    // row index.
                    tdCompanyNameP2GenCompaniesNameColumn.Id = "grdCompaniesListP2Gentd_thCompanyName";
                    tdCompanyNameP2GenCompaniesNameColumn.HeaderId = "grdCompaniesListP2Gen_thCompanyName";
                    row.Columns.Add(tdCompanyNameP2GenCompaniesNameColumn);
                    MVCViewSpan spnCompaniesNameP3GenElement = InitializeCompanyNameP2GenCompaniesNameElement(tdCompanyNameP2GenCompaniesNameColumn, item, rowIdxCompaniesList);
                    tdCompanyNameP2GenCompaniesNameColumn.Elements.Add(spnCompaniesNameP3GenElement);

                    MVCViewGridColumn tdColumnSelectCompanyColumn = new MVCViewGridColumn(row, null);
                    tdColumnSelectCompanyColumn.Id = "grdCompaniesListP2Gentd_thColumnSelectCompany";
                    tdColumnSelectCompanyColumn.HeaderId = "grdCompaniesListP2Gen_thColumnSelectCompany";
                    row.Columns.Add(tdColumnSelectCompanyColumn);
                    MVCViewLink lnkSelectLinkP3GenElement = InitializeSelectLinkP3GenElement(tdColumnSelectCompanyColumn, item, rowIdxCompaniesList);
                    tdColumnSelectCompanyColumn.Elements.Add(lnkSelectLinkP3GenElement);

                    return row;
                });
                // The grid is created after the row creator is defined, and the row creator is
                // attached only once the header columns are in place.
                _grdCompaniesListP2Gen = new MVCViewGrid("Community.Advertising.CompanySelectionView.grdCompaniesListP2Gen");
                _grdCompaniesListP2Gen.Controller = this;
                _grdCompaniesListP2Gen.Id = "grdCompaniesListP2Gen";
                // ValueNode is a delegate, so it reads Model.ActiveCompanies each time it is
                // evaluated.
                _grdCompaniesListP2Gen.ValueNode = () => Model.ActiveCompanies;
                _grdCompaniesListP2Gen.ParentElement = _tblRenderCompanySelectionElementTrRow1TdCell1;
                // HelpText and Title share one empty-text wrapper.
                _grdCompaniesListP2Gen.HelpText = _grdCompaniesListP2GenHelpText;
                _grdCompaniesListP2Gen.Title = _grdCompaniesListP2GenHelpText;
                _grdCompaniesListP2Gen.TableCssClass = "FenlalioGrid";
                _grdCompaniesListP2Gen.IsSelectable = false;
                
                // The name header has a key ending in "@" and fixed text "Company", and ordering
                // by this column is switched off.
                var _tdCompanyNameP2GenHeader = new MVCViewGridHeaderColumn("Community.Advertising.CompanySelectionView.tdCompanyNameP2Gen@");
                _tdCompanyNameP2GenHeader.Id = "grdCompaniesListP2Gen_thCompanyName";
                _tdCompanyNameP2GenHeader.Text = new StringValueWrapper("Company");
                _tdCompanyNameP2GenHeader.DisplayOrderBy = false;
                
                _grdCompaniesListP2Gen.HeaderColumns.Add(_tdCompanyNameP2GenHeader);
                    // The select column header has no key and empty text, so the link column shows
                    // no heading.
                    var _tdColumnSelectCompanyHeader = new MVCViewGridHeaderColumn(null);
                _tdColumnSelectCompanyHeader.Id = "grdCompaniesListP2Gen_thColumnSelectCompany";
                _tdColumnSelectCompanyHeader.Text = new StringValueWrapper(String.Empty);
                _tdColumnSelectCompanyHeader.DisplayOrderBy = false;
                
                _grdCompaniesListP2Gen.HeaderColumns.Add(_tdColumnSelectCompanyHeader);
                // Unlike ValueNode, the rows creator receives whatever Model.ActiveCompanies holds
                // at this moment, so a later replacement of that collection is seen only after
                // CleanElements and a rebuild.
                _grdCompaniesListP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode, AdCampaignGetActiveCompaniesByTargetQueryResultSetModel>(Model.ActiveCompanies, _grdCompaniesListP2GenRowCreator);
                
                // A NodeId is attached only when the collection exists and is enabled. A null or
                // disabled collection keeps whatever NodeId it had.
                if ( Model.ActiveCompanies != null && Model.ActiveCompanies.IsEnabled)
                {
                    Model.ActiveCompanies.NodeId = new MVCViewElementNodeIdentifier(Model.ActiveCompanies) { Name = "grdCompaniesListP2Gen" };
                }
            }
        }
        
        /// <summary>
        /// Creates instance of the element CompanyNameP2GenCompaniesName.
        /// </summary>        
        public virtual MVCViewSpan InitializeCompanyNameP2GenCompaniesNameElement(MVCViewElement companyNameColumn, AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode item, int rowIdxCompaniesList)
        {
            MVCViewSpan spnCompaniesNameP3GenElement = new MVCViewSpan(null);
            spnCompaniesNameP3GenElement.Controller = this;
            // The row index makes the Id unique per row. The same string is reused below as the
            // NodeId name, so the element and its value node share one identifier.
            spnCompaniesNameP3GenElement.Id = string.Format("tdCompanyNameP2Gen_spnCompaniesName_{0}", rowIdxCompaniesList);
            // This delegate reads item.Value.Name when evaluated, while Text below is fixed at
            // construction.
            spnCompaniesNameP3GenElement.ValueNode = () => item.Value.Name;
            spnCompaniesNameP3GenElement.ParentElement = companyNameColumn;
            // Text becomes null when the item has no value or its Name has no value, so an empty
            // row renders no name text.
            spnCompaniesNameP3GenElement.Text = (item.HasValue && item.Value.Name.HasValue) ? (IValueWrapper<string>)item.Value.Name : null;
            // When the text is a format wrapper, each inner value becomes a pair with an empty
            // Key, and a missing value becomes an empty string. Two values "A" and a missing one
            // serialize as [{Key:"",Value:"A"},{Key:"",Value:""}] into data-sentencevalues.
            if (spnCompaniesNameP3GenElement.Text is StringFormatValueWrapper)
            {
                List<object> textArguments = new List<object>();
                var sentenceTextWrapper = spnCompaniesNameP3GenElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceTextWrapper.Values)
                {
                    textArguments.Add(new { Key = "", Value = valueWrapper.HasValue ? valueWrapper.Value : "" });
                }
                spnCompaniesNameP3GenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textArguments);
            }
            // The NodeId is set only for a present, non-null, enabled Name. Otherwise the name
            // node is left untouched.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("tdCompanyNameP2Gen_spnCompaniesName_{0}", rowIdxCompaniesList) };
            }
            
            return spnCompaniesNameP3GenElement;
        }
        
        /// <summary>
        /// Creates instance of the element selectLinkP3Gen.
        /// </summary>        
        public virtual MVCViewLink InitializeSelectLinkP3GenElement(MVCViewElement columnSelectCompanyColumn, AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode item, int rowIdxCompaniesList)
        {
            // One wrapper with "Select" backs HelpText, Title and Text, so a change to it shows in
            // all three.
            var lnkSelectLinkP3GenTextValue = new StringValueWrapper("Select");
            MVCViewLink lnkSelectLinkP3GenElement = new MVCViewLink("Community.Advertising.CompanySelectionView.lnkSelectLinkP3Gen@");
            lnkSelectLinkP3GenElement.Controller = this;
            lnkSelectLinkP3GenElement.Id = string.Format("lnkSelectLinkP3Gen_{0}", rowIdxCompaniesList);
            lnkSelectLinkP3GenElement.ParentElement = columnSelectCompanyColumn;
            lnkSelectLinkP3GenElement.HelpText = lnkSelectLinkP3GenTextValue;
            lnkSelectLinkP3GenElement.Title = lnkSelectLinkP3GenTextValue;
            lnkSelectLinkP3GenElement.Text = lnkSelectLinkP3GenTextValue;
            // The delegate returns false on every evaluation, so the link stays in the current
            // window.
            lnkSelectLinkP3GenElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    return false;
                });
            // This is the same sentence-values pattern as the company name span, applied to the
            // link text.
            if (lnkSelectLinkP3GenElement.Text is StringFormatValueWrapper)
            {
                List<object> textArguments = new List<object>();
                var sentenceTextWrapper = lnkSelectLinkP3GenElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceTextWrapper.Values)
                {
                    textArguments.Add(new { Key = "", Value = valueWrapper.HasValue ? valueWrapper.Value : "" });
                }
                lnkSelectLinkP3GenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textArguments);
            }
            // A click sends an ajax GET to Advertising/CompanySelectionViewSupport/SelectCompany
            // and blocks the form while the request runs.
            var lnkSelectLinkP3GenOnClickTriggerSelectCompany = new MVCViewElementCallActionTrigger();
            lnkSelectLinkP3GenOnClickTriggerSelectCompany.AreaName = "Advertising";
            lnkSelectLinkP3GenOnClickTriggerSelectCompany.ControllerName = "CompanySelectionViewSupport";
            lnkSelectLinkP3GenOnClickTriggerSelectCompany.ActionName = "SelectCompany";
            lnkSelectLinkP3GenOnClickTriggerSelectCompany.UseAjax = true;
            lnkSelectLinkP3GenOnClickTriggerSelectCompany.BlockForm = true;
            lnkSelectLinkP3GenOnClickTriggerSelectCompany.Method = System.Web.Mvc.HttpVerbs.Get;
            // The argument name "companyId" must equal the SelectCompany parameter name so MVC
            // binds it. Its value is item.Value.Id, read once when the link is built, not at click
            // time.
            lnkSelectLinkP3GenOnClickTriggerSelectCompany.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument
                {
                    Name = "companyId",
                    Value = item.Value.Id
                }
            );
            lnkSelectLinkP3GenElement.OnClick.Add(lnkSelectLinkP3GenOnClickTriggerSelectCompany); 
            
            // The action key passed here, together with the link, is the same string SelectCompany
            // uses for its credit check.
            GetServiceActionConfiguration(new[] { "CompanySelectionViewSupport.SelectCompany"}, lnkSelectLinkP3GenElement);
            return lnkSelectLinkP3GenElement;
        }

        #endregion View Element Initializations

        #endregion View Elements Creation

        #region Helper Methods

        /// <summary>
        /// Creates the instances of required view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first and the form tree is built next, so
            // OnAfterInitializeElements sees the finished tree.
            base.InitializeElements();

            InitializeMainFormElement(); 

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Cleans all the elements thus forcing renderer to recreate them (sort of reinitializing).
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is reset here, so the next initialization rebuilds the whole
            // tree, grid included, from the current model.
            _frmMainForm = null;
            _tblRenderCompanySelectionElement = null;
            _tblRenderCompanySelectionElementTrRow1 = null;
            _tblRenderCompanySelectionElementTrRow1TdCell1 = null;
            // ViewData["frmMainForm"] is not cleared here. It is replaced only when
            // InitializeMainFormElement rebuilds the form.
            _grdCompaniesListP2Gen = null;
        }        
        #endregion

        #region Creation of View Model

        /// <summary>
        /// Sets the default values for model data members.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes the attributes of the view model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces CurrentCampaign's value with a new, empty AdCampaignModel,
            // dropping any earlier value.
            Model.CurrentCampaign.Value = new AdCampaignModel();
        }

        /// <summary>
        /// Fills the model with the data sent through the specified form data.
        /// </summary>
        /// <param name="frmData">An instance of System.Web.Mvc.FormCollection. This instance holds all the data sent to the 
        /// Action method for which the model is being created. This composition usually happens on data submission from an 
        /// HTML form.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region Main Form Calculated Value Update Methods

        /// <summary>
        /// Updates the value for the metadata element ReferenceDataVersionNorm based on its normalization rule.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates the value of extensible attributes of all entities generated for elements of this view.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion Main Form Calculated Value Update Methods

        #endregion Creation of View Model
         
        #region Task Action

        #region Index Action Method

        /// <summary>
        /// Index Task of CompanySelectionViewSupport controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // A null Model closes the modal before the credit check, so no credit check or meta
            // action runs.
            if (Model == null)
            {
                return CloseModal();
            }
            // This stays an EmptyResult for ajax requests when the credit check or the before meta
            // action fails.
            ActionResult resultIndex = new EmptyResult();

            if (HasCreditsToPerformAction("CompanySelectionViewSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index")) // Execute Before Action MetaAction method execution. The situation when execute status is failure is handled by MVC MetaAction engine.
                {
                    resultIndex = IndexInternal();
                    ExecuteAfterActionMetaAction("Index"); // Execute After Action MetaAction method execution.
                    // Credits are charged only after the after meta action and only when the
                    // action reports success, so a failed IndexInternal charges nothing.
                    if (IsActionSuccesful() == true)
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySelectionViewSupport.Index", CONTROLLER_NAME, "Community"); // Credits            
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // A full request rebuilds the elements and renders the view so the failure
                    // message appears. An ajax request gets the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultIndex = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // This is the same split as the meta action failure: the full view for normal
                // requests and an empty result for ajax.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultIndex = View(ViewName, Model);
                }
            }
            return resultIndex;
        }

        /// <summary>
        /// This method contains the functionality and business logic of Index method.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Elements are built before InitializeViewActions, so the actions step works on an
            // existing tree.
            InitializeElements();

            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion Index Action Method

        #region SelectCompany Action Method

        /// <summary>
        /// SelectCompany Task of CompanySelectionViewSupport controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectCompany(long? companyId)
        {
            // The id is stored before the null Model check, so it is kept on the controller even
            // when the modal closes.
            this._selectCompanyCompanyId = companyId; 
            // Bound arguments are processed and the context URL is updated only with model storage
            // enabled. ProcessSelectCompanyBoundArguments is empty here and acts as an override
            // point.
            if (ModelStorageEnabled)
            {
                ProcessSelectCompanyBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult resultSelectCompany = new EmptyResult();

            if (HasCreditsToPerformAction("CompanySelectionViewSupport.SelectCompany"))
            {
                if (ExecuteBeforeActionMetaAction("SelectCompany")) // Execute Before Action MetaAction method execution. The situation when execute status is failure is handled by MVC MetaAction engine.
                {
                    resultSelectCompany = SelectCompanyInternal();
                    ExecuteAfterActionMetaAction("SelectCompany"); // Execute After Action MetaAction method execution.
                    if (IsActionSuccesful() == true)
                    {
                        // For example, a successful call charges
                        // "Community.Advertising.CompanySelectionView.CompanySelectionViewSupport.SelectCompany".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanySelectionViewSupport.SelectCompany", CONTROLLER_NAME, "Community"); // Credits            
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectCompany");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultSelectCompany = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultSelectCompany = View(ViewName, Model);
                }
            }
            return resultSelectCompany;
        }

        /// <summary>
        /// This method contains the functionality and business logic of SelectCompany method.
        /// </summary>
        /// 
        protected virtual ActionResult SelectCompanyInternal()
        {
            // This re-renders the same view as Index and does not read the stored company id
            // itself. Subclasses can override it to act on SelectCompanyCompanyId.
            InitializeElements();

            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This method does processing of all input arguments bound by SelectCompany call trigger.
        /// </summary>
        protected virtual void ProcessSelectCompanyBoundArguments()
        {
        }

        #endregion SelectCompany Action Method

        #region CompaniesListOrderBy Action Method

        /// <summary>
        /// CompaniesListOrderBy Task of CompanySelectionViewSupport controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesListOrderBy(string columnId, string sort)
        {
            // This action skips the null Model check, the credit check and the meta actions, and
            // hands straight to the internal method.
            return CompaniesListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// This method contains the functionality and business logic of CompaniesListOrderBy method.
        /// </summary>
        /// 
        protected virtual ActionResult CompaniesListOrderByInternal(string columnId, string sort)
        {
            // The result is an EmptyResult whatever columnId and sort are, and sorting happens
            // only in an override.
            return new EmptyResult();
        }

        #endregion CompaniesListOrderBy Action Method

        #endregion Task Action

        #region Re-Initialization

        public override bool IsSupportController
        {
            // The value is true for every instance, marking this as a support controller to the
            // base class.
            get { return true; }
        }

        #endregion Re-Initialization
    }
}
