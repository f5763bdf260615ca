/*
 * Completes the buyer dossier edit model after the generated base fills it. It logs a view event
 * when an update is opened from the dossier management context, then fills empty currency codes
 * and the language lists from the current company's defaults, which it fetches through the
 * companies service. The remaining members hand parts of the model (current step, dossier,
 * approval key) and view elements to the base controller, and they build the printable PDF from
 * the main content table. FillModel relies on the base call running first, because every later
 * step reads this.Model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Companies;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.UI;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Controller for the edit operations of the BuyerDossier entity type
	/// </summary>
	public partial class BuyerDossierEditController : BuyerDossierEditControllerGenerated
	{
		protected override void FillModel(InitBuyerDossierEditModelResponseMessage resp)
		{
			// The base call must run first because the code below reads CurrentPerspective,
			// PreviousContextLabel and CurrentDossier from the model it fills.
			base.FillModel(resp);
			// The event is logged only for the UpdateDossier perspective when the previous context
			// label equals "Buyer Dossier Management" exactly; the null check keeps a missing
			// label from being dereferenced.
			if (this.Model.CurrentPerspective == BuyerDossierEditPerspectiveEnum.UpdateDossier
				&& this.Model.PreviousContextLabel != null && this.Model.PreviousContextLabel.Value == "Buyer Dossier Management")
			{
				EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "BusinessLine.Tendering.BuyerDossierEditController.BuyerDossier_ViewEdit", this.Model.CurrentDossier.Value.UniqueIdentifier.Value, "Marketplace.Tendering.BuyerDossier"
					, BTResultDataContract.SUCCESS, null, this.Model.CurrentDossier.Value.PPI.Value, null, null, string.Empty);
			}

			// cc receives the company's default language code and crc its default currency code;
			// both stay null when the service returns no company for the current code.
			string cc, crc;
			// The using block disposes the service client after this single lookup by the current
			// user's company code.
			using (var compSvc = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient())
			{
				var request = new GetCompanyDefaultValuesByCodeRequestMessage(CurrentUserContext);
				GetCompanyDefaultValuesByCodeResponseMessage response = new GetCompanyDefaultValuesByCodeResponseMessage();

				request.QueryParameters = new GetCompanyDefaultValuesByCodeQueryParametersDataContract();
				request.QueryParameters.Code = CurrentUserContext.CurrentCompanyCode;
				response = compSvc.GetCompanyDefaultValuesByCodeGateway(request);
				// Only the first result is used; an empty QueryResult leaves companyResponse null.
				var companyResponse = response.QueryResult.FirstOrDefault();
				cc = companyResponse != null ? companyResponse.DefaultLanguageCode : null;
				crc = companyResponse != null ? companyResponse.DefaultCurrencyCode : null;
			}

			// Only empty fields are filled, so currencies already set on the dossier are kept; all
			// three fields take the same company currency.
			if (!this.Model.CurrentDossier.Value.ProcedureCurrencyCode.HasValue)
			{
				this.Model.CurrentDossier.Value.ProcedureCurrencyCode.Value = crc;
			}
			if (!this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.HasValue)
			{
				this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.Value = crc;
			}
			if (!this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.HasValue)
			{
				this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.Value = crc;
			}

			// When the dossier already has languages, each one is looked up in the language cache
			// and appended to LanguageOptions as a pair of its code and HtmlCode.
			if (this.Model.CurrentDossier.Value.Languages.HasValue && this.Model.CurrentDossier.Value.Languages.Value.ChildNodesCount > 0)
			{
				if (!this.Model.LanguageOptions.HasValue)
				{
					this.Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
				}
				foreach (var lang in this.Model.CurrentDossier.Value.Languages.Value.ChildNodes)
				{
					LanguageRefDataModel language = LanguageRefDataCache.Instance.Get(lang.Value.LocalizationCode.Value);
					var langOption = new KeyValuePairModelValueNode();
					langOption.Value = new KeyValuePairModel();
					langOption.Value.Key.Value = language.Code.Value;
					langOption.Value.Value.Value = language.HtmlCode.Value;
					this.Model.LanguageOptions.Value.AddChildNode(langOption);
				}
			}
			else if (cc != null)
			{
				//automatically add company language
				LanguageRefDataModel language = LanguageRefDataCache.Instance.Get(cc);
				// When the dossier has no languages, the company default language is added to it
				// with its code, norm and version; if the company has no default language, neither
				// list changes.
				var lang = new DossierLanguageModelValueNode();
				lang.Value = new DossierLanguageModel();
				lang.Value.LocalizationCode.Value = language.Code.Value;
				lang.Value.LocalizationNorm.Value = language.Norm.Value;
				lang.Value.LocalizationVersion.Value = language.Version.Value;
				if (!this.Model.CurrentDossier.Value.Languages.HasValue)
				{
					this.Model.CurrentDossier.Value.Languages.Value = new NodeBase<DossierLanguageModelValueNode>();
				}
				this.Model.CurrentDossier.Value.Languages.Value.AddChildNode(lang);

				var langOption = new KeyValuePairModelValueNode();
				langOption.Value = new KeyValuePairModel();
				langOption.Value.Key.Value = language.Code.Value;
				langOption.Value.Value.Value = language.HtmlCode.Value;
				// A new list replaces LanguageOptions, so the company language becomes the only
				// option.
				this.Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
				this.Model.LanguageOptions.Value.AddChildNode(langOption);
			}
		}

		/// <summary>
		/// The step is stored in the model, so base-controller reads and writes go straight through
		/// to Model.CurrentStep.
		/// </summary>
		public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
		{
			get
			{
				return this.Model.CurrentStep.Value;
			}
			set
			{
				this.Model.CurrentStep.Value = value;
			}
		}

		/// <summary>
		/// The current dossier serves as the procedure document; this property is read-only.
		/// </summary>
		public override IProcedureDocumentModel CurrentDocument
		{
			get
			{
				return this.Model.CurrentDossier.Value;
			}
		}

		protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
		{
			get
			{
				return _divApprovalArea;
			}
		}

		public override StringValueNode TaskApprovalModelKey
		{
			get
			{
				return this.Model.TaskApprovalModelKey;
			}
			set
			{
				// Only the incoming node's Value is copied, so the model keeps its own node
				// instance.
				this.Model.TaskApprovalModelKey.Value = value.Value;
			}
		}


		public override CustomList<MVCViewElement> PrintElements
		{
			get
			{
				// A new list is built on each access, and it holds only the main content table
				// that PrintVersion converts and RefresPageElements renders.
				CustomList<MVCViewElement> printElements = new CustomList<MVCViewElement>();
				printElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
				return printElements;
			}
		}

		public override void RefresPageElements()
		{
			// The elements are reinitialized before rendering so that the content table reflects
			// the current model.
			this.InitializeElements();
			using (HtmlTextWriter w = this.CreateHtmlTextWriter())
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.Render(w);
			}
		}

		protected override byte[] PrintVersion()
		{
			byte[] rez = null;
			using (Html2PdfConverter media = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
			{
				// Print elements are added to the PDF body in list order, and the conversion then
				// applies the translations found at this controller's resource path.
				foreach (MVCViewElement ele in this.PrintElements)
				{
					media.AddToBody(ele);
				}

				rez = media.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
			}
			return rez;
		}

		protected override void ShowHideActions()
		{
			// This override adds no rule of its own to the base visibility logic.
			base.ShowHideActions();
		}
	}
}
