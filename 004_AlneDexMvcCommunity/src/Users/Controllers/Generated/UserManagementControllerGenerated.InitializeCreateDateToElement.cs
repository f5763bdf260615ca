/*
 * Builds the search-form inputs of the user-management controller: a date box for the upper
 * registration-date bound and text boxes for job title, id number, phone and fax. Each method
 * follows the same sequence: it checks its backing field, creates the element bound to one
 * SearchCriteria property, and attaches a node identifier to that model property. It then links a
 * label to the element and publishes the element in ViewData under its id.
 * Model.SearchCriteria.Value must already be populated before any of these methods runs, because
 * each one reads it right away.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// The generated version of UserManagementControllerBase class.
    /// </summary>
    public abstract partial class UserManagementControllerGenerated :
        CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementModel>
    {

		///<summary>
		/// CreateDateTo element of type MVCViewDateTimeBox.
		///</summary>
        public virtual void InitializeCreateDateToElement()
        {
            // The null guard makes the method idempotent, so the element is built once per
            // controller instance. A second call does not refresh Value, even if the search
            // criteria changed after the first call.
            if (_dtmbCreateDateTo == null)
            {
                // The same wrapper serves as both tooltip Title and HelpText. Unlike the text
                // boxes below, this one carries real text rather than an empty string.
                var helpText = new StringValueWrapper("Registration Date To");
                // ValueNode is a lambda, so each read re-resolves the model property. Value, by
                // contrast, is a snapshot taken when the element is constructed.
                _dtmbCreateDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Users.UserManagement.dtmbCreateDateTo")
                {
                    Controller = this,
                    Id = "dtmbCreateDateTo",
                    Name = "dtmbCreateDateTo",
                    ValueNode = () => Model.SearchCriteria.Value.CreateDateTo, 
                    HelpText = helpText, 
                    Title = helpText,
					Value = Model.SearchCriteria.Value.CreateDateTo
                };
				
                // The result of ValidateWorkingHours for this element and its model path is
                // wrapped once here. It is fixed at creation, like Value.
                _dtmbCreateDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper( this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));

                // Label
                MVCViewElementNodeIdentifier id = null;
                // The identifier wraps the same model property object that ValueNode points to.
                id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
                id.Name = "dtmbCreateDateTo";
                // This assigns NodeId on the model property object itself. Anything holding that
                // property afterwards can reach the element's name and label through it.
                Model.SearchCriteria.Value.CreateDateTo.NodeId = id;
                // The label text lives on the identifier, and the MVCViewLabel below reuses that
                // same wrapper instance as its Text. A change to one therefore shows in the other.
                id.Label = new StringValueWrapper("Registration Date To");
                // The label gets its own id ("CreateDateToLabel"), distinct from the element id.
                // It takes the same resource-style key string as the element it labels.
                MVCViewLabel lbl = new MVCViewLabel("Community.Users.UserManagement.dtmbCreateDateTo"){Id ="CreateDateToLabel",Controller = this,Text = id.Label};
                
                // Linking the label only after the element exists keeps the element as the single
                // owner of its label.
                _dtmbCreateDateTo.AssociatedLabel = lbl;
                
                // The ViewData key equals the element's Id and Name, so the view looks the element
                // up by that string. Renaming one without the others would break the lookup.
                ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            }
        }
    
		///<summary>
		/// JobTitle element of type MVCViewTextBox.
		///</summary>
        public virtual void InitializeJobTitleElement()
        {
            if (_txtJobTitle == null)
            {
                // Help text is empty for this box, and the same empty wrapper is used as Title.
                var helpText = new StringValueWrapper("");
                // MaxLength caps input at 100 characters, the same limit used for the id number,
                // phone and fax boxes. No working-hours validation is attached to text boxes.
                _txtJobTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagement.txtJobTitle")
                {
                    Controller = this,
                    Id = "txtJobTitle",
                    Name = "txtJobTitle",
                    ValueNode = () => Model.SearchCriteria.Value.JobTitle, 
                    HelpText = helpText, 
                    Title = helpText,
					Value = Model.SearchCriteria.Value.JobTitle
,
					MaxLength = 100
                };
				

                // Label
                MVCViewElementNodeIdentifier id = null;
                id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.JobTitle);
                id.Name = "txtJobTitle";
                // As with the date box, the identifier is stored on the JobTitle model property so
                // the property can be tied back to "txtJobTitle".
                Model.SearchCriteria.Value.JobTitle.NodeId = id;
                id.Label = new StringValueWrapper("Job Title");
                MVCViewLabel lbl = new MVCViewLabel("Community.Users.UserManagement.txtJobTitle"){Id ="JobTitleLabel",Controller = this,Text = id.Label};
                
                _txtJobTitle.AssociatedLabel = lbl;
                
                // Publishing happens only inside the guard, so ViewData is written once per
                // instance for this key.
                ViewData["txtJobTitle"] = _txtJobTitle;
            }
        }
    
		///<summary>
		/// IdNumber element of type MVCViewTextBox.
		///</summary>
        public virtual void InitializeIdNumberElement()
        {
            // Same build-once pattern as the job title box, bound to SearchCriteria IdNumber.
            if (_txtIdNumber == null)
            {
                var helpText = new StringValueWrapper("");
                _txtIdNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagement.txtIdNumber")
                {
                    Controller = this,
                    Id = "txtIdNumber",
                    Name = "txtIdNumber",
                    ValueNode = () => Model.SearchCriteria.Value.IdNumber, 
                    HelpText = helpText, 
                    Title = helpText,
					Value = Model.SearchCriteria.Value.IdNumber
,
					MaxLength = 100
                };
				

                // Label
                MVCViewElementNodeIdentifier id = null;
                id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IdNumber);
                id.Name = "txtIdNumber";
                Model.SearchCriteria.Value.IdNumber.NodeId = id;
                // The label reads "Id Number" while the help text stays empty.
                id.Label = new StringValueWrapper("Id Number");
                MVCViewLabel lbl = new MVCViewLabel("Community.Users.UserManagement.txtIdNumber"){Id ="IdNumberLabel",Controller = this,Text = id.Label};
                
                _txtIdNumber.AssociatedLabel = lbl;
                
                ViewData["txtIdNumber"] = _txtIdNumber;
            }
        }
    
		///<summary>
		/// Phone element of type MVCViewTextBox.
		///</summary>
        public virtual void InitializePhoneElement()
        {
            // Same build-once pattern, bound to SearchCriteria Phone. The visible label is "Phone
            // Number".
            if (_txtPhone == null)
            {
                var helpText = new StringValueWrapper("");
                _txtPhone = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagement.txtPhone")
                {
                    Controller = this,
                    Id = "txtPhone",
                    Name = "txtPhone",
                    ValueNode = () => Model.SearchCriteria.Value.Phone, 
                    HelpText = helpText, 
                    Title = helpText,
					Value = Model.SearchCriteria.Value.Phone
,
					MaxLength = 100
                };
				

                // Label
                MVCViewElementNodeIdentifier id = null;
                id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Phone);
                id.Name = "txtPhone";
                Model.SearchCriteria.Value.Phone.NodeId = id;
                id.Label = new StringValueWrapper("Phone Number");
                MVCViewLabel lbl = new MVCViewLabel("Community.Users.UserManagement.txtPhone"){Id ="PhoneLabel",Controller = this,Text = id.Label};
                
                _txtPhone.AssociatedLabel = lbl;
                
                ViewData["txtPhone"] = _txtPhone;
            }
        }
    
		///<summary>
		/// Fax element of type MVCViewTextBox.
		///</summary>
        public virtual void InitializeFaxElement()
        {
            // Same build-once pattern, bound to SearchCriteria Fax. The visible label is "Fax
            // Number".
            if (_txtFax == null)
            {
                var helpText = new StringValueWrapper("");
                _txtFax = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagement.txtFax")
                {
                    Controller = this,
                    Id = "txtFax",
                    Name = "txtFax",
                    ValueNode = () => Model.SearchCriteria.Value.Fax, 
                    HelpText = helpText, 
                    Title = helpText,
					Value = Model.SearchCriteria.Value.Fax
,
					MaxLength = 100
                };
				

                // Label
                MVCViewElementNodeIdentifier id = null;
                id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Fax);
                id.Name = "txtFax";
                Model.SearchCriteria.Value.Fax.NodeId = id;
                id.Label = new StringValueWrapper("Fax Number");
                MVCViewLabel lbl = new MVCViewLabel("Community.Users.UserManagement.txtFax"){Id ="FaxLabel",Controller = this,Text = id.Label};
                
                _txtFax.AssociatedLabel = lbl;
                
                // The last of the five elements; its key "txtFax" matches its Id and Name.
                ViewData["txtFax"] = _txtFax;
            }
        }
    }
}
