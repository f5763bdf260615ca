/*
 * Validates the evaluation system edit model by asking the tendering support service whether any
 * of its template names clash with existing ones; the other classes here only forward their
 * constructors to the generated bases. OnValidate keeps the base result, then
 * HasDuplicatedTemplateNames gathers the non-blank template name of each language in
 * MultiLanguages and sends them, with the edit id, company code and sharing type, to the service.
 * Any names the service returns become an error message on the TemplateName node, shown as an HTML
 * list, and validation fails.
 */
using System.Linq;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{

	/// <summary>
	/// EvaluationSystemEditModel class.
	///  <br/>
	/// </summary>

	[System.Serializable]
	public class EvaluationSystemEditModel: EvaluationSystemEditModelGenerated
	{			
		public EvaluationSystemEditModel(EvaluationSystemEditInitActionEnum? initAction, EvaluationSystemEditPerspectiveEnum? initPerspective): base(initAction, initPerspective){
		}
	}

	/// <summary>
	/// EvaluationSystemEditModelValueNode value node class
	/// <br/>
	/// </summary>

	[System.Serializable]
	public class EvaluationSystemEditModelValueNode: EvaluationSystemEditModelValueNodeGenerated
	{
		public EvaluationSystemEditModelValueNode(): base(){
		}
		
		public EvaluationSystemEditModelValueNode(EvaluationSystemEditModel value): base(value){
		}

	}

	/// <summary>
	/// EvaluationSystemEditModelCollection collection class
	/// <br/>
	///  </summary>

	[System.Serializable]
	public class EvaluationSystemEditModelCollection: EvaluationSystemEditModelCollectionGenerated
	{
		public EvaluationSystemEditModelCollection(): base(){

		}

	}

	/// <summary>
	/// EvaluationSystemEditModelValueNodeCollection collection class
	/// <br/>
	///  </summary>

	[System.Serializable]
	public class EvaluationSystemEditModelValueNodeCollectionValueNode: EvaluationSystemEditModelValueNodeCollectionValueNodeGenerated
	{
		public EvaluationSystemEditModelValueNodeCollectionValueNode(): base(){
		}

	}

	/// <summary>
	/// EvaluationSystemEditModelValidator validator class.
	///  <br/>
	/// </summary>

	[System.Serializable]
	public class EvaluationSystemEditModelValidator: EvaluationSystemEditModelValidatorGenerated
	{
		/// <summary>
		/// See <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator{T}"/>
		/// </summary>
		protected override bool OnValidate(EvaluationSystemEditModel node){
			// The base result is kept, so an earlier failure still fails the model; the name check
			// runs whatever the base returned.
			bool hasSucExecution = base.OnValidate(node);
			System.Collections.Generic.IEnumerable<string> invalidTemplateNames = null;
			if (HasDuplicatedTemplateNames(node, out invalidTemplateNames)){
				// The error goes on the TemplateName node, and the formatted HTML list fills the
				// message's placeholder.
				node.CurrentEvalSystem.Value.TemplateName.AddValidationMessage(new MVCViewMessage {
					MessageType = MessageType.Error,
					Text = string.Format(Helpers.EvaluationManagementSentences.EvaluationMessages.EvaluationSystemDuplicatedNameErrorMessage.Value, this.BuildHtmlListInfo(invalidTemplateNames))
				});
				hasSucExecution= false;
			}
			return hasSucExecution;
		}

		private string BuildHtmlListInfo(System.Collections.Generic.IEnumerable<string> p_invalidNames){
			System.Text.StringBuilder builder = new System.Text.StringBuilder("<br/><ul>");
			foreach (string templateName in p_invalidNames){
				// Each name is HTML-encoded because it is placed inside markup, so a name holding
				// < or & shows as text.
				builder.AppendFormat("<li>{0}</li>", System.Net.WebUtility.HtmlEncode(templateName));
			}
			builder.Append("</ul>");
			return builder.ToString();
		}

		/// <summary>
		/// Returns true only when the service was called and returned at least one name; in every
		/// other case p_invalidNames stays null.
		/// </summary>
		private bool HasDuplicatedTemplateNames(EvaluationSystemEditModel p_model, out System.Collections.Generic.IEnumerable<string> p_invalidNames){
			Fenlalio.CommonLibrary.Collections.StringListDataRecord cultureTemplateNames;
			AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient tenderingSupportClient;
			AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemInvalidTemplateNamesResponseMessage evalSystemInvalidTemplateNamesResponse = null;

			bool result = false;
			p_invalidNames = null;
			cultureTemplateNames = this.GetCultureTemplateNames(p_model.CurrentEvalSystem.Value.TemplateName, p_model.MultiLanguages);
			// Both HasValue checks are needed: the outer one is on the node and the inner one is
			// on its nullable value. With no sharing type or no names, no call is made and this
			// check passes.
			if (p_model.CurrentEvalSystem.Value.TemplateSharingType.HasValue && p_model.CurrentEvalSystem.Value.TemplateSharingType.Value.HasValue && cultureTemplateNames.Count > 0){
				// The client is disposed in the finally block even if the call throws; the
				// exception still leaves OnValidate.
				tenderingSupportClient = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient();
				try {
					// A new system sends a null id; an existing one sends its Id.
					evalSystemInvalidTemplateNamesResponse = tenderingSupportClient.EvaluationSystemInvalidTemplateNames(
						new AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemInvalidTemplateNamesRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext){
							QueryParameters = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemInvalidTemplateNamesQueryParametersDataContract{
								EvaliationSystemEditId = p_model.CurrentEvalSystem.Value.IsNew ? (long?)null : p_model.CurrentEvalSystem.Value.Id.Value,
								CultureTemplateNames = cultureTemplateNames,
								CompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode,
								TemplateSharingType = p_model.CurrentEvalSystem.Value.TemplateSharingType.Value.Value
							}
						});
				} finally {
					if (tenderingSupportClient != null) {
						((System.IDisposable)tenderingSupportClient).Dispose();
					}

				}
				if (evalSystemInvalidTemplateNamesResponse != null && evalSystemInvalidTemplateNamesResponse.QueryResult != null && evalSystemInvalidTemplateNamesResponse.QueryResult.Count > 0) {
					result = true;
					// Select is lazy, so the projection runs only when BuildHtmlListInfo
					// enumerates it, after the client has been disposed.
					p_invalidNames = evalSystemInvalidTemplateNamesResponse.QueryResult.Items.Select(p_templateName => p_templateName.TemplateName);
				}
			}
			return result;
		}

		/// <summary>
		/// Builds one entry per language code whose name is not null or whitespace, in
		/// MultiLanguages order. Equal names in two languages are both kept. For example, languages
		/// "en" and "fr" with names "Plan" and "" give ["Plan"], and an empty language list gives
		/// an empty record, so no service call is made.
		/// </summary>
		private Fenlalio.CommonLibrary.Collections.StringListDataRecord GetCultureTemplateNames(MultiLanguageStringValueNode p_templateNames, StringValueNodeCollection p_currentLanguages){
			Fenlalio.CommonLibrary.Collections.StringListDataRecord result = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
			string templateNameValue = null;
			foreach (StringValueNode languageCode in p_currentLanguages.Value.ChildNodes){
				// The assignment inside the condition stores the looked-up name so that the same
				// value is tested and then added.
				if (!string.IsNullOrWhiteSpace(templateNameValue = p_templateNames.GetValueFromCulture(languageCode.Value, true))) {
					result.Add(templateNameValue);
				}			
			}
			return result;
		}
	}
}
