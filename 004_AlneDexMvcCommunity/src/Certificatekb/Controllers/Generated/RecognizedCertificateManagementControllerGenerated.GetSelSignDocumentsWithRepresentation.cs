/*
 * Part of the recognized-certificate management controller. Private selectors hand back stored
 * view-element fields for the signing, encryption, last-change date range and state inputs. A
 * static state-change handler and static handlers for the main tab's actions each return false. A
 * protected enum lists three perspective folders with fixed numeric values. The selectors only
 * read fields, so those fields must be assigned before any selector is called.
 */
using System.Web;
using System.Web.Mvc;

using Common = Fenlalio.CommonLibrary.Common;
using DataAccess = Fenlalio.CommonLibrary.DataAccess;
using MVCLib = Fenlalio.CommonLibrary.MvcLib;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using SOA = Fenlalio.CommonLibrary.SOA;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.Common.Reporting;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.BVE;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
   public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<Models.RecognizedCertificateManagementModel>
   {
      
      #region View elements selectors
      /// <summary>
      /// Each selector returns its field as it is, with no lazy creation and no null check, so a
      /// caller gets null if the field was never assigned.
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
      /// Returns false in every case; being static, it cannot read the model or the newly chosen
      /// state, so its answer never depends on them.
      /// </summary>
      private static bool evn_onChanging_selState()
      {
         return false;
      }
      #endregion
      #region User actions
      /// <summary>
      /// Every handler in this region is static and does nothing but return false, so none of them
      /// reacts to the request or to controller state.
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
      /// Back is fixed at 0 and the others follow in declaration order, so CreateRCTopButton is 1
      /// and ClosePopUp is 2; inserting or reordering members would change those values.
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
