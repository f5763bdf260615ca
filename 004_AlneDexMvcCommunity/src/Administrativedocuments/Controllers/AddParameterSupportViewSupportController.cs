/*
 * Overrides the generated controller for the modal that adds a parameter template to the current
 * administrative document template, then closes the modal and has the opener refresh its parameter
 * grid.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    public class AddParameterSupportViewSupportController : AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated.AddParameterSupportViewSupportControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult AddParameterInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The Contains check keeps the same parameter from being added twice when the form is
            // submitted again.
            if (!base.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.Contains(base.Model.CurrentParameter.Value))
                base.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.Value.AddChildNode(new AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValueNode(base.Model.CurrentParameter.Value));
            // The next add then starts from an empty parameter, while the added node keeps the
            // previous instance.
            base.Model.CurrentParameter.Value = new AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel();
            return CloseModalAndCallOpenerAction("AdministrativeDocumentTemplateEdit", "RefreshParameterGrid");
        }

        protected override System.Web.Mvc.ActionResult AddInternal()
        {
            // Creates a parameter only when none exists, so a partly filled one is kept.
            if (base.Model.CurrentParameter.Value == null)
                base.Model.CurrentParameter.Value = new AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel();
            return base.AddInternal();
        }

        /// <summary>
        /// Appends a message of the given type and text to the view's message collection.
        /// </summary>
        private void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
            {
                MessageType = msgType,
                Text = msgText
            });
        }
    }
}
