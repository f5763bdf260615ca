/*
 * Builds the view elements for one row of the administrative document template list on the request
 * attestation documents page. These are a span holding the template name, an image that opens a
 * related-documents modal, and a div that groups the validation-period image, a button and a
 * label. Each method takes the parent element, the row's value node and the row index, and formats
 * the index into element Ids so that rows stay distinct. Row data is read by casting item.Value to
 * the generated result-set model. Visibility and value lambdas read the item when they are
 * invoked, not when the element is built.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Identification;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Common;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.MetaModels;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.DataSheetManager;
using DataSheetManager;
using AlneDex.Translator.Services.Contracts;
using Fenlalio.BI.Common;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Community.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Archive.Client.Entities;
using AlneDex.Archive.Client;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>The RequestAttestationDocuments controller.</summary>
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        
        /// <summary>
        /// Builds the span for the template name in one row; the span's Text is the name node
        /// itself, not a copied string.
        /// </summary>
        public virtual MVCViewSpan InitializeAdministrativeDocumentAdministrativeDocumentTemplateDocumentTemplateNameElement(MVCViewElement parent, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            MVCViewSpan viewElement = new MVCViewSpan();
            viewElement.Controller = this;
            // Row index 3 gives the Id
            // "divAdministrativeDocument_3_spnAdministrativeDocumentTemplateDocumentTemplateName";
            // the same string is reused below as the node identifier name.
            viewElement.Id = string.Format("divAdministrativeDocument_{0}_spnAdministrativeDocumentTemplateDocumentTemplateName", rowIdxAdministrativeDocumentTemplate);
            // ValueNode is a lambda, so it reads item.Value each time it is invoked rather than
            // holding the node captured at build time.
            viewElement.ValueNode = () => ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName;
            viewElement.ParentElement = parent;
            // Text is the name node only when the row has a value and the name has a value; in
            // every other case Text is null, which also makes the wrapper check below false.
            viewElement.Text = item.HasValue && ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName.HasValue ? ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName : null;
            // When the name is a format wrapper, each of its values becomes an object with an
            // empty ConfigCode and either its value or an empty string, and the list is serialized
            // into an HTML attribute.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                List<object> sValues = new List<object>();
                StringFormatValueWrapper bwrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var wrp in bwrapper.Values)
                {
                    // For example, wrapper values ("A", no value) produce [{ConfigCode:"",
                    // SetValue:"A"}, {ConfigCode:"", SetValue:""}].
                    sValues.Add(new { ConfigCode = string.Empty, SetValue = wrp.HasValue ? wrp.Value : string.Empty });
                }
                
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sValues);
            }
            // Only an existing, enabled name node gets a NodeId; a disabled or missing name is
            // rendered without one.
            if (
                    item.HasValue 
                    && ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName != null
                    && ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName.IsEnabled
                )
            {
                // The identifier wraps the name node, and its Name is set to the span's Id, so the
                // node and the element carry the same identifying string.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName);
                nodeId.Name = string.Format("divAdministrativeDocument_{0}_spnAdministrativeDocumentTemplateDocumentTemplateName", rowIdxAdministrativeDocumentTemplate);
                ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName.NodeId = nodeId;
            }
            return viewElement;
        }
        
        /// <summary>
        /// Builds the clickable image that opens the related-documents support view for this row's
        /// template.
        /// </summary>
        public virtual MVCViewImage InitializeAdministrativeDocumentImageElement(MVCViewElement parent, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            MVCViewImage viewElement = new MVCViewImage();
            viewElement.Controller = this;
            viewElement.Id = string.Format("divAdministrativeDocument_{0}_imgImage", rowIdxAdministrativeDocumentTemplate);
            viewElement.CssClass = "DataSheetSummaryLinkSeparator";
            // The image shows only while RelatedDocuments holds a non-null value; the check runs
            // when IsVisible is read, so later model changes are reflected.
            viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).RelatedDocuments.Value != null);
            viewElement.ParentElement = parent;
            // The relative image path is turned into a content URL by the base controller.
            viewElement.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\arrow-continue-180-top.png"));
            MVCViewElementOpenNewModalSupportViewTrigger viewElementOpenNewModalPageTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
            viewElementOpenNewModalPageTrigger.ModalDialogId = "ShowRelatedDocumentsModal";
            viewElementOpenNewModalPageTrigger.ScrollBar = false;
            // Escape does not close this modal, while ModalClose is enabled.
            viewElementOpenNewModalPageTrigger.EscClose = false;
            viewElementOpenNewModalPageTrigger.ModalClose = true;
            viewElementOpenNewModalPageTrigger.ShowTitle = true;
            viewElementOpenNewModalPageTrigger.IframeScrollBar = true;
            viewElementOpenNewModalPageTrigger.AreaName = AREA_NAME;
            viewElementOpenNewModalPageTrigger.ControllerName = "ShowRelatedDocumentsSupport";
            viewElementOpenNewModalPageTrigger.ActionName = "View";
            // The template id is passed under the argument name "administratriveDocumentId"
            // exactly as spelled; the receiving action must bind that same name.
            viewElementOpenNewModalPageTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "administratriveDocumentId", 
                                Value = ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateId
                            }});
            // The trigger is attached unconditionally, unlike the period image, which adds its
            // trigger only when the list is enabled.
            viewElement.OnClick.Add(viewElementOpenNewModalPageTrigger);
            return viewElement;
        }
        
        /// <summary>
        /// Builds the inline container for the validation-period controls of one row; its Id has no
        /// "_imgImage" suffix, which keeps it distinct from the image inside it.
        /// </summary>
        public virtual MVCViewDiv InitializeDocumentValidationPeriodElement(MVCViewElement parent, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            MVCViewDiv viewElement = new MVCViewDiv();
            viewElement.Controller = this;
            viewElement.Id = string.Format("divDocumentValidationPeriod_{0}", rowIdxAdministrativeDocumentTemplate);
            viewElement.CssClass = "DivInlineBlock";
            viewElement.ParentElement = parent;
            // The collection must exist before the children are added; the child initializers
            // receive this div as their parent.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // Children are added in the order image, periods button, periods label, which is the
            // order they appear in ChildElements.
            MVCViewImage viewElementImage = InitializeDocumentValidationPeriodImageElement(viewElement, item, rowIdxAdministrativeDocumentTemplate);
            viewElement.ChildElements.Add(viewElementImage);
            
            MVCViewButton viewElementPeriodsLabelBtn = InitializePeriodsLabelBtnElement(viewElement, item, rowIdxAdministrativeDocumentTemplate);
            viewElement.ChildElements.Add(viewElementPeriodsLabelBtn);
            
            MVCViewLabel viewElementLabelPeriods = InitializeDocumentValidationPeriodLabelPeriodsElement(viewElement, item, rowIdxAdministrativeDocumentTemplate);
            viewElement.ChildElements.Add(viewElementLabelPeriods);
            return viewElement;
        }
        
        /// <summary>
        /// Builds the image that opens the period selection dialog for a selected, periodic
        /// document whose period is not yet defined.
        /// </summary>
        public virtual MVCViewImage InitializeDocumentValidationPeriodImageElement(MVCViewElement parent, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            MVCViewImage viewElement = new MVCViewImage();
            viewElement.Controller = this;
            viewElement.Id = string.Format("divDocumentValidationPeriod_{0}_imgImage", rowIdxAdministrativeDocumentTemplate);
            viewElement.CssClass = "DivInlineBlock";
            // Visible only when the template is selected, periodic, and has no period already
            // defined. Because && short-circuits, Periodicity and AlreadyDefinedPeriodicity are
            // read only after selection is confirmed true. For example, Selected true, Periodicity
            // true and AlreadyDefined false gives visible; setting AlreadyDefined to true hides
            // it.
            viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateSelected.HasValue && ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateSelected.Value.Value && ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).Periodicity.Value.Value && !((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).AlreadyDefinedPeriodicity.Value.Value);
            viewElement.ParentElement = parent;
            viewElement.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\036.png"));
            // When the template list is not enabled, no click trigger is attached, so the image
            // can still show but does nothing when clicked.
            if (base.Model.AdministrativeDocumentTemplateListAux.IsEnabled)
            {
                MVCViewElementOpenPageInModalDialogBoxTrigger viewElementOpenNewModalPageTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                viewElementOpenNewModalPageTrigger.ModalDialogId = "HandlePeriodChangeModal";
                // The dialog title comes from the model rather than a fixed string.
                viewElementOpenNewModalPageTrigger.Title = base.Model.SelectPeriodForAttestationModalTitle;
                viewElementOpenNewModalPageTrigger.ScrollBar = false;
                viewElementOpenNewModalPageTrigger.EscClose = false;
                viewElementOpenNewModalPageTrigger.ModalClose = true;
                viewElementOpenNewModalPageTrigger.ShowTitle = true;
                viewElementOpenNewModalPageTrigger.IframeScrollBar = true;
                viewElementOpenNewModalPageTrigger.AreaName = AREA_NAME;
                viewElementOpenNewModalPageTrigger.ControllerName = "SelectPeriodForAttestation";
                viewElementOpenNewModalPageTrigger.ActionName = "Update";
                // Passes the row's time measurement, request attestation id and template name,
                // plus a documentControl flag that is always false here.
                viewElementOpenNewModalPageTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    Name = "timeMeasurement", 
                                    Value = ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).TimeMeasurement}, 
                                new MVCViewArgument {
                                    Name = "requestAttestationId", 
                                    Value = ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).RequestAttestationId}, 
                                new MVCViewArgument {
                                    Name = "documentTemplateName", 
                                    Value = ((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DocumentTemplateName}, 
                                new MVCViewArgument {
                                    Name = "documentControl", 
                                    Value = new BooleanValueWrapper(false)}});
                // After the dialog, control returns to this controller's HandlePeriodChange action
                // through a URL built from the current model key, so the handler can find the same
                // model.
                viewElementOpenNewModalPageTrigger.CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "RequestAttestationDocuments", "HandlePeriodChange", false);
                viewElement.OnClick.Add(viewElementOpenNewModalPageTrigger);
            }

            // This is called whether or not the trigger was attached, and it passes the same
            // controller and action pair that the trigger opens.
            base.GetServiceActionConfiguration(new string[] {
                            "SelectPeriodForAttestation.Update"}
            , viewElement);
            // The image is returned to InitializeDocumentValidationPeriodElement, which adds it as
            // the div's first child.
            return viewElement;
        }
    }
}
