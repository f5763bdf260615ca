using System.Web;
using System.Web.Mvc;

using Common = Fenlalio.CommonLibrary.Common;
using DataAccess = Fenlalio.CommonLibrary.DataAccess;
using MVCLib = Fenlalio.CommonLibrary.MvcLib;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using SOA = Fenlalio.CommonLibrary.SOA;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using ODsgnElems = Fenlalio.CommonLibrary.OpenDesign.Design.Elements;
using Fenlalio.CommonLibrary.OpenDesign.Design.Elements.Replication;
using Fenlalio.CommonLibrary.OpenDesign.Serialization;
using EvalCL = Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide;
using EvalSL = Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ServerSide;
using Fenlalio.CommonLibrary.Search.Criteria;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelLoader;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.UI.Form;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.Common.Reporting.IReport;
using Fenlalio.CommonLibrary.MvcLib.Response.Extensions;
using Fenlalio.core.net.WebApi.MvcBase.Controllers;
using Fenlalio.core.net.WebApi.MvcLib;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.Common.Reporting.Template;
using AlneDex.CommonBusiness.Search.Params;
using AlneDex.CommonBusiness.Business.Complex;
using AlneDex.CommonBusiness.Common.Service;
using Fenlalio.CommonLibrary.MvcLib.ModelLoader.Lazy;
using Fenlalio.CommonLibrary.MvcBase.Events.MVCEvents;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.BVE;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorator;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.MVCRoute;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Common.Validation.Validators;
using Fenlalio.CommonLibrary.Common.Validation.Policy;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide.Conditions;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide.MultiConditions;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide.Fields;
using Fenlalio.CommonLibrary.MvcBase.Models.Tabs;
using Fenlalio.CommonLibrary.MvcBase.Events;
using Fenlalio.core.net.WebApi.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models.License;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.CommonBusiness.Mvc.Controllers.Files;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Lib;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
   /// <summary>
   /// Abstract base holding the view elements and action hooks for the recognized certificate
   /// management screen. It is bound to RecognizedCertificateManagementModel through the community
   /// management base class.
   /// </summary>
   public abstract class RecognizedCertificateManagementControllerGenerated : AlneDex.Mvc.Community.Certificatekb.Controllers.CommunityManagementControllerBase<Models.RecognizedCertificateManagementModel>
   {
      /// <summary>
      /// These five filter controls are protected so subclasses and the framework can assign them.
      /// They stay null until something outside this class sets them.
      /// </summary>
      protected MVCLib::ViewElements.Elements.MVCViewSelect _selSignDocumentsWithRepresentation;
      protected MVCLib::ViewElements.Elements.MVCViewSelect _selDataEncryption;
      protected MVCLib::ViewElements.Elements.MVCViewDateTimeBox _dtmbLastChangeDateFrom;
      protected MVCLib::ViewElements.Elements.MVCViewDateTimeBox _dtmbLastChangeDateTo;
      protected MVCLib::ViewElements.Elements.MVCViewSelect _selState;
      
      #region View elements selectors
      /// <summary>
      /// The selectors return the stored field as the general MVCViewElement type. Each one yields
      /// null if its control was never assigned.
      /// </summary>
      private MVCLib::ViewElements.MVCViewElement GetSelSignDocumentsWithRepresentation()
      {
         return _selSignDocumentsWithRepresentation;
      }
      private MVCLib::ViewElements.MVCViewElement GetSelDataEncryption()
      {
         return _selDataEncryption;
      }
      private MVCLib::ViewElements.MVCViewElement GetDtmbLastChangeDateFrom()
      {
         return _dtmbLastChangeDateFrom;
      }
      private MVCLib::ViewElements.MVCViewElement GetDtmbLastChangeDateTo()
      {
         return _dtmbLastChangeDateTo;
      }
      private MVCLib::ViewElements.MVCViewElement GetSelState()
      {
         return _selState;
      }
      #endregion
      #region Event handling
      /// <summary>
      /// This handler for changes on the state selector always returns false. It has no parameters,
      /// so it cannot react to the value that was chosen.
      /// </summary>
      private static bool evn_onChanging_selState()
      {
         return false;
      }
      #endregion
      #region User actions
      /// <summary>
      /// Every user-action method for the main tab is static and always returns false. Nothing in
      /// this class does any work when an action fires.
      /// </summary>
      private static bool tabMain_sectionButton()
      {
         return false;
      }
      private static bool tabMain_createRecognizedCert()
      {
         return false;
      }
      private static bool tabMain_back()
      {
         return false;
      }
      private static bool tabMain_createRCTopButton()
      {
         return false;
      }
      private static bool tabMain_closePopUp()
      {
         return false;
      }
      private static bool tabMain_search()
      {
         return false;
      }
      private static bool tabMain_clearSearch()
      {
         return false;
      }
      #endregion
      #region Periscopes
      /// <summary>
      /// Back is pinned to 0, and the others follow as 1 and 2. Inserting or reordering members
      /// shifts every later value and changes any stored or compared numbers.
      /// </summary>
      protected enum PerpectiveFoldersEnum
      {
         Back=0,
         CreateRCTopButton,
         ClosePopUp
      }
      #endregion
   }
}
