/*
 * Runs the controller actions of the team edit screen: one save action that validates before
 * acting, six form-post actions that first store request values, and the GET entry points Create
 * and Update. Every action follows the same pipeline. It loads or refreshes the model from the
 * posted form, then checks that the user has credits, then runs the before meta-action, the
 * overridable Internal method and the after meta-action, and finally charges the view credit only
 * when the action succeeded. When the credit check or the before meta-action fails, a message is
 * added, and a normal request gets the current view re-rendered while an AJAX request gets an
 * empty result. The Internal methods and the small hooks are virtual, so derived controllers
 * supply the real behaviour, and they read the private fields that each public action fills before
 * it calls them.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Linq;
using System.Xml.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Common.Service;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated: BusinessLineControllerBase< AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel >
    {
        /// <summary>
        /// Validates the posted data before it runs the save pipeline. If the model is already
        /// invalid after the form values are applied, or if the extra validation turns it invalid,
        /// no credits are checked or charged and the view is simply shown again, or an empty result
        /// is returned for AJAX.
        /// </summary>
        public ActionResult SaveAndReturn( FormCollection frmData )
        {
            // The model is built here only when model storage is off and no model exists yet; when
            // storage is on, the model is expected to be in place already.
            if( !ModelStorageEnabled && Model == null ) InitializeModel( false );
            
            // Form values must be applied to the model's value nodes first, so that the validation
            // below checks what the user just posted rather than stale values.
            UpdateValueNodes( frmData );
            
            MainFormUpdateReferenceDataVersionNorm();
            // The node-level checks run only when the model is still valid after the form values
            // are applied.
            if( Model.IsValid )
            {
                // The context is created in a using block so that it is disposed when validation
                // ends, even when an exception is thrown.
                using( NodeValidationContext nodeValidationContext = new NodeValidationContext() )
                {
                    nodeValidationContext.AddNode( Model.CurrentTeam.Value.Name );
                    nodeValidationContext.AddNode( Model.CurrentTeam.Value.Description );
                   
                    // Hook for derived controllers, called after the team name and description
                    // nodes have been registered and before any validation runs; its default body
                    // is empty.
                    AddValidationNodesForSaveAndReturn();
                    // Model-wide validation comes first; the node loop below runs only when it
                    // passes, so node messages are added only on top of a model that passed its
                    // own checks.
                    bool hasValidationErrors = !Model.Validate( null );
                    if( !hasValidationErrors )
                    {
                        // Each registered node is validated in turn and its messages are copied
                        // into the model. For example, if the name fails with a message and the
                        // description passes, hasValidationErrors becomes true and the model
                        // receives the name's messages.
                        foreach( INode node in nodeValidationContext.Nodes )
                        {
                            bool nodeHasSucessfulValidation = node.Validate( null );
                            // A node that fails but has null ValidationMessages does not count as
                            // an error here, so on its own it leaves the model valid.
                            if( !nodeHasSucessfulValidation && node.ValidationMessages != null )
                            {
                                hasValidationErrors = true;
                                Model.AddValidationMessages( node.ValidationMessages );
                            }
                        }
                        // The model's validity is written back only on this path, after the node
                        // loop has finished.
                        Model.IsValid = !hasValidationErrors;
                    }
                }
            }
            // Validity is read again because the block above may have cleared it; the credit and
            // action pipeline runs only for a model that is still valid.
            if( Model.IsValid )
            {
                ActionResult toReturn = new EmptyResult();
                // Credit availability is checked with the bare key
                // "ProcedureProfileCatalogEditTeam.SaveAndReturn", while the charge below prefixes
                // that key with ScreenCode.
                if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.SaveAndReturn" ) )
                {
                    // A false result from the before meta-action stops the save:
                    // SaveAndReturnInternal and the after meta-action are both skipped.
                    if( ExecuteBeforeActionMetaAction( "SaveAndReturn" ) )
                    {
                        // The after meta-action runs even when the Internal method reports
                        // failure; only the credit charge depends on IsActionSuccesful.
                        toReturn = SaveAndReturnInternal( frmData );
                        ExecuteAfterActionMetaAction( "SaveAndReturn" );
                            if( IsActionSuccesful() ) 
                            {
                                // Charges the view credit with a ScreenCode-prefixed key. For
                                // example, a ScreenCode of "S1" gives
                                // "S1.ProcedureProfileCatalogEditTeam.SaveAndReturn".
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.SaveAndReturn", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                            }
                    }
                    else
                    {
                        // For an AJAX request only the message is added, and toReturn stays the
                        // EmptyResult created above.
                        AddExecuteBeforeActionFailedMessage( "SaveAndReturn" );
                        // Elements are initialised before rendering so that the re-rendered full
                        // view has its display elements ready.
                        if( !Request.IsAjaxRequest() ) 
                        { 
                        InitializeElements();
                        toReturn = View( ViewName, Model ); 
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if( !Request.IsAjaxRequest() ) 
                    { 
                        InitializeElements();
                        toReturn = View( ViewName, Model ); 
                    }
                }
                // Returns an EmptyResult when an AJAX request was refused, and otherwise the view
                // or whatever the Internal method produced.
                return toReturn;
            }
            else
            {
                // An invalid model on an AJAX request yields an empty response, so the validation
                // messages reach the client only through a full view render.
                if( Request.IsAjaxRequest() )
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View( ViewName, Model );
                }
            }
        }
        
        /// <summary>
        /// Default save behaviour only re-renders the current view; a derived controller overrides
        /// this method to perform the actual save and decide the result.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal( FormCollection frmData )
        {
            
            InitializeElements();
            return View( ViewName, Model );
        }
        /// <summary>
        /// Empty by default; overrides can register extra nodes for the save validation.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn() { }
        /// <summary>
        /// Same pipeline as the other form-post actions, with one extra value taken from the
        /// request.
        /// </summary>
        public ActionResult ShowUsersDocumentAccessGrid( FormCollection frmData )
        {
            if( !ModelStorageEnabled && Model == null ) InitializeModel( false );
            
            UpdateValueNodes( frmData );

            // The flag is read from the form and stored before the credit check, so it is set even
            // when the action is refused. Convert.ToBoolean gives false for a missing field and
            // throws FormatException for text other than "True" or "False", ignoring case.
            _showUsersDocumentAccessGridAllUsersAccessDownloadAllValue = Convert.ToBoolean( Request.Form[ "allUsersAccessDownloadAllValue" ] );
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult toReturn = new EmptyResult();
            // Credit check, meta-actions and charge follow the same order as in SaveAndReturn, but
            // without any validation step in front of them.
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.ShowUsersDocumentAccessGrid" ) )
            {
                if( ExecuteBeforeActionMetaAction( "ShowUsersDocumentAccessGrid" ) )
                {
                    toReturn = ShowUsersDocumentAccessGridInternal( frmData );
                    ExecuteAfterActionMetaAction( "ShowUsersDocumentAccessGrid" );
                        if( IsActionSuccesful() ) 
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.ShowUsersDocumentAccessGrid", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                        }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "ShowUsersDocumentAccessGrid" );
                    if( !Request.IsAjaxRequest() ) 
                    { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() ) 
                { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                }
            }

            
            return toReturn;
        }
        
        /// <summary>
        /// Default re-renders the view; overrides can read the stored download-all flag.
        /// </summary>
        protected virtual ActionResult ShowUsersDocumentAccessGridInternal( FormCollection frmData )
        {
            
            InitializeElements();
            return View( ViewName, Model );
        }
        /// <summary>
        /// Handles a change of origin side; no extra request values are captured, so an override
        /// works only from the updated value nodes.
        /// </summary>
        public ActionResult ChangeOriginSide( FormCollection frmData )
        {
            if( !ModelStorageEnabled && Model == null ) InitializeModel( false );
            
            UpdateValueNodes( frmData );

            MainFormUpdateReferenceDataVersionNorm();
            ActionResult toReturn = new EmptyResult();
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.ChangeOriginSide" ) )
            {
                if( ExecuteBeforeActionMetaAction( "ChangeOriginSide" ) )
                {
                    toReturn = ChangeOriginSideInternal( frmData );
                    ExecuteAfterActionMetaAction( "ChangeOriginSide" );
                        if( IsActionSuccesful() ) 
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.ChangeOriginSide", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                        }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "ChangeOriginSide" );
                    if( !Request.IsAjaxRequest() ) 
                    { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() ) 
                { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                }
            }

            
            return toReturn;
        }
        
        /// <summary>
        /// Default re-renders the view; overrides decide what a change of origin side does.
        /// </summary>
        protected virtual ActionResult ChangeOriginSideInternal( FormCollection frmData )
        {
            
            InitializeElements();
            return View( ViewName, Model );
        }
        /// <summary>
        /// Refreshes the access tab, using the allControlValue flag posted with the form.
        /// </summary>
        public ActionResult RefreshAccessTab( FormCollection frmData )
        {
            if( !ModelStorageEnabled && Model == null ) InitializeModel( false );
            
            UpdateValueNodes( frmData );

            // Stored before the pipeline; a missing field becomes false, and non-boolean text
            // throws before any credit check takes place.
            _refreshAccessTabAllControlValue = Convert.ToBoolean( Request.Form[ "allControlValue" ] );
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult toReturn = new EmptyResult();
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.RefreshAccessTab" ) )
            {
                if( ExecuteBeforeActionMetaAction( "RefreshAccessTab" ) )
                {
                    toReturn = RefreshAccessTabInternal( frmData );
                    ExecuteAfterActionMetaAction( "RefreshAccessTab" );
                        if( IsActionSuccesful() ) 
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.RefreshAccessTab", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                        }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "RefreshAccessTab" );
                    if( !Request.IsAjaxRequest() ) 
                    { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() ) 
                { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                }
            }

            
            return toReturn;
        }
        
        /// <summary>
        /// Default re-renders the view; overrides can use the stored allControlValue flag.
        /// </summary>
        protected virtual ActionResult RefreshAccessTabInternal( FormCollection frmData )
        {
            
            InitializeElements();
            return View( ViewName, Model );
        }
        /// <summary>
        /// Updates a single access member row, identified by the posted row key.
        /// </summary>
        public ActionResult UpdateAccessMemberRow( FormCollection frmData )
        {
            if( !ModelStorageEnabled && Model == null ) InitializeModel( false );
            
            UpdateValueNodes( frmData );

            // Convert.ToString on a string returns it unchanged, so a missing rowKey field leaves
            // the field null rather than empty.
            _updateAccessMemberRowRowKey = Convert.ToString( Request.Form[ "rowKey" ] );
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult toReturn = new EmptyResult();
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.UpdateAccessMemberRow" ) )
            {
                if( ExecuteBeforeActionMetaAction( "UpdateAccessMemberRow" ) )
                {
                    toReturn = UpdateAccessMemberRowInternal( frmData );
                    ExecuteAfterActionMetaAction( "UpdateAccessMemberRow" );
                        if( IsActionSuccesful() ) 
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.UpdateAccessMemberRow", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                        }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "UpdateAccessMemberRow" );
                    if( !Request.IsAjaxRequest() ) 
                    { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() ) 
                { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                }
            }

            
            return toReturn;
        }
        
        /// <summary>
        /// Default re-renders the view; overrides can look up the row through the stored row key.
        /// </summary>
        protected virtual ActionResult UpdateAccessMemberRowInternal( FormCollection frmData )
        {
            
            InitializeElements();
            return View( ViewName, Model );
        }
        /// <summary>
        /// Removes a member, identified by three posted strings that are stored before the pipeline
        /// runs.
        /// </summary>
        public ActionResult RemoveMember( FormCollection frmData )
        {
            if( !ModelStorageEnabled && Model == null ) InitializeModel( false );
            
            UpdateValueNodes( frmData );

            // All three values are captured together, before the credit check; any that are
            // missing from the form stay null.
            _removeMemberDocument = Convert.ToString( Request.Form[ "document" ] );
            _removeMemberKey = Convert.ToString( Request.Form[ "key" ] );
            _removeMemberKeyType = Convert.ToString( Request.Form[ "keyType" ] );
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult toReturn = new EmptyResult();
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.RemoveMember" ) )
            {
                if( ExecuteBeforeActionMetaAction( "RemoveMember" ) )
                {
                    toReturn = RemoveMemberInternal( frmData );
                    ExecuteAfterActionMetaAction( "RemoveMember" );
                        if( IsActionSuccesful() ) 
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.RemoveMember", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                        }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "RemoveMember" );
                    if( !Request.IsAjaxRequest() ) 
                    { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() ) 
                { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                }
            }

            
            return toReturn;
        }
        
        /// <summary>
        /// Default re-renders the view; overrides can use the stored document, key and key type to
        /// find the member to remove.
        /// </summary>
        protected virtual ActionResult RemoveMemberInternal( FormCollection frmData )
        {
            
            InitializeElements();
            return View( ViewName, Model );
        }
        /// <summary>
        /// Reacts to a change of the all-users download flag posted as "value".
        /// </summary>
        public ActionResult AllUsersAccessDownloadAllChanged( FormCollection frmData )
        {
            if( !ModelStorageEnabled && Model == null ) InitializeModel( false );
            
            UpdateValueNodes( frmData );

            // A missing value becomes false and non-boolean text throws, in both cases before the
            // credit check.
            _allUsersAccessDownloadAllChangedValue = Convert.ToBoolean( Request.Form[ "value" ] );
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult toReturn = new EmptyResult();
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.AllUsersAccessDownloadAllChanged" ) )
            {
                if( ExecuteBeforeActionMetaAction( "AllUsersAccessDownloadAllChanged" ) )
                {
                    toReturn = AllUsersAccessDownloadAllChangedInternal( frmData );
                    ExecuteAfterActionMetaAction( "AllUsersAccessDownloadAllChanged" );
                        if( IsActionSuccesful() ) 
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.AllUsersAccessDownloadAllChanged", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                        }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "AllUsersAccessDownloadAllChanged" );
                    if( !Request.IsAjaxRequest() ) 
                    { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() ) 
                { 
                    InitializeElements();
                    toReturn = View( ViewName, Model ); 
                }
            }

            
            return toReturn;
        }
        
        /// <summary>
        /// Default re-renders the view; overrides can apply the stored flag.
        /// </summary>
        protected virtual ActionResult AllUsersAccessDownloadAllChangedInternal( FormCollection frmData )
        {
            
            InitializeElements();
            return View( ViewName, Model );
        }
        
        
        /// <summary>
        /// Public virtual hook with an empty body, so it has no effect unless a derived controller
        /// overrides it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData( FormCollection frmData ) { }
        private void MainFormUpdateReferenceDataVersionNorm() { }
        private void MainFormExtensibleAttributesUpdate() { }
        
        /// <summary>
        /// Builds a fresh model from whatever init action and perspective are current in the
        /// controller fields.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel( _currentInitAction, _currentPerspective );
        }
        
        /// <summary>
        /// GET entry point that opens the screen in create mode, using the origin side, catalog
        /// name and catalog version passed as arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create( String originSide, String catalogName, Int32? catalogVersion )
        {
            // All three arguments are kept in fields, but only originSide is copied into the model
            // by ProcessCreateBoundArguments.
            _createoriginSide = originSide;
            _createcatalogName = catalogName;
            _createcatalogVersion = catalogVersion;
            // When model storage is on, the model is rebuilt here in a fixed order: instantiation
            // hooks, step manager, attributes, bound arguments, defaults and context URL. Without
            // storage no model is built at this point, and CreateInternal's InitModel call is what
            // prepares it.
            if( ModelStorageEnabled )
            {
                BeforeModelInstanciation();
                // The perspective falls back to Create only when none is set yet, so a perspective
                // that is already current is kept.
                Model = new AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel( ProcedureProfileCatalogEditTeamInitActionEnum.Create, ( _currentPerspective == null ? ProcedureProfileCatalogEditTeamPerspectiveEnum.Create : _currentPerspective ) );
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                // Bound arguments are applied before SetModelDefaultValues, so a default could
                // overwrite the origin side just copied in.
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // From here on Create follows the same credit and meta-action pipeline as the
            // form-post actions.
            ActionResult toReturn = new EmptyResult();
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.Create" ) )
            {

                if( ExecuteBeforeActionMetaAction( "Create" ) )
                {
                    toReturn = CreateInternal();
                    ExecuteAfterActionMetaAction( "Create" );
                    if( IsActionSuccesful() )
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.Create", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "Create" );
                    if( !Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        toReturn = View( ViewName, Model );
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() )
                {
                    InitializeElements();
                    toReturn = View( ViewName, Model );
                }
            }
            return toReturn;
        }
        /// <summary>
        /// Default create flow, also used as the base that overrides call into.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            
            // Initialize the model and everything that comes with it
            InitModel();
            // When model initialisation has started a redirect, no view is built, so the redirect
            // response is left as it is.
            if( IsRequestBeingRedirected ) return new EmptyResult();

            // When AvoidInitializingElements is set, elements and view actions are skipped, but
            // the view is still returned.
            if( !AvoidInitializingElements )
            {
                // Update the elements of the text based model
                InitializeElements();
                // Initialize the view actions, if any
                InitializeViewActions();
            }
            // Return the view
            return View( ViewName, Model );
        }
        
        /// <summary>
        /// Copies only the stored origin side into the model; the catalog name and version are not
        /// used here.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            Model.OriginSide.Value = _createoriginSide;
        }
        /// <summary>
        /// Builds the relative create link for the current model.
        /// </summary>
        protected virtual String GetCreateHyperLink()
        {
            StringBuilder link = new StringBuilder();
            link.Append("ProcedureProfile/ProcedureProfileCatalogEditTeam/Create" );
            // The Perspective pair opens the query string with '?', so every later pair has to
            // start with '&'.
            link.AppendFormat( "?{0}={1}", "Perspective", Model.CurrentPerspective );
            // With the flag false, the ternary below picks '&'. For example, if OriginSide has a
            // value, the link becomes the path followed by "?Perspective=", the perspective,
            // "&originSide=" and the formatted origin side.
            bool questionMarkUsed = false;
            if( Model.OriginSide.HasValue )
            {
                // The flag stays false after the append, so any further parameters would also be
                // joined with '&'.
                link.Append( questionMarkUsed ? '?' : '&' );
                link.AppendFormat( "originSide={0}", Model.OriginSide );
                questionMarkUsed = false;
            }

            return link.ToString();
        }
        
        /// <summary>
        /// GET entry point that opens the screen in update mode for an optional id and dossier
        /// identifier.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update( Int64? id, String dossierUId )
        {
            _updateid = id;
            _updateDossierUId = dossierUId;
            if( ModelStorageEnabled )
            {
                BeforeModelInstanciation();
                // Mirrors Create, with the init action set to Update and the perspective
                // defaulting to Update when none is set yet.
                Model = new AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel( ProcedureProfileCatalogEditTeamInitActionEnum.Update, ( _currentPerspective == null ? ProcedureProfileCatalogEditTeamPerspectiveEnum.Update : _currentPerspective ) );
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                // The default ProcessUpdateBoundArguments is empty, so the id and dossier id reach
                // the model only through an override.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult toReturn = new EmptyResult();
            if( HasCreditsToPerformAction( "ProcedureProfileCatalogEditTeam.Update" ) )
            {

                if( ExecuteBeforeActionMetaAction( "Update" ) )
                {
                    toReturn = UpdateInternal();
                    ExecuteAfterActionMetaAction( "Update" );
                    if( IsActionSuccesful() )
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".ProcedureProfileCatalogEditTeam.Update", "ProcedureProfileCatalogEditTeam", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage( "Update" );
                    if( !Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        toReturn = View( ViewName, Model );
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if( !Request.IsAjaxRequest() )
                {
                    InitializeElements();
                    toReturn = View( ViewName, Model );
                }
            }
            return toReturn;
        }
        protected virtual ActionResult UpdateInternal()
        {
            
            // Initialize the model and everything that comes with it
            InitModel();
            if( IsRequestBeingRedirected ) return new EmptyResult();

            if( !AvoidInitializingElements )
            {
                // Update the elements of the text based model
                InitializeElements();
                // Initialize the view actions, if any
                InitializeViewActions();
            }
            // Return the view
            return View( ViewName, Model );
        }
        
        /// <summary>
        /// Empty by default; overrides can move the stored id and dossier id into the model.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() { }
        /// <summary>
        /// Builds the update link with only the Perspective parameter; the id and dossier id are
        /// not part of the link.
        /// </summary>
        protected virtual String GetUpdateHyperLink()
        {
            StringBuilder link = new StringBuilder();
            link.Append("ProcedureProfile/ProcedureProfileCatalogEditTeam/Update" );
            link.AppendFormat( "?{0}={1}", "Perspective", Model.CurrentPerspective );

            return link.ToString();
        }
    }
}
