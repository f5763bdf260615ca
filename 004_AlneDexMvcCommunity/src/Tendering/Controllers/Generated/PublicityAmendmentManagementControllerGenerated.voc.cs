/*
 * Holds fixed accessors for the abstract generated base of the publicity amendment management
 * controller, which derives from CommunityManagementControllerBase over
 * PublicityAmendmentManagementModel. Three groups of private methods each return the same six
 * element fields in the same order: _txtAllWords2SearchAdvanced, _hdnCompanyIdHidden,
 * _txtCompanyIdText, _dtmbActivationDate, _dtmbExpirationDate and _selState. The remaining private
 * methods return constant flags that read no state. Most of those flags are false, and two
 * nullable ones are true. A nested enum lists three named values.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Query;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.Routing;

using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Validations;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.InstanceModel;
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Tendering;
    

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>
	{
        /// <summary>
        /// The first of three parallel groups, voc to voh. The other two are vop to vou and vpb to
        /// vpg. Each group maps the same position to the same field, so replacing or reordering an
        /// element means editing all three groups alike to keep them matching.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement voc()
        {
            return (_txtAllWords2SearchAdvanced);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vod()
        {
            return (_hdnCompanyIdHidden);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement voe()
        {
            return (_txtCompanyIdText);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vof()
        {
            return (_dtmbActivationDate);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vog()
        {
            return (_dtmbExpirationDate);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement voh()
        {
            return (_selState);
        }

        /// <summary>
        /// Returns a constant false, with no dependence on the model or request, so its result
        /// never changes at run time.
        /// </summary>
        private bool vol()
        {
            return (false);
        }

        private bool vom()
        {
            return (false);
        }

        /// <summary>
        /// Declared as bool? but always returns a non-null true, so a caller's null branch is never
        /// taken for this value.
        /// </summary>
        private bool? von()
        {
            return (true);
        }

        private bool voo()
        {
            return (false);
        }

        /// <summary>
        /// Second group, in the same field order as voc to voh.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vop()
        {
            return (_txtAllWords2SearchAdvanced);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement voq()
        {
            return (_hdnCompanyIdHidden);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vor()
        {
            return (_txtCompanyIdText);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vos()
        {
            return (_dtmbActivationDate);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vot()
        {
            return (_dtmbExpirationDate);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vou()
        {
            return (_selState);
        }

        /// <summary>
        /// Same shape as von: a nullable return that is always true.
        /// </summary>
        private bool? voz()
        {
            return (true);
        }

        /// <summary>
        /// Constant false, like vol, vom and voo.
        /// </summary>
        private bool vpa()
        {
            return (false);
        }

        /// <summary>
        /// Third group, again in the same field order as the two groups above.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vpb()
        {
            return (_txtAllWords2SearchAdvanced);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vpc()
        {
            return (_hdnCompanyIdHidden);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vpd()
        {
            return (_txtCompanyIdText);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vpe()
        {
            return (_dtmbActivationDate);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vpf()
        {
            return (_dtmbExpirationDate);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement vpg()
        {
            return (_selState);
        }

        /// <summary>
        /// Starts a run of eight methods, vph through vpp, each of which returns a constant false.
        /// </summary>
        private bool vph()
        {
            return (false);
        }

        private bool vpi()
        {
            return (false);
        }

        private bool vpj()
        {
            return (false);
        }

        private bool vpk()
        {
            return (false);
        }

        private bool vpm()
        {
            return (false);
        }

        private bool vpn()
        {
            return (false);
        }

        private bool vpo()
        {
            return (false);
        }

        private bool vpp()
        {
            return (false);
        }

        /// <summary>
        /// Values follow the default enum numbering of zero, one and two in declaration order.
        /// Inserting or reordering members shifts those numbers for any code that stores or
        /// compares them as integers.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back, 
            CreatePublicityAmendmentTopButton, 
            ClosePopUp
        }
	}
}
