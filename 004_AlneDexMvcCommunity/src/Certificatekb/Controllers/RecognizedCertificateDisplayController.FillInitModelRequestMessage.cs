/*
 * Turns the recognized certificate display page into a read-only view and adds delete and
 * duplicate actions to it. The init request takes the certificate id from the optional "Id" query
 * string. After the base class fills the model, the market list, the portal list and the
 * certificate node are disabled. Delete removes the certificate through the community service and
 * then through the receiver service, and both calls use one id list. Duplicate marks the loaded
 * certificate and its child collections as new and puts them in a create-mode edit model stored
 * under a new GUID key. It then redirects to the edit page with that key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
	/// <summary>
    /// Manual implementations for controller RecognizedCertificateDisplayController is defined in this class. 
	/// </summary>
	public partial class RecognizedCertificateDisplayController : RecognizedCertificateDisplayControllerGenerated
	{
		protected override void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateDisplayModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);
			// When "Id" is absent, the request keeps whatever the base call set. Convert.ToInt64
			// throws on a non-numeric or out-of-range value.
			if (Request.QueryString["Id"] != null)
				req.RecognizedCertificateId = Convert.ToInt64(Request.QueryString["Id"]);
		}

		protected override void FillModel(AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateDisplayModelResponseMessage resp)
		{
			base.FillModel(resp);
			// These steps run after base.FillModel, so they act on the nodes the base call filled,
			// and they stop those nodes from being edited on the display page.
			Model.MarketsList.IsEnabled = false;
			Model.PortalsList.IsEnabled = false;
			Model.CurrentRecognizedCertificate.IsEnabled = false;
		}

		#region Action based methods

		protected override ActionResult DeleteInternal(FormCollection frmData)
		{
			DeleteRecognizedCertificate();
			return RedirectToAction("Certificatekb", "RecognizedCertificateManagement", "Index", new Dictionary<string, object>());
		}
		/// <summary>
		/// Manual action implementation for DuplicateInternal in RecognizedCertificateDisplayController
		/// </summary>
		protected override ActionResult DuplicateInternal(FormCollection frmData)
		{
			Dictionary<string, object> routerValues = new Dictionary<string, object>();
            // This re-enables the certificate node that FillModel disabled, so the value handed to
            // the edit model can be edited.
            Model.CurrentRecognizedCertificate.IsEnabled = true;
			Duplicate();
			// redirect to the correct pane
			RecognizedCertificateEditModel recognizedCertificateModel = new RecognizedCertificateEditModel(RecognizedCertificateEditInitActionEnum.Create, RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate);

			// The edit model gets the certificate value after Duplicate has marked it as new,
			// together with the current certificate type list.
			recognizedCertificateModel.CurrentRecognizedCertificate.Value = Model.CurrentRecognizedCertificate.Value;

			recognizedCertificateModel.CertificateTypeList.Value = Model.CertificateTypeList.Value;
			recognizedCertificateModel.ModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// The edit page finds this stored model through the ModelKey route value sent with the
			// redirect.
			recognizedCertificateModel.ModelKey.Value = Guid.NewGuid().ToString();
			AddModel(recognizedCertificateModel.ModelKey.Value, recognizedCertificateModel);
			routerValues.Add("ModelKey", recognizedCertificateModel.ModelKey.Value);
			return RedirectToAction("Certificatekb", "RecognizedCertificateEdit", "Create", routerValues);
		}
		#endregion

		#region Helpers
		private void DeleteRecognizedCertificate()
		{
			AlneDex.Services.Community.Contracts.Certificatekb.CUDRecognizedCertificateRequestMessage frmIn = null;
			// Community local delete
			using (AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient clt = new AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient())
			{
				// The request carries the current user context. Its delete list holds only the id
				// of the displayed certificate.
				frmIn = new AlneDex.Services.Community.Contracts.Certificatekb.CUDRecognizedCertificateRequestMessage(UserContext.CurrentUserContext);
				frmIn.EntitiesToDelete = new CustomListDataContract<long>();
				frmIn.EntitiesToDelete.Items = new CustomList<long>();
				frmIn.EntitiesToDelete.Add(Model.CurrentRecognizedCertificate.Value.Id.Value.Value);
				frmIn.EntitiesToDelete.Items.TrimExcess();
				clt.CUDRecognizedCertificate(frmIn);
				// The success message is added as soon as the community call returns, before the
				// receiver service delete is tried.
				AddMessageToPanel(MessageType.Success, CommunitySentences.CertificatekbMessages.RecognizedCertificateDisplayDeleteSuccess.Value);
			}
			// global delete
			using (Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificatekbServiceClient clt = new Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificatekbServiceClient())
			{
				Fenlalio.Receiver.Services.Contracts.Certificatekb.DeleteRecognizedCertificateRequestMessage frmGlobalDelete = new Fenlalio.Receiver.Services.Contracts.Certificatekb.DeleteRecognizedCertificateRequestMessage(UserContext.CurrentUserContext);
				// The receiver service request takes the id list built for the community delete.
				// For this reason frmIn is declared outside the first using block.
				frmGlobalDelete.RecognizedCertificates = frmIn.EntitiesToDelete;
				clt.DeleteRecognizedCertificate(frmGlobalDelete);
			}
		}

		private void Duplicate()
		{
			// The certificate and each of its issuers, validation rules and drivers are marked as
			// new. The reference is cleared and enabled so the copy gets a reference of its own.
			Model.CurrentRecognizedCertificate.Value.MarkNew();
			Model.CurrentRecognizedCertificate.Value.Reference.IsEnabled = true;
			Model.CurrentRecognizedCertificate.Value.Reference.Value = "";
			if (Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value != null && Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value.ChildNodesCount > 0)
				foreach (RecognizedCertificateIssuersModelValueNode model in Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value)
					model.Value.MarkNew();

			if (Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.Value != null && Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.Value.ChildNodesCount > 0)
				foreach (CertificateValidationRulesModelValueNode model in Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.Value)
					model.Value.MarkNew();

			// The two lists above are only walked when they have child nodes, but drivers are
			// walked whenever the list is not null. An empty drivers list runs no iterations.
			if (Model.CurrentRecognizedCertificate.Value.Drivers.Value != null)
				foreach (CertificateDriversModelValueNode model in Model.CurrentRecognizedCertificate.Value.Drivers.Value)
					model.Value.MarkNew();

		}
		#endregion
	}
}
