namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.UI;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.Constants;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::AlneDex.Mvc.Community.Certificatekb.Models;
	using global::AlneDex.Services.Community.Contracts.Certificatekb;

/// <summary>
/// Controlador da view RecognizedCertificateEdit gerado automaticamente
/// </summary>
public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
{
	
	#region <------------------------------------ Actions ------------------------------------------>
	
	/// <summary>
	/// Get uma linha do menu rapido referente à action "Create"
	/// </summary>
	/// <returns>Hiperlink a ser inserido em algum Quick Menu</returns>
	protected virtual string GetCreateHyperLink()
		{
			System.Text.StringBuilder descriptionStrb = new System.Text.StringBuilder();
			descriptionStrb.Append("Certificatekb/RecognizedCertificateEdit/Create");
			descriptionStrb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
					
			return descriptionStrb.ToString();
		}
		/// <summary>
		/// Esta ActionMethod irá panhar um Id como Parametro de Rota, e consultará o servidor
		/// por um Modelo cadastrado para a entidade recognizedCertificate, para que os seus dados
		/// possam ser editados.
		/// </summary>
		/// <returns>Se o Modelo existir no sistema, sua página será exibida para que seus dados possam ser editados.<br />
		/// Caso contrário, o usuário será redirecionado à uma página que contém uma tabela de edição da entidade, e será
		/// notificado que o registro que procurava não foi encontrado.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(string modelKey, long? id)
		
		{
		// The id is kept in a field because UpdateInternal and later overrides read it after model
		// setup, not from the action arguments.
		_updateId = id;
			
			if(ModelStorageEnabled)
			{
				// With no key a fresh model is built in Update mode; the perspective stays as
				// already set or falls back to UpdateRecognizedCertificate.
				if (string.IsNullOrEmpty(modelKey))
				{
					//************** Código Gerado Automaticamente **************
					BeforeModelInstanciation();
					
					Model = new RecognizedCertificateEditModel(RecognizedCertificateEditInitActionEnum.Update, _currentPerspective ?? RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate); 
					AfterModelInstanciation();
					InitializeStepManager();
					
					InitializeModelAttributes();
				}
				else
				{
					// A key restores a stored model, so InitModel is skipped later via
					// _alreadyInitializedModel and the restored state is not overwritten.
					Model = GetModelInstance<RecognizedCertificateEditModel>(modelKey);
					
					_alreadyInitializedModel = true;
				}
				
				//************** Código Gerado Automaticamente **************
				ProcessUpdateBoundArguments();
				//************** Código Gerado Automaticamente **************
				
				SetModelDefaultValues();
				
				// Runs after defaults are applied, so the recorded context url reflects the final
				// model state.
				UpdateCurrentContextUrl();
			}
			// Stays empty on Ajax requests that fail the credit or before-action checks, so those
			// calls get no markup back.
			ActionResult returnValue = new EmptyResult();
			// The credit check runs after the model is prepared, so the fallback view below always
			// has a model to render.
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.Update"))
			{
				bool beforeIsSuccessful = ExecuteBeforeActionMetaAction("Update");
				if (beforeIsSuccessful)
				{
					returnValue = UpdateInternal();
					//************** Código Gerado Automaticamente **************
					ExecuteAfterActionMetaAction("Update");
					
					// Credits are charged only when the action succeeded, after the after-action
					// meta action has run.
					if(IsActionSuccesful())
					{
						// The charge key is ScreenCode followed by
						// ".RecognizedCertificateEdit.Update", unlike the unprefixed key used in
						// the check above.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.Update", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if(!Request.IsAjaxRequest())
					{
						// Elements are initialized here because UpdateInternal, which normally
						// does it, is not reached on this path.
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
						returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		
		/// <summary>
		///  Esta action é responsável por lançar a view que irá permitir ao usuário editar a entidade recognizedCertificate.
		/// Ele será exibido caso encontre um RecognizedCertificateEditModel cadastrado para a chave informada como parâmetro, ou
		/// irá inicializar um modelo padrão caso a chave informada esteja vazia.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult UpdateInternal()
		{
			if (!_alreadyInitializedModel)
			{
				InitModel();
			}
			
			// Once a redirect has been issued, rendering the view would conflict with it, so an
			// empty result is returned.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			// Overrides can set AvoidInitializingElements to skip grid and action setup, for
			// example when they render their own result.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Esta Action é executada antes da execução da Action Update, e tem como função
		/// ler a URL a partir de uma Collection de Parâmetros, e determinar possíveis BoundParameters
		/// editáveis na View.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
		
		/// <summary>
		/// Get uma linha do menu rapido referente à action "Update"
		/// </summary>
		/// <returns>Hiperlink a ser inserido em algum Quick Menu</returns>
		protected virtual string GetUpdateHyperLink()
		{
			System.Text.StringBuilder descriptionStrb = new System.Text.StringBuilder();
			descriptionStrb.Append("Certificatekb/RecognizedCertificateEdit/Update");
			descriptionStrb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
					
			return descriptionStrb.ToString();
		}
		
		#endregion
		
		#region <---------------------------------- QuickMenu -------------------------------------->

		/// <summary>
		/// Retorna a url da ActionMethod a ser utilizada para montar um QuickMenu
		/// </summary>
		/// <returns>url ("NomeController/NomeAction")</returns>
		protected override string GetHyperLink()
		{
			string value = null;
			// Returns null when there is no model or the init action is neither Create nor Update,
			// so callers must accept a missing link.
			if (Model != null)
			{

			if (Model.InitAction == RecognizedCertificateEditInitActionEnum.Create){
				value = GetCreateHyperLink();
			}

			else if (Model.InitAction == RecognizedCertificateEditInitActionEnum.Update){
				value = GetUpdateHyperLink();
			}

			}
			return value;
		}
		
		/// <summary>
		/// Consulta o PageID com base no MetaDado recebido pelo Sistema
		/// </summary>
		/// <returns>Id da página em questão</returns>
		protected override string GetPageId()
		{
			string value = null;
			// A null model always maps to the EditRules page id; a model with an unlisted
			// perspective yields null.
			if (Model != null)
			{
			if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.EditRules){
				value = "12001613";
			}

			else if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate){
				value = "12001622";
			}

			else if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate){
				value = "12001631";
			}
			}
			else
			{
				// Same id as the EditRules perspective.
				value = "12001613";
			}
			return value;
		}
		
		/// <summary>
		/// Consulta o PackageID com base no MetaDado recebido pelo Sistema
		/// </summary>
		/// <returns>Id da página em questão</returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model gives no default here and yields null.
			string value = null;
			if (Model != null)
			{
			if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.EditRules){
				// Package ids are the page ids above prefixed with "certificatekb.", so the two
				// methods must be changed together.
				value = "certificatekb.12001613";
			}

			else if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate){
				value = "certificatekb.12001622";
			}

			else if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate){
				value = "certificatekb.12001631";
			}
			}
			return value;
		}
		
		#endregion
		
		#region <--------------------------------- ColumnSort -------------------------------------->
        
		/// <summary>
        ///   OrderBy de driversGridTable
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DriversOrderBy(string columnId, string sort, string grdDriversSelection)
        {
			// The public action only delegates; sorting behaviour belongs in the virtual Internal
			// method, which by default returns an empty result.
			return DriversOrderByInternal(columnId, sort, grdDriversSelection);
			
        }

		protected virtual ActionResult DriversOrderByInternal(string columnId, string sort, string grdDriversSelection)
		{
			return new EmptyResult();
		}

		/// <summary>
        ///   OrderBy de issuersGridTable
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult IssuersOrderBy(string columnId, string sort, string grdIssuersSelection)
        {
			return IssuersOrderByInternal(columnId, sort, grdIssuersSelection);
			
        }

		protected virtual ActionResult IssuersOrderByInternal(string columnId, string sort, string grdIssuersSelection)
		{
			return new EmptyResult();
		}

		/// <summary>
        ///   OrderBy de rulesGridTable
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RulesOrderBy(string columnId, string sort, string grdRulesSelection)
        {
			return RulesOrderByInternal(columnId, sort, grdRulesSelection);
			
        }

		protected virtual ActionResult RulesOrderByInternal(string columnId, string sort, string grdRulesSelection)
		{
			return new EmptyResult();
		}
        #endregion
		
		#region <--------------------------------- InitModel -------------------------------------->

        /// <summary>
        /// Método que realiza a inicialização do <see cref="RecognizedCertificateEditModel"/>
        /// </summary>
		protected override void InitModelInternal()
        {
			// When AvoidCallingInitTransaction is set, no service call is made and the page name
			// is not set, so the model keeps what earlier steps filled in.
			if (!AvoidCallingInitTransaction)
			{
				InitRecognizedCertificateEditModelResponseMessage response = null;
				// The client is disposed before FillModel runs, so FillModel must rely only on the
				// response message.
				using(CertificatekbServiceClient client = new CertificatekbServiceClient()) {
					var request = new InitRecognizedCertificateEditModelRequestMessage(CurrentUserContext);
					// Overrides add request data here before the call; the request already carries
					// the current user context.
					FillInitModelRequestMessage(request);
					response = client.InitRecognizedCertificateEditModel(request);
				}
				
				//************** Código Gerado Automaticamente **************
				FillModel(response);
				//************** Código Gerado Automaticamente **************
				
				// Seta a descrição da tela
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "RecognizedCertificateEdit"));
			}
        }
        #endregion
	}
}
