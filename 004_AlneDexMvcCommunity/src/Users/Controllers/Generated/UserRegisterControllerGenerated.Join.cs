/*
 * Runs the actions of the user registration screen: Index builds a fresh model, while Join,
 * ValidateCountry, CheckIfUnusedEmail and CheckIfUnusedUsername take posted form data. Each of the
 * four posting actions makes sure a model exists, copies the form values into its nodes, refreshes
 * the country version and norm from the location cache, and then goes through the same gate: a
 * credit check, the before meta action, the overridable Internal method, the after meta action,
 * and crediting the view when the action succeeded. Join first runs a validation pass over a fixed
 * list of model nodes plus any nodes a subclass adds. When a gate refuses, a message is recorded;
 * Ajax requests then get an empty result and other requests get the default view rendered again.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MvcBase.Models;


using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;



using AlneDex.ReferenceData.Mvc.Client.Helpers;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Document;
using AlneDex.Mvc.Community.Common.Helpers;

using System.Web.SessionState;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>This class represents the base class for controller instances of type UserRegisterController</summary>
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        
        /// <summary>Join action wrapper - checks credits and calls JoinInternal action</summary>
        public ActionResult Join(FormCollection frmData)
        {
        
            // A model is built only when storage is off and none exists yet, because the reference
            // data refresh below dereferences Model straight away.
            if ( !ModelStorageEnabled && Model == null )
            {
                InitializeModel(false);
            }
        
        
            // Posted values are copied into the model before anything else, so the country refresh
            // and the validation both see the submitted data rather than earlier state.
            this.UpdateValueNodes(frmData);
            // This runs after the update so the version and norm match the country code that was
            // just posted.
            MainFormUpdateReferenceDataVersionNorm();        
        
        
            // run Model Validation.
            if( this.Model.IsValid )
            {
                // Node-level checks run only when the model is already flagged valid, and the
                // context is disposed once the pass ends.
                using (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext validationContext = new NodeValidationContext())
                {
                #region Add Nodes to Validation Context, based on PersitableAttribute
                // Each of these chains reads the intermediate Value objects (UserToRegister,
                // Contact, Disabilities, UserAccess), so those must be present whenever Join runs.
                validationContext.AddNode(this.Model.UserToRegister.Value.Contact.Value.EmailAddress);
                validationContext.AddNode(this.Model.UserToRegister.Value.Contact.Value.EmailAddressValidation);
                validationContext.AddNode(this.Model.UserToRegister.Value.CompleteName);
                validationContext.AddNode(this.Model.UserToRegister.Value.Surname);
                validationContext.AddNode(this.Model.UserToRegister.Value.BirthDate);
                validationContext.AddNode(this.Model.UserToRegister.Value.EducationalLevel);
                validationContext.AddNode(this.Model.UserToRegister.Value.Gender);
                validationContext.AddNode(this.Model.UserToRegister.Value.HasDisabilities);
                validationContext.AddNode(this.Model.UserToRegister.Value.Disabilities.Value.Auditory);
                validationContext.AddNode(this.Model.UserToRegister.Value.Disabilities.Value.Physical);
                validationContext.AddNode(this.Model.UserToRegister.Value.Disabilities.Value.Intellectual);
                validationContext.AddNode(this.Model.UserToRegister.Value.Disabilities.Value.Multiple);
                validationContext.AddNode(this.Model.UserToRegister.Value.Disabilities.Value.Psychosocial);
                validationContext.AddNode(this.Model.UserToRegister.Value.Disabilities.Value.Deafblindness);
                validationContext.AddNode(this.Model.UserToRegister.Value.Disabilities.Value.Visual);
                validationContext.AddNode(this.Model.UserToRegister.Value.SelectedSecurityQuestion);
                validationContext.AddNode(this.Model.UserToRegister.Value.SecurityQuestion);
                validationContext.AddNode(this.Model.UserToRegister.Value.SecurityAnswer);
                validationContext.AddNode(this.Model.UserToRegister.Value.CountryCode);
                validationContext.AddNode(this.Model.UserAccess.Value.UserName);
                validationContext.AddNode(this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber);
                validationContext.AddNode(this.Model.UserToRegister.Value.TimeZoneRefDataCode);
                validationContext.AddNode(this.Model.CompanyName);
#endregion
                
                // Allow for subclass to perform additional validations
                AddValidationNodesForJoin();
                
                // Here result means "failed": it is true when the whole-model Validate reports a
                // failure, and the per-node loop runs only when that check passed.
                bool result = !this.Model.Validate();
                // perform validations on individual nodes
                if(!result)
                {                    
                    // Every node is visited, even after one fails, so the user sees all failing
                    // fields at once instead of only the first.
                    foreach(Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node in validationContext.Nodes)
                    {
                        var tmpResult = node.Validate();
                        // A failing node counts only when it carries a messages collection, and
                        // its messages are then copied onto the model for display.
                        if (!tmpResult && node.ValidationMessages != null)
                        {                        
                            result = true;
                            this.Model.AddValidationMessages(node.ValidationMessages);
                        }                    
                    }
                    // Example: if the email and birth date nodes both fail with messages, result
                    // turns true, both sets of messages are added, and IsValid becomes false,
                    // which sends the request to the re-render branch below.
                    this.Model.IsValid = !result;
                }
                }            
            }

            // If model is valid - call JoinInternal action
            if ( this.Model.IsValid )
            {
                // The empty result is the default answer, and it stays in place for Ajax requests
                // when the credit check or the before meta action refuses.
                ActionResult resultObject = new EmptyResult();
                // Credits are checked under "UserRegister.Join", but they are charged below under
                // a key prefixed with ScreenCode.
                if(HasCreditsToPerformAction("UserRegister.Join"))
                {
                    if(ExecuteBeforeActionMetaAction("Join"))
                    {
                        // Whatever JoinInternal returns becomes the response, and the after meta
                        // action runs whenever the before meta action allowed the call.
                        resultObject = JoinInternal(frmData);
                        ExecuteAfterActionMetaAction("Join");
                        if( IsActionSuccesful() )
                        {
                            // Charging happens only after the after meta action and only when the
                            // action reports success, so a failed join costs no credits.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.Join", "UserRegister", "Community");
                        }
                    }
                    else
                    {
                        // The refusal message is recorded on both paths; only non-Ajax requests
                        // get the page rendered again to show it.
                        AddExecuteBeforeActionFailedMessage("Join");
                        if ( !Request.IsAjaxRequest() )
                        {
                            this.InitializeElements();
                            resultObject = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Lack of credits is handled like a refused meta action: a message is always
                    // recorded, and a view is rendered only for non-Ajax requests.
                    AddCreditsInsufficientMessage();
                    if ( !Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        resultObject = View(this.ViewName, this.Model);
                    }
                }
                
                return resultObject;
            }
            else
            {
                // An invalid model never reaches the credit gate. Ajax callers get nothing back,
                // and full posts get the form again with its validation messages.
                if ( Request.IsAjaxRequest() )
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

        /// <summary>Actual Join action implementation - forwards user to default view</summary>
        protected virtual ActionResult JoinInternal(FormCollection frmData)
        {        
                    
            // By default this only re-renders the current view. A subclass overrides it to do the
            // join's real work, and the ActionResult it returns is what Join sends back.
            this.InitializeElements();
            return View(this.ViewName, this.Model);        
        }
        
        /// <summary>
        /// In this method the developer is going to have the opportunity to
        /// add the values he considers for validation, when a Join is executed.
        /// </summary>
        protected virtual void AddValidationNodesForJoin()
        {
        }
        
        /// <summary>ValidateCountry action wrapper - checks credits and calls ValidateCountryInternal action</summary>
        public ActionResult ValidateCountry(FormCollection frmData)
        {
        
            if ( !ModelStorageEnabled && Model == null )
            {
                InitializeModel(false);
            }
        
        
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();        
        
            // Unlike Join, no validation pass runs here, so posted values go straight into the
            // credit and meta-action gate.
            ActionResult resultObject = new EmptyResult();
            if(HasCreditsToPerformAction("UserRegister.ValidateCountry"))
            {
                if (ExecuteBeforeActionMetaAction("ValidateCountry"))
                {
                    // The override's result is returned as-is. IsActionSuccesful is checked only
                    // after the after meta action has run.
                    resultObject = ValidateCountryInternal(frmData);
                    ExecuteAfterActionMetaAction("ValidateCountry");
                    if ( IsActionSuccesful() )
                    {
                        // The credit key combines the screen code with the action name, for
                        // example "<ScreenCode>.UserRegister.ValidateCountry".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.ValidateCountry", "UserRegister", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ValidateCountry");
                    if ( !Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        resultObject = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    resultObject = View(this.ViewName, this.Model);
                }
            }
            


            return resultObject;
        }

        /// <summary>Actual ValidateCountry action implementation - forwards user to default view</summary>
        protected virtual ActionResult ValidateCountryInternal(FormCollection frmData)
        {        
                    
            this.InitializeElements();
            return View(this.ViewName, this.Model);        
        }

        /// <summary>CheckIfUnusedEmail action wrapper - checks credits and calls CheckIfUnusedEmailInternal action</summary>
        public ActionResult CheckIfUnusedEmail(FormCollection frmData)
        {
        
            if ( !ModelStorageEnabled && Model == null )
            {
                InitializeModel(false);
            }
        
        
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();        
        
            // Same gate as ValidateCountry; nothing is validated before CheckIfUnusedEmailInternal
            // is called, so that override receives the raw updated model.
            ActionResult resultObject = new EmptyResult();
            if(HasCreditsToPerformAction("UserRegister.CheckIfUnusedEmail"))
            {
                if (ExecuteBeforeActionMetaAction("CheckIfUnusedEmail"))
                {
                    resultObject = CheckIfUnusedEmailInternal(frmData);
                    ExecuteAfterActionMetaAction("CheckIfUnusedEmail");
                    if ( IsActionSuccesful() )
                    {
                        // Credits are charged only when the override leaves the action marked
                        // successful.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.CheckIfUnusedEmail", "UserRegister", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CheckIfUnusedEmail");
                    if ( !Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        resultObject = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    resultObject = View(this.ViewName, this.Model);
                }
            }
            


            return resultObject;
        }

        /// <summary>Actual CheckIfUnusedEmail action implementation - forwards user to default view</summary>
        protected virtual ActionResult CheckIfUnusedEmailInternal(FormCollection frmData)
        {        
                    
            this.InitializeElements();
            return View(this.ViewName, this.Model);        
        }

        /// <summary>CheckIfUnusedUsername action wrapper - checks credits and calls CheckIfUnusedUsernameInternal action</summary>
        public ActionResult CheckIfUnusedUsername(FormCollection frmData)
        {
        
            if ( !ModelStorageEnabled && Model == null )
            {
                InitializeModel(false);
            }
        
        
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();        
        
            // Same gate again; the username check gets the model after the form values and the
            // country data have been refreshed.
            ActionResult resultObject = new EmptyResult();
            if(HasCreditsToPerformAction("UserRegister.CheckIfUnusedUsername"))
            {
                if (ExecuteBeforeActionMetaAction("CheckIfUnusedUsername"))
                {
                    resultObject = CheckIfUnusedUsernameInternal(frmData);
                    ExecuteAfterActionMetaAction("CheckIfUnusedUsername");
                    if ( IsActionSuccesful() )
                    {
                        // Charged under "<ScreenCode>.UserRegister.CheckIfUnusedUsername" and only
                        // when the action succeeded.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.CheckIfUnusedUsername", "UserRegister", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CheckIfUnusedUsername");
                    if ( !Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        resultObject = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    resultObject = View(this.ViewName, this.Model);
                }
            }
            


            return resultObject;
        }

        /// <summary>Actual CheckIfUnusedUsername action implementation - forwards user to default view</summary>
        protected virtual ActionResult CheckIfUnusedUsernameInternal(FormCollection frmData)
        {        
                    
            this.InitializeElements();
            return View(this.ViewName, this.Model);        
        }

        // Do nothing for inherited classes to implement
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {            
        }


/// <summary>
/// Copies the cached location's version and norm onto the user being registered. When no country
/// code is set, CountryVersion and CountryNorm keep whatever they held before.
/// </summary>
private void MainFormUpdateReferenceDataVersionNorm()
{
 if (this.Model.UserToRegister.Value.CountryCode.HasValue)
 {
  // The cache is queried twice with the same code, once for the version and once for the norm.
  this.Model.UserToRegister.Value.CountryVersion.Value = LocationRefDataCache.Instance.Get(this.Model.UserToRegister.Value.CountryCode.Value).Version.Value;
  this.Model.UserToRegister.Value.CountryNorm.Value = LocationRefDataCache.Instance.Get(this.Model.UserToRegister.Value.CountryCode.Value).Norm.Value;
 }
}
private void MainFormExtensibleAttributesUpdate()
{
}
		
        /// <summary>
        /// Method used for creation of the default model used when it is not already created by the user.
        /// </summary>
        /// <returns>An instance of type UserRegisterModel.</returns>
protected override UserRegisterModel CreateModel()
{
 // The default model takes the controller's current init action and perspective, so it matches the
 // state in which it is created.
 return new UserRegisterModel(this._currentInitAction, this._currentPerspective);
}
        /// <summary>Index action wrapper - checks credits and calls IndexInternal action</summary>
        [AcceptVerbs(HttpVerbs.Get)]
		
        public ActionResult Index(string realm) 
        {
		// The realm is only stored on the controller here; binding it into the model or URL is
		// left to ProcessIndexBoundArguments.
		this._indexRealm = realm;
            // A fresh model is built only when storage is enabled. Otherwise no model is created
            // here, and IndexInternal's InitModel call comes next.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The model is created between the before and after instantiation hooks, with the
                // Registration perspective used when no current perspective is set.
                Model = new UserRegisterModel(UserRegisterInitActionEnum.Index, this._currentPerspective != null ? this._currentPerspective.Value : UserRegisterPerspectiveEnum.Registration);
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Bound arguments are processed after the model attributes are set up and before
                // the default values are applied and the context URL is updated.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            
            ActionResult resultObject = new EmptyResult();
            // Index goes through the same credit and meta-action gate as the posting actions, with
            // its own credit key.
            if(HasCreditsToPerformAction("UserRegister.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    resultObject = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if ( IsActionSuccesful() )
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.Index", "UserRegister", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ( !Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        resultObject = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ( !Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    resultObject = View(this.ViewName, this.Model);
                }
            }
           


            return resultObject;            
        }

        /// <summary>Actual Index action implementation - by default forward to a view</summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            // When InitModel has started a redirect, an empty result is returned so that no view
            // is rendered over it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Setting AvoidInitializingElements renders the view without first setting up its
            // elements and view actions.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }


        /// <summary>
        /// Could be used to implement specific logic to deal with index arguments.
        /// For example, the URL could be bound like this: this.Model.SetUrlArgumentNode(this.Model.UserName, realm), which would place the argument in the URL.
        /// 
        /// In order to do the same for self redirection, use the following call: this.GetCurrentModalHyperLink(), which uses the name of the Index action and the
        /// bound arguments to create a proper URL.
        /// 
        /// Similarly, you could access the bound argument in the people search module, and use this method to redirect to the Index pages of each person found:
        /// RedirectTo(GetIndexHyperLink());
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// This method gets the HyperLink to the Index action, taking into account argument binding for it.
        /// </summary>
        /// <returns>The HyperLink to the Index view.</returns>
        protected virtual string GetIndexHyperLink()
        {   
            // The link is relative, with no leading slash, and carries only the perspective
            // argument.
            StringBuilder indexLink = new StringBuilder();
            indexLink.Append( "Users/UserRegister/Index" );
            // Example: with CurrentPerspective set to Registration, the result is
            // "Users/UserRegister/Index?Perspective=Registration", since the enum is formatted by
            // its name.
            indexLink.AppendFormat( "?{0}={1}", "Perspective", Model.CurrentPerspective );
            return indexLink.ToString();
        }
    }
}
