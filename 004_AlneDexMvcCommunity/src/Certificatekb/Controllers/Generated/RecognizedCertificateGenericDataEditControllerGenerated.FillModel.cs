/*
 * Copies the data returned by an edit-model initialization response into the controller's Model,
 * and fills the initialization request with the action being performed. For each property,
 * FillModel writes the response value into Value and records the same value as OriginalValue. A
 * property is skipped when its response value is null, has no value, or is an empty list, so the
 * Model keeps whatever it held before. List properties go through adapter Transform calls, and id
 * collections are rebuilt as node trees. FillModel ends by calling OnAfterFillModel.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Administration.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<RecognizedCertificateGenericDataEditModel>
	{
		protected virtual void FillModel(InitRecognizedCertificateGenericDataEditModelResponseMessage resp)
		{
			if (resp.CurrentRecognizedCertificate != null)
			{
				// The adapter is given the Model's current value together with the response data,
				// and its result replaces Value.
				Model.CurrentRecognizedCertificate.Value = CertificatekbModelsAdapter.Transform(Model.CurrentRecognizedCertificate.Value, resp.CurrentRecognizedCertificate);
				Model.CurrentRecognizedCertificate.OriginalValue = Model.CurrentRecognizedCertificate.Value;
			}
			if (resp.RCDREModelKey != null)
			{
				Model.RCDREModelKey.Value = resp.RCDREModelKey;
				Model.RCDREModelKey.OriginalValue = Model.RCDREModelKey.Value;
			}
			if (resp.UploadFileId != null)
			{
				Model.UploadFileId.Value = resp.UploadFileId;
				Model.UploadFileId.OriginalValue = Model.UploadFileId.Value;
			}
			if (resp.BackUrl != null)
			{
				Model.BackUrl.Value = resp.BackUrl;
				Model.BackUrl.OriginalValue = Model.BackUrl.Value;
			}
			if (resp.Issuer != null)
			{
				Model.Issuer.Value = resp.Issuer;
				Model.Issuer.OriginalValue = Model.Issuer.Value;
			}
			if (resp.ImportData != null)
			{
				Model.ImportData.Value = resp.ImportData;
				Model.ImportData.OriginalValue = Model.ImportData.Value;
			}
			if (resp.DriverName != null)
			{
				Model.DriverName.Value = resp.DriverName;
				Model.DriverName.OriginalValue = Model.DriverName.Value;
			}
			if (resp.DriverLocation != null)
			{
				Model.DriverLocation.Value = resp.DriverLocation;
				Model.DriverLocation.OriginalValue = Model.DriverLocation.Value;
			}
			// DriverManualPassword and DriverOS are nullable, so HasValue rather than a null check
			// decides whether they are copied.
			if (resp.DriverManualPassword.HasValue)
			{
				Model.DriverManualPassword.Value = resp.DriverManualPassword;
				Model.DriverManualPassword.OriginalValue = Model.DriverManualPassword.Value;
			}
			if (resp.DriverOS.HasValue)
			{
				Model.DriverOS.Value = resp.DriverOS;
				Model.DriverOS.OriginalValue = Model.DriverOS.Value;
			}
			// Requiring Count > 0 means an empty list in the response leaves the Model's existing
			// MarketsList untouched instead of clearing it; the same applies to every list below.
			if (resp.MarketsList != null && resp.MarketsList.Count > 0)
			{
				Model.MarketsList.Value = AdministrationModelsAdapter.Transform(Model.MarketsList.Value, resp.MarketsList);
				Model.MarketsList.OriginalValue = Model.MarketsList.Value;
			}
			if (resp.PortalsList != null && resp.PortalsList.Count > 0)
			{
				Model.PortalsList.Value = AdministrationModelsAdapter.Transform(Model.PortalsList.Value, resp.PortalsList);
				Model.PortalsList.OriginalValue = Model.PortalsList.Value;
			}
			if (resp.CertificateIssuersId != null && resp.CertificateIssuersId.Count > 0)
			{
				// A new root node is created on every fill, so ids from any earlier fill are not
				// kept. OriginalValue is set to this node before the loop adds children, and the
				// loop then adds one Int64ValueNode per id; for example, ids 5 and 9 give a root
				// with two children.
				Model.CertificateIssuersId.Value = new NodeBase<Int64ValueNode>();
				Model.CertificateIssuersId.OriginalValue = Model.CertificateIssuersId.Value;
				foreach (long issuerId in resp.CertificateIssuersId.Items)
				{
					Model.CertificateIssuersId.Value.AddChildNode(new Int64ValueNode(issuerId));
				}
			}
			if (resp.DriversId != null && resp.DriversId.Count > 0)
			{
				Model.DriversId.Value = new NodeBase<Int64ValueNode>();
				Model.DriversId.OriginalValue = Model.DriversId.Value;
				foreach (long driverId in resp.DriversId.Items)
				{
					Model.DriversId.Value.AddChildNode(new Int64ValueNode(driverId));
				}
			}
			if (resp.CertificateTypeList != null && resp.CertificateTypeList.Count > 0)
			{
				Model.CertificateTypeList.Value = CertificatekbModelsAdapter.Transform(Model.CertificateTypeList.Value, resp.CertificateTypeList);
				Model.CertificateTypeList.OriginalValue = Model.CertificateTypeList.Value;
			}
			if (resp.OSList != null && resp.OSList.Count > 0)
			{
				Model.OSList.Value = CertificatekbModelsAdapter.Transform(Model.OSList.Value, resp.OSList);
				Model.OSList.OriginalValue = Model.OSList.Value;
			}

			// Runs only after every property has been copied, so an override sees the fully filled
			// Model.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitRecognizedCertificateGenericDataEditModelRequestMessage req)
		{
			// Only Create and Update set ControllerInitActionName, using the enum member's name;
			// any other InitAction leaves the request field as it was.
			if (Model.InitAction == RecognizedCertificateGenericDataEditInitActionEnum.Create)
			{
				req.ControllerInitActionName = RecognizedCertificateGenericDataEditInitActionEnum.Create.ToString();
			}
			if (Model.InitAction == RecognizedCertificateGenericDataEditInitActionEnum.Update)
			{
				req.ControllerInitActionName = RecognizedCertificateGenericDataEditInitActionEnum.Update.ToString();
			}
		}
	}
}
