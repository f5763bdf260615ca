/*
 * Builds three drop-down select elements for a bulk-action search screen: one each for company
 * accreditation, user registration and user authentication, each bound to a nullable boolean
 * criterion in Model.SearchCriteria. The three methods follow the same steps. Each builds its
 * select only once, fills the options from Model.BooleanTypes and attaches a node identifier to
 * the model's value node. It then sets a fixed English label and publishes the finished select in
 * ViewData under its element name. They share only the model, IncludedScreenCodes and ViewData, so
 * they can be called in any order.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Certificatekb;
using AlneDex.Mvc.Community;
using System.Web.Configuration;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.CommonBusiness.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Common.Utils;
    

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel>
	{
	    /// <summary>
	    /// Sets up the company accreditation select. The model's SearchCriteria.Value and its
	    /// RegisterCompany node must already exist, because the node identifier step reads and
	    /// writes that node without checking for null.
	    /// </summary>
	    public virtual void InitializeRegisterCompanyElement()
	    {
            // The null check makes repeated calls do nothing. The first element built, and its
            // ViewData entry, stay in place for the rest of the request on this controller
            // instance.
            if(_selRegisterCompany == null)
	        {
	            StringValueWrapper idSelRegisterCompany = "";
	            // ValueNode is a lambda, so it reads the criterion each time it is evaluated, not
	            // once here. Each option shows the enum name as its text and submits the enum's
	            // integer value. For example, an entry whose integer value is 1 yields an option
	            // with value "1". An option is marked selected only when the criterion has a value
	            // equal to that entry, so a null criterion leaves no option preselected.
	            _selRegisterCompany = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selRegisterCompany") { Controller = this, Id = "selRegisterCompany", Name = "selRegisterCompany", ValueNode = () => Model.SearchCriteria.Value.RegisterCompany, HelpText = idSelRegisterCompany, Title = idSelRegisterCompany, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? >(Model.BooleanTypes, (itemRegisterCompany) => new MVCViewOption("CommonLibrary.Common.BooleanType." + itemRegisterCompany.Value.ToString()) { Text = new StringValueWrapper(itemRegisterCompany.Value.ToString()), Value = new StringValueWrapper(((int)itemRegisterCompany.Value).ToString()), Selected = (Model.SearchCriteria.Value.RegisterCompany.HasValue) && (Model.SearchCriteria.Value.RegisterCompany.Value.Equals(itemRegisterCompany.Value)) }) };
                // Each of the three methods registers this same BooleanType screen code, which the
                // option keys built above are prefixed with.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
                MVCViewElementNodeIdentifier nodeIdentifierRegisterCompany = null;
                    // The identifier wraps the model's own value node, and the next lines link the
                    // two both ways: the identifier carries the element name, and the node's
                    // NodeId points back to the identifier.
                    nodeIdentifierRegisterCompany = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RegisterCompany);
                    nodeIdentifierRegisterCompany.Name = "selRegisterCompany";
                    Model.SearchCriteria.Value.RegisterCompany.NodeId = nodeIdentifierRegisterCompany;
                    nodeIdentifierRegisterCompany.Label = new StringValueWrapper("Company Accreditation");
                // The label text is taken from the identifier's Label set just above, so the label
                // must be assigned before this line.
                var label_selRegisterCompany = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selRegisterCompany") { Id = "RegisterCompanyLabel", Controller = this, Text = nodeIdentifierRegisterCompany.Label };
                _selRegisterCompany.AssociatedLabel = label_selRegisterCompany;
                // The ViewData key matches the element's Id and Name, which is how the view finds
                // this select.
                ViewData["selRegisterCompany"] = _selRegisterCompany;
            }
	    }
	    /// <summary>
	    /// Sets up the user registration select in the same way, on the RegisterUser criterion,
	    /// which must already exist in SearchCriteria.Value.
	    /// </summary>
	    public virtual void InitializeRegisterUserElement()
	    {
            if(_selRegisterUser == null)
	        {
	            StringValueWrapper idSelRegisterUser = "";
	            // Options and selection work as in the company select: integer value submitted,
	            // enum name shown, and a match only when RegisterUser has a value.
	            _selRegisterUser = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selRegisterUser") { Controller = this, Id = "selRegisterUser", Name = "selRegisterUser", ValueNode = () => Model.SearchCriteria.Value.RegisterUser, HelpText = idSelRegisterUser, Title = idSelRegisterUser, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? >(Model.BooleanTypes, (itemRegisterUser) => new MVCViewOption("CommonLibrary.Common.BooleanType." + itemRegisterUser.Value.ToString()) { Text = new StringValueWrapper(itemRegisterUser.Value.ToString()), Value = new StringValueWrapper(((int)itemRegisterUser.Value).ToString()), Selected = (Model.SearchCriteria.Value.RegisterUser.HasValue) && (Model.SearchCriteria.Value.RegisterUser.Value.Equals(itemRegisterUser.Value)) }) };
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
                MVCViewElementNodeIdentifier nodeIdentifierRegisterUser = null;
                    nodeIdentifierRegisterUser = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RegisterUser);
                    nodeIdentifierRegisterUser.Name = "selRegisterUser";
                    Model.SearchCriteria.Value.RegisterUser.NodeId = nodeIdentifierRegisterUser;
                    // The fixed label "User Registration" becomes the visible label text through
                    // the MVCViewLabel built next.
                    nodeIdentifierRegisterUser.Label = new StringValueWrapper("User Registration");
                var label_selRegisterUser = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selRegisterUser") { Id = "RegisterUserLabel", Controller = this, Text = nodeIdentifierRegisterUser.Label };
                _selRegisterUser.AssociatedLabel = label_selRegisterUser;
                ViewData["selRegisterUser"] = _selRegisterUser;
            }
	    }
	    /// <summary>
	    /// Sets up the user authentication select on the AuthenticateUser criterion, following the
	    /// same once-only steps as the two methods above.
	    /// </summary>
	    public virtual void InitializeAuthenticateUserElement()
	    {
            if(_selAuthenticateUser == null)
	        {
	            StringValueWrapper idSelAuthenticateUser = "";
	            // As above, a null AuthenticateUser leaves every option unselected, and each
	            // option posts its enum's integer value.
	            _selAuthenticateUser = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selAuthenticateUser") { Controller = this, Id = "selAuthenticateUser", Name = "selAuthenticateUser", ValueNode = () => Model.SearchCriteria.Value.AuthenticateUser, HelpText = idSelAuthenticateUser, Title = idSelAuthenticateUser, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? >(Model.BooleanTypes, (itemAuthenticateUser) => new MVCViewOption("CommonLibrary.Common.BooleanType." + itemAuthenticateUser.Value.ToString()) { Text = new StringValueWrapper(itemAuthenticateUser.Value.ToString()), Value = new StringValueWrapper(((int)itemAuthenticateUser.Value).ToString()), Selected = (Model.SearchCriteria.Value.AuthenticateUser.HasValue) && (Model.SearchCriteria.Value.AuthenticateUser.Value.Equals(itemAuthenticateUser.Value)) }) };
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
                MVCViewElementNodeIdentifier nodeIdentifierAuthenticateUser = null;
                    nodeIdentifierAuthenticateUser = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AuthenticateUser);
                    nodeIdentifierAuthenticateUser.Name = "selAuthenticateUser";
                    Model.SearchCriteria.Value.AuthenticateUser.NodeId = nodeIdentifierAuthenticateUser;
                    nodeIdentifierAuthenticateUser.Label = new StringValueWrapper("User Authentication");
                var label_selAuthenticateUser = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selAuthenticateUser") { Id = "AuthenticateUserLabel", Controller = this, Text = nodeIdentifierAuthenticateUser.Label };
                _selAuthenticateUser.AssociatedLabel = label_selAuthenticateUser;
                // The ViewData entry is written only inside the null check, so the first built
                // select is the one the view receives.
                ViewData["selAuthenticateUser"] = _selAuthenticateUser;
            }
	    }
    }
}
