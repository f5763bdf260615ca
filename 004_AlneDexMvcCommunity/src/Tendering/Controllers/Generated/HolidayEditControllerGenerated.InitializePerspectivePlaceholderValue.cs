/*
 * Serves the holiday edit screen. It returns title, help text and tooltip values that depend on
 * the current perspective, and it drops the references to the screen's view elements. It also
 * handles the Save, SaveAndReturn, Create and Update actions. Save and SaveAndReturn follow the
 * same path: they make sure a model exists, copy form data into value nodes, and refresh the
 * country version and norm from the location reference cache. They then validate the model and the
 * five holiday fields before passing the credit check and the before-action hook and calling an
 * overridable internal method. Create and Update build a new model when model storage is enabled
 * and then pass the same credit and hook checks. Any failed step adds a message and shows the view
 * again for normal requests, while Ajax requests get an empty result.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.IO;

using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Configuration.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration.QueryModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.DataSources.QueryResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.MasterData;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Parser;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.XmlProvider;
using Fenlalio.CommonLibrary.Provider;
using Fenlalio.CommonLibrary.Provider.Paging;
using Fenlalio.CommonLibrary.Provider.Paging.Events;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.MasterData;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Types.Structures;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Api;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Api.Generated;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Structures;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.Receiver.Services.Contracts.DataContracts.Generated;
using Fenlalio.Receiver.Services.Contracts.Enums;
using Fenlalio.Receiver.Services.Contracts.Exceptions;
using Fenlalio.Receiver.Services.Contracts.ServiceContracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;

using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElementsCreator;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class is the MVC Controller class with the same name defined in the XML structure.
    /// This class is a handler for all default HTTP requests to the web-site. Based on the action invoked,
    /// perspective or initAction it will handle all user actions, prepare the web page from the correcponding view
    /// and pass all needed functionalities to the web page (Actions, validation rules, default values, events etc...).
    /// In addition this class will initialize the Model on whuich the web page is based and iitialize all default
    /// values
    /// </summary>
    public abstract partial class HolidayEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayEditModel>
    {
    
        /// <summary>
        /// Initializes a value for a placeholder with placeholder key equal to 'key'and which corresponds to
        /// the special element 'element' depending on the current perspective.
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <param name="element">Placeholder element</param>
        /// <returns>Placeholder value</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // Stays null unless the key is "Title" under Create, Update or View, so the Default
            // perspective and every other key give null. For example, perspective Update with key
            // "Title" returns "Update Holiday" and sets the Update_Title sentence code on the
            // element.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            // A perspective value that no case lists leaves result null, the same as Default.
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Create:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create New Holiday");
                            // The element is optional. Without one, only the literal title text is
                            // returned and no sentence code is recorded anywhere.
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Tendering.HolidayEdit.Create_Title");
                            }
                        }
                        break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Update:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Holiday");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Tendering.HolidayEdit.Update_Title");
                            }
                        }
                        break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.View:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Holiday");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Tendering.HolidayEdit.View_Title");
                            }
                        }
                        break;
                    }
                // No title is defined for the Default perspective, so the caller gets null here.
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return result;
        }



        /// <summary>
        /// Initializes a value of a place-holder with key equal to 'key' and which represents
        /// the HalpText based on the current perspective.
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <returns>Placeholder value</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For "Title" under Create, Update or View this returns a wrapper holding an empty
            // string, not null. Any other key, and the Default perspective, returns null, so
            // callers can tell "empty help text" apart from "no value".
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Create:
                    {
                        if (key == "Title")
                        {
                            // This is an empty string, not a missing value; the wrapper itself is
                            // not null.
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                            break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Update:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                            break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.View:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                            break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return result;
        }



        /// <summary>
        /// Initializes a value of a place-holder with key equal to 'key' and which represents
        /// the ToolTip based on the current perspective.
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <returns>Placeholder value</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Works like the help text method: "Title" gets an empty string wrapper under the
            // three named perspectives, and anything else returns null.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Create:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                            break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Update:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                            break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.View:
                    {
                        if (key == "Title")
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                            break;
                    }
                case AlneDex.Mvc.Community.Tendering.Models.HolidayEditPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return result;
        }



        /// <summary>
        /// For each view element defined on the HolidayEdit nulls their relation with any other element on the same view
        /// </summary>
        protected virtual void CleanElements()
        {
            // Sets each view element field listed here to null. The order runs from the form and
            // main table, through the toolbar buttons and the holiday identification field set
            // rows (label, input and spare cell per row), to the toolbar placeholder copies. A
            // newly added element field is only released if it also gets a line here.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRow1 = null;
            this._tblMainTableTrRow1TdCell1 = null;
            this._tbToolBar = null;
            this._btnSaveAndReturnButton = null;
            this._btnSaveButton = null;
            this._btnEditButton = null;
            this._tbToolBarBtnClosePopUp = null;
            this._tbToolBarLnkBack = null;
            this._tblMainTableTrRow2 = null;
            this._tdMTC3 = null;
            this._tblContentTable = null;
            this._trCTR1 = null;
            this._tdCTC1 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSet = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1 = null;
            this._lblPublicHolidayIdLabel = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2 = null;
            this._txtPublicHolidayId = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell3 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1 = null;
            this._lblNameLabel = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2 = null;
            this._txtName = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell3 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell1 = null;
            this._lblDescriptionLabel = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell2 = null;
            this._txaDescription = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2TdCell3 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell1 = null;
            this._lblCountryLabel = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2 = null;
            this._selCountry = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell3 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4 = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1 = null;
            this._lblDateLabel = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2 = null;
            this._dtmbDate = null;
            this._tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell3 = null;
            this._tblMainTableTrRow3 = null;
            this._tblMainTableTrRow3TdCell1 = null;
            this._tbToolBarPlaceHolder = null;
            this._tbToolBarPlaceHolderBtnSaveAndReturnButton = null;
            this._tbToolBarPlaceHolderBtnSaveButton = null;
            this._tbToolBarPlaceHolderBtnEditButton = null;
            this._tbToolBarPlaceHolderBtnClosePopUp = null;
            this._tbToolBarPlaceHolderLnkBack = null;
        }
    
        
        /// <summary>
        /// Sets default values for all model nodes defined in XML structure
        /// </summary>
        protected override void SetModelDefaultValues()
        {            
        }
        /// <summary>
        /// Initializes all model attributes that are defined in XML structure class attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        /// <summary>
        /// Handles a posted save: it fills the model from the form, checks that it is valid, then
        /// passes the credit and before-action checks before calling SaveInternal.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // Builds the model only when model storage is off and no model exists yet. With
            // storage on, Model is used as it stands.
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                this.InitializeModel();
            }
    
            // Form values must be in the nodes before anything reads them, because the reference
            // data refresh below reads the posted country code.
            this.UpdateValueNodes(frmData);

                        // Runs after UpdateValueNodes so the country version and norm follow the
                        // country code that was just posted, not an earlier one.
                        this.MainFormUpdateReferenceDataVersionNorm();

            // If the model is already invalid at this point, field validation is skipped and
            // control goes straight to the invalid branch below.
            if (this.Model.IsValid)
            {
                // The context collects the five holiday fields for their own validation pass. The
                // using block disposes it once both checks are done.
                using (NodeValidationContext context = new NodeValidationContext())
                    {
                        context.AddNode(this.Model.HolidayToEdit.Value.Date);
                        context.AddNode(this.Model.HolidayToEdit.Value.CountryCode);
                        context.AddNode(this.Model.HolidayToEdit.Value.Name);
                        context.AddNode(this.Model.HolidayToEdit.Value.PublicHolidayId);
                        context.AddNode(this.Model.HolidayToEdit.Value.Description);
                    // Lets a subclass add more nodes to the same context before any validation
                    // runs.
                    AddValidationNodesForSave();
                    // The whole model is checked first. The per-node loop only runs when that
                    // check passes.
                    bool isInvalid = !this.Model.Validate(null);

                    if (isInvalid == false)
                    {
                        
                        
                        
                            foreach (INode node in context.Nodes)
                            {
                                // Each collected node is validated on its own. For example, if
                                // Name fails and carries messages, isInvalid becomes true and
                                // those messages are added to the model.
                                bool validationResult = node.Validate(null);
                                if (!validationResult)
                                {
                                    // A failing node that has null ValidationMessages does not
                                    // mark the model invalid and adds no messages.
                                    if (node.ValidationMessages != null)
                                    {
                                        isInvalid = true;
                                        this.Model.AddValidationMessages(node.ValidationMessages);                
                                    }
                                }
                            }
                        // IsValid is only assigned in this branch. When Model.Validate fails, this
                        // line is skipped and IsValid keeps the value it already had.
                        this.Model.IsValid = !isInvalid;
                    }   // if                
                }    //context  
            }

                // Reads the outcome of the checks above. An invalid model never reaches the credit
                // check or SaveInternal.
                if (this.Model.IsValid)
                {
                    // EmptyResult stays the result only when a check fails during an Ajax request.
                    // Normal requests get the view instead.
                    ActionResult result = new EmptyResult();
                
                    // Credits are checked under the key "HolidayEdit.Save", which is separate from
                    // the key SaveAndReturn uses.
                    if (HasCreditsToPerformAction("HolidayEdit.Save"))
                    {
                        if (ExecuteBeforeActionMetaAction("Save"))
                        {
                            // The after-action hook runs whether or not SaveInternal succeeded.
                            // Credit use is recorded only when IsActionSuccesful reports success.
                            result = this.SaveInternal(frmData);
                            ExecuteAfterActionMetaAction("Save");     
                            
                            if (IsActionSuccesful())
                            {
                                // The credit entry key is the screen code plus the action path.
                                // For example, screen code "ABC" gives "ABC.HolidayEdit.Save".
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayEdit.Save", "HolidayEdit", "Community");                                         
                            }            
                        }
                        else
                        {                            
                            // The before-action hook refused the save: a message is added and
                            // SaveInternal is not called.
                            this.AddExecuteBeforeActionFailedMessage("Save");
                            
                            // Normal requests get the view again with the message. Ajax requests
                            // keep the EmptyResult.
                            if(!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();                       
                                result = View(this.ViewName, this.Model); 
                            }    
                        }
                    }
                    else
                    {
                        // Without enough credits nothing is saved and no hooks run; only the
                        // message is added.
                        this.AddCreditsInsufficientMessage();
                        
                        if(!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();                       
                            result = View(this.ViewName, this.Model);  
                        }    
                    }
                    return result;                                        
                }                
                else
                {
                    // An invalid model is never saved. Ajax callers get an empty response, while
                    // normal requests see the form again with the validation messages gathered
                    // above.
                    if (Request.IsAjaxRequest())
                    {
                        return new EmptyResult();
                    }
                    else
                    {
                        this.InitializeElements();
                        return View(this.ViewName, this.Model);
                    }
                }            
    }

    /// <summary>
    /// This default version only rebuilds the elements and shows the current view again; it does
    /// not store anything itself.
    /// </summary>
    protected virtual ActionResult SaveInternal(FormCollection frmData)
    {
                
        this.InitializeElements();
        return View(this.ViewName, this.Model);
        }
    
        /// <summary>
        /// Empty by default. It runs inside the Save validation context after the five holiday
        /// fields are added and before Model.Validate.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }
        /// <summary>
        /// Follows the same steps as Save, but with its own credit key, hook name, node hook and
        /// internal method. A change to one of the two flows usually needs the same change in the
        /// other.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                this.InitializeModel();
            }
    
            this.UpdateValueNodes(frmData);

                        // Must follow UpdateValueNodes for the same reason as in Save: it reads
                        // the posted country code.
                        this.MainFormUpdateReferenceDataVersionNorm();

            if (this.Model.IsValid)
            {
                using (NodeValidationContext context = new NodeValidationContext())
                    {
                        context.AddNode(this.Model.HolidayToEdit.Value.Date);
                        context.AddNode(this.Model.HolidayToEdit.Value.CountryCode);
                        context.AddNode(this.Model.HolidayToEdit.Value.Name);
                        context.AddNode(this.Model.HolidayToEdit.Value.PublicHolidayId);
                        context.AddNode(this.Model.HolidayToEdit.Value.Description);
                    // Hook for extra validation nodes that apply only to SaveAndReturn. It runs
                    // before the model and node checks.
                    AddValidationNodesForSaveAndReturn();
                    bool isInvalid = !this.Model.Validate(null);

                    if (isInvalid == false)
                    {
                        
                        
                        
                            foreach (INode node in context.Nodes)
                            {
                                bool validationResult = node.Validate(null);
                                if (!validationResult)
                                {
                                    if (node.ValidationMessages != null)
                                    {
                                        isInvalid = true;
                                        this.Model.AddValidationMessages(node.ValidationMessages);                
                                    }
                                }
                            }
                        this.Model.IsValid = !isInvalid;
                    }   // if                
                }    //context  
            }

                if (this.Model.IsValid)
                {
                    ActionResult result = new EmptyResult();
                
                    // Credits are checked under "HolidayEdit.SaveAndReturn", so this action can
                    // have a different credit rule from Save.
                    if (HasCreditsToPerformAction("HolidayEdit.SaveAndReturn"))
                    {
                        if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                        {
                            result = this.SaveAndReturnInternal(frmData);
                            ExecuteAfterActionMetaAction("SaveAndReturn");     
                            
                            if (IsActionSuccesful())
                            {
                                // Records credit use under the screen code plus
                                // ".HolidayEdit.SaveAndReturn", and only after a successful
                                // action.
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayEdit.SaveAndReturn", "HolidayEdit", "Community");                                         
                            }            
                        }
                        else
                        {                            
                            this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                            
                            if(!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();                       
                                result = View(this.ViewName, this.Model); 
                            }    
                        }
                    }
                    else
                    {
                        this.AddCreditsInsufficientMessage();
                        
                        if(!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();                       
                            result = View(this.ViewName, this.Model);  
                        }    
                    }
                    return result;                                        
                }                
                else
                {
                    if (Request.IsAjaxRequest())
                    {
                        return new EmptyResult();
                    }
                    else
                    {
                        this.InitializeElements();
                        return View(this.ViewName, this.Model);
                    }
                }            
    }

    /// <summary>
    /// This default version only rebuilds the elements and shows the current view again.
    /// </summary>
    protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
    {
                
        this.InitializeElements();
        return View(this.ViewName, this.Model);
        }
    
        /// <summary>
        /// Empty by default. It runs inside the SaveAndReturn validation context before any
        /// validation.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {                                    
        }        
        /// <summary>
        /// Copies the version and norm of the selected country from the location reference cache
        /// into the holiday. When no country code is set, both fields keep their previous values.
        /// The cache is read once for each of the two fields.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {    
            if (this.Model.HolidayToEdit.Value.CountryCode.HasValue)            {
this.Model.HolidayToEdit.Value.CountryVersion.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(this.Model.HolidayToEdit.Value.CountryCode.Value).Version.Value;
this.Model.HolidayToEdit.Value.CountryNorm.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(this.Model.HolidayToEdit.Value.CountryCode.Value).Norm.Value;
            }
        }

        private void MainFormExtensibleAttributesUpdate()
        {                        
        }
                          /// <summary>
                          /// Builds the model from the current init action and perspective fields,
                          /// with no defaults applied.
                          /// </summary>
                          protected override HolidayEditModel CreateModel()
    {
        return new HolidayEditModel(this._currentInitAction, this._currentPerspective);
                            }
        /// <summary>
        /// GET entry point for creating a new holiday.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Create()
    {
        // When model storage is enabled, every GET builds a new model. The perspective is Create
        // unless a current perspective was set: for example, _currentPerspective set to View gives
        // a model that starts as Create but is shown in the View perspective.
        if (ModelStorageEnabled)
        {
            // Order matters: the before and after instantiation hooks wrap the constructor, then
            // attributes are set up, then defaults are applied last.
            this.BeforeModelInstanciation();
            this.Model = new HolidayEditModel(HolidayEditInitActionEnum.Create, (this._currentPerspective.HasValue) ? (HolidayEditPerspectiveEnum)this._currentPerspective : HolidayEditPerspectiveEnum.Create);
            this.AfterModelInstanciation();
            this.InitializeModelAttributes();
            this.SetModelDefaultValues();
        }
        ActionResult result = new EmptyResult();
       
        // Creation uses the same credit check and before-action hook as saving, under the key
        // "HolidayEdit.Create".
        if (HasCreditsToPerformAction("HolidayEdit.Create"))
        {
            if (ExecuteBeforeActionMetaAction("Create"))
            {
                result = this.CreateInternal();
                // The after-action hook runs once CreateInternal returns, whether or not the
                // action succeeded.
                ExecuteAfterActionMetaAction("Create");     
                
                if (IsActionSuccesful())
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayEdit.Create", "HolidayEdit", "Community");                         
                }          
            }
            else
            {
                // When the hook refuses, CreateInternal is not called. Normal requests get the
                // view with the message, and Ajax requests get EmptyResult.
                this.AddExecuteBeforeActionFailedMessage("Create");
                
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();                       
                    result = View(this.ViewName, this.Model); 
                }          
            }
        }
        else
        {
            // Without enough credits the model is still built above, but CreateInternal never
            // runs.
            this.AddCreditsInsufficientMessage();
            
            if(!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();                                          
                result = View(this.ViewName, this.Model);
            }    
        }
        return result;
    }

            
    protected virtual ActionResult CreateInternal()
    {
                                                        // InitModel runs first so that any redirect it
                                                        // starts is seen before rendering begins.
                                                        this.InitModel();
                // If a redirect has started, an empty result is returned so that no view is
                // rendered on top of it.
                if (IsRequestBeingRedirected)
                {
                    return new EmptyResult();
                }
            
        
        // When AvoidInitializingElements is true, element and view action setup are skipped, but
        // the view is still returned.
        if (!AvoidInitializingElements)
        {
             this.InitializeElements();
             this.InitializeViewActions();
        }

        return View(this.ViewName, this.Model);
    }

               
                      
        /// <summary>
        /// Builds a relative link to Create that carries the current perspective by name. For
        /// example, perspective Update gives "Tendering/HolidayEdit/Create?Perspective=Update".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder createLink = new StringBuilder();
            createLink.Append("Tendering/HolidayEdit/Create");
                        // The enum value is formatted by AppendFormat, so the query value is the
                        // perspective name, not its number.
                        createLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
                        return createLink.ToString();
        }
                          [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Update(Int64? id)
    {
        // The id is stored before any model setup. A null id is accepted and stored as it is.
        _updateId = id;

        if (ModelStorageEnabled)
        {
            this.BeforeModelInstanciation();
            // The perspective defaults to Update unless a current perspective was already set.
            this.Model = new HolidayEditModel(HolidayEditInitActionEnum.Update, (this._currentPerspective.HasValue) ? (HolidayEditPerspectiveEnum)this._currentPerspective : HolidayEditPerspectiveEnum.Update);
            this.AfterModelInstanciation();
            this.InitializeModelAttributes();
            // Unlike Create, bound arguments are processed after the attributes and before the
            // defaults, and the current context URL is updated last.
            this.ProcessUpdateBoundArguments();
            this.SetModelDefaultValues();
          this.UpdateCurrentContextUrl();
       }
        ActionResult result = new EmptyResult();
       
        // Update goes through the same credit and hook checks under "HolidayEdit.Update". The
        // credit entry is recorded only when IsActionSuccesful reports success.
        if (HasCreditsToPerformAction("HolidayEdit.Update"))
        {
            if (ExecuteBeforeActionMetaAction("Update"))
            {
                result = this.UpdateInternal();
                ExecuteAfterActionMetaAction("Update");     
                
                if (IsActionSuccesful())
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayEdit.Update", "HolidayEdit", "Community");                         
                }          
            }
            else
            {
                // When the hook refuses, UpdateInternal is skipped. Normal requests see the view
                // with the message, and Ajax requests get EmptyResult.
                this.AddExecuteBeforeActionFailedMessage("Update");
                
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();                       
                    result = View(this.ViewName, this.Model); 
                }          
            }
        }
        else
        {
            this.AddCreditsInsufficientMessage();
            
            if(!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();                                          
                result = View(this.ViewName, this.Model);
            }    
        }
        return result;
    }
    }
}
