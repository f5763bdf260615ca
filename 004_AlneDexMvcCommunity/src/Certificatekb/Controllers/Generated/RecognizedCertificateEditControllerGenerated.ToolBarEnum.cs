/*
 * Partial recognized-certificate edit controller that declares its toolbar items and small helpers
 * that read the edit model. FillInitModelRequestMessage passes the model's init action on to the
 * init request. The private helpers check whether the update perspective is current, wrap folder
 * labels, and return the OCSP, CRL and other-validation-message nodes of the current certificate.
 * Every helper reads Model, so the model must be populated before they are called.
 */
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.Services.Contracts.Base;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated :  CommunityControllerBase<RecognizedCertificateEditModel> {

          protected enum ToolBarEnum
          {
           /// <summary>
           /// Members take the values 0 upward in declared order, so inserting or reordering items
           /// changes any stored or compared integer values.
           /// </summary>
           Back,PreviousStep,Import,Save,SaveAndReturn,SaveAsNew,DorviFen,ClosePopUp,
          }

        /// <summary>
        /// Only the Update init action is written; for any other action ControllerInitActionName
        /// keeps the value the request already had.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitRecognizedCertificateEditModelRequestMessage req) {
            if (Model.InitAction == RecognizedCertificateEditInitActionEnum.Update) {
                req.ControllerInitActionName = RecognizedCertificateEditInitActionEnum.Update.ToString();
            }
          }

        protected RecognizedCertificateEditControllerGenerated() {
        }

            private ToolBarEnum? GetSelectedToolBarItem() {	return GetToolBarSelectedItem(); }
            /// <summary>
            /// folderName is ignored and only the label is wrapped, so ("a", "Label") yields a
            /// wrapper of "Label".
            /// </summary>
            private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel) { return new StringValueWrapper(folderLabel); }
            /// <summary>
            /// The static Equals returns a plain bool, so this nullable result is never null.
            /// </summary>
            private bool? IsUpdatePerspective() { return Equals(Model.CurrentPerspective, RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate); }
            private static IValueWrapper<string> GetFolderLabelValue(string folderName, string folderLabel) { return new StringValueWrapper(folderLabel); }
            private bool? IsUpdatePerspectiveActive() { return Equals(Model.CurrentPerspective, RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate); }
            /// <summary>
            /// Reads through CurrentRecognizedCertificate.Value, so a current certificate must be
            /// loaded first.
            /// </summary>
            private INode GetOcspLocationNode() { return Model.CurrentRecognizedCertificate.Value.OCSPLocation; }
            private INode GetCrlAddressNode() { return Model.CurrentRecognizedCertificate.Value.CRLAddress; }
            private INode GetOtherValidationMessageNode() { return Model.CurrentRecognizedCertificate.Value.OtherValidationMessage; }
    }
}
