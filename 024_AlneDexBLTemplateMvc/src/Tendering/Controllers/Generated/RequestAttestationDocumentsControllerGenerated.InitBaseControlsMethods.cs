/*
 * Builds the attestation-phase checkbox shown in one row of the administrative document template
 * grid, bound to that row's DeliveredOnReply value. The caller passes the grid column that becomes
 * the checkbox's parent, the row's template result node and the row index used to make its Id and
 * Name unique. When the row's template is selected or periodic, three click triggers are attached
 * in order: a DocumentTemplateCheckChanged post, an UpdateAdministrativeDocumentsGrid post, then a
 * modal period-selection page whose callback is HandlePeriodChange. The finished checkbox is
 * passed with those three action keys to GetServiceActionConfiguration before it is returned.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    /// <summary>
    ///  (code generated)Controlador da Ação de Página RequestAttestationDocuments
    /// </summary>
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    { 
        #region Init Base Controls Methods

		/// <summary>
		/// Inicializacao do Element ChkAttestationPhaseCB
		/// </summary>
		public virtual MVCViewCheckBox  InitializeAttestationPhaseCBElement(MVCViewElement attestationPhaseColumn , AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate) 
		{
            // The same empty wrapper instance is used for both HelpText and Title.
            StringValueWrapper helpTextCheckAttestationShow = new StringValueWrapper("");
			// Id and Name carry the row index, so row 3 gets "chkAttestationPhaseCB_3". The
			// checkbox is disabled in the ViewProcedure perspective or when the template list
			// itself is disabled.
			MVCViewCheckBox chkAttestationPhaseCB = new MVCViewCheckBox("BusinessLine.Tendering.RequestAttestationDocuments.chkAttestationPhaseCB@"){ 
                 
				Controller = this , 
				Id =  string.Format("chkAttestationPhaseCB_{0}", rowIdxAdministrativeDocumentTemplate) ,
				Name =  string.Format("chkAttestationPhaseCB_{0}", rowIdxAdministrativeDocumentTemplate) , 
				ValueNode = () => item.Value.DeliveredOnReply, 
                 CssClass =  " MarginLeft5" ,
				IsEnabled = !object.Equals(this.Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.ViewProcedure) && (this.Model.AdministrativeDocumentTemplateListAux).IsEnabled, 
				 ParentElement =  attestationPhaseColumn,
				HelpText = helpTextCheckAttestationShow,
				Title = helpTextCheckAttestationShow
			}; 


         	// True when DocumentTemplateSelected has the value true or Periodicity is true; with
         	// DocumentTemplateSelected null and Periodicity true, all three triggers are still
         	// added. If neither holds, the checkbox gets no click triggers.
         	if ((item.Value.DocumentTemplateSelected != null && item.Value.DocumentTemplateSelected.Value == true) ||
                (item.Value.DocumentTemplateSelected != null && item.Value.DocumentTemplateSelected.Value == true) ||
                    (item.Value.Periodicity.Value == true))
            {
                // Ajax post that sends the template and attestation ids, deliverOnAward fixed to
                // false, and the checkbox's current DeliveredOnReply value as selectDoc.
                chkAttestationPhaseCB.OnClick.Add(new
                    MVCViewElementCallActionTrigger()
                {
                    AreaName = RequestAttestationDocumentsController.AREA_NAME,
                    ControllerName = "RequestAttestationDocuments",
                    ActionName = "DocumentTemplateCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument{ Name = "templateId" , Value = item.Value.DocumentTemplateId }, 
new MVCViewArgument{ Name = "requestAttestationId" , Value = item.Value.RequestAttestationId }, 
new MVCViewArgument{ Name = "deliverOnAward" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false) }, 
new MVCViewArgument{ Name = "selectDoc" , Value = item.Value.DeliveredOnReply},
                    })
                });
            }


            // Same test as above, so this trigger is added exactly when the first one is.
            if (((item.Value.DocumentTemplateSelected != null && item.Value.DocumentTemplateSelected.Value == true) ||
                (item.Value.DocumentTemplateSelected != null && item.Value.DocumentTemplateSelected.Value == true) ||
                item.Value.Periodicity.Value == true))
            {

                // Second post, after the check-changed one, sending only the template id and
                // deliverOnAward false.
                chkAttestationPhaseCB.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = RequestAttestationDocumentsController.AREA_NAME,
                    ControllerName = "RequestAttestationDocuments",
                    ActionName = "UpdateAdministrativeDocumentsGrid",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument{ Name = "templateId" , Value = item.Value.DocumentTemplateId }, 
new MVCViewArgument{ Name = "deliverOnAward" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false) },
                    })

                });
            }
 
            // The identifier is set only for a row with a value whose DeliveredOnReply node exists
            // and is enabled; otherwise the node keeps whatever NodeId it already has.
            if (item.Value.HasValue && item.Value.DeliveredOnReply != null && item.Value.DeliveredOnReply.IsEnabled)
            {
                // The identifier's Name is built with the same format and row index as the
                // checkbox's Id and Name, so the node and the element share that name.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.DeliveredOnReply)
                {
                    Name = string.Format("chkAttestationPhaseCB_{0}", rowIdxAdministrativeDocumentTemplate)
                };
                // The change is made on the row's value node itself, not only on the checkbox.
                item.Value.DeliveredOnReply.NodeId = nodeId;
            }



            // Third trigger under the same test, added after both Ajax posts.
            if ((item.Value.DocumentTemplateSelected != null && item.Value.DocumentTemplateSelected.Value == true) ||
                (item.Value.DocumentTemplateSelected != null && item.Value.DocumentTemplateSelected.Value == true) ||
                item.Value.Periodicity.Value == true)
            {
                // The dialog can be closed from the modal overlay but not with Esc. It opens
                // SelectPeriodForAttestation.Create with the row's time measurement, template code
                // and name, and documentControl set to false.
                chkAttestationPhaseCB.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "AttestationPhaseHandlePeriodChange",
                    Title = this.Model.SelectPeriodForAttestationModalTitle,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
					AreaName = RequestAttestationDocumentsController.AREA_NAME,
					ControllerName = "SelectPeriodForAttestation" , 
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument{ Name = "timeMeasurement" , Value = item.Value.TimeMeasurement }, 
new MVCViewArgument{ Name = "administrativeDocumentTemplateCode" , Value = item.Value.DocumentTemplateCode }, 
new MVCViewArgument{ Name = "documentTemplateName" , Value = item.Value.DocumentTemplateName }, 
new MVCViewArgument{ Name = "documentControl" , Value = new BooleanValueWrapper(false)}, 
                    }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, RequestAttestationDocumentsController.AREA_NAME, "RequestAttestationDocuments", "HandlePeriodChange", false)
                });
            }

            // The keys are the same three controller.action pairs the triggers above can call, and
            // they are passed even when no trigger was added.
            this.GetServiceActionConfiguration(new List<string> { "RequestAttestationDocuments.DocumentTemplateCheckChanged", "RequestAttestationDocuments.UpdateAdministrativeDocumentsGrid", "SelectPeriodForAttestation.Create" }, chkAttestationPhaseCB);

            // The returned checkbox already has its parent column set, so the caller only has to
            // place it in the row.
            return chkAttestationPhaseCB;
		}

  

        #endregion

    }
}
