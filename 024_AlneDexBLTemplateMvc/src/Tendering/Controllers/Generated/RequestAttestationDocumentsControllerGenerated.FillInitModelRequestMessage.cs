/*
 * Copies the model's init action onto an init request message, looks up a fixed set of model
 * attributes by path string, and supplies small getters and predicates for view elements. The
 * family select's options come from CreateFamilyOption, which marks as selected the option whose
 * Id matches Model.SelectedFamily. The nested sealed classes each hold one row in a public field,
 * so their methods read flags and nodes from that row only. That field must be set before any of
 * their methods is called.
 */
#region Namespaces

using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Behaviors;


using AlneDex.ReferenceData;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Bids;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.Translator.Services.Contracts;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase< RequestAttestationDocumentsModel >
    {
        #region Validation and Update Methods
        
        /// <summary>
        /// Fill in the init action name of the initial Model request message
        /// from the init action of the Model.
        /// </summary>
        /// <param name="req">The request message to be filled in</param>
        protected virtual void FillInitModelRequestMessage( InitRequestAttestationDocumentsModelRequestMessage req )
        {
            // The three checks are independent, and each writes the enum member's name, so
            // Amendment gives "Amendment". If InitAction matches none of them,
            // ControllerInitActionName keeps whatever value req already had.
            if( Model.InitAction == RequestAttestationDocumentsInitActionEnum.Index )
            {
                req.ControllerInitActionName = RequestAttestationDocumentsInitActionEnum.Index.ToString();
            }

            if( Model.InitAction == RequestAttestationDocumentsInitActionEnum.Amendment )
            {
                req.ControllerInitActionName = RequestAttestationDocumentsInitActionEnum.Amendment.ToString();
            }

            if( Model.InitAction == RequestAttestationDocumentsInitActionEnum.View )
            {
                req.ControllerInitActionName = RequestAttestationDocumentsInitActionEnum.View.ToString();
            }

        }
        #endregion

        #region Machine access
        /// <summary>
        /// Get the value node of an attribute (any type) from the model. This might be used by the machine
        /// requests that change the value of an attribute.
        /// </summary>
        /// <param name="modelAttributePath">The attr path like: Model_Number_Of_Days_Sick</param>
        /// <returns>Null if found no INode object at the given path, the object otherwise</returns>
        public override INode GetModelAttributeByPath( string modelAttributePath, bool searchInsideIncludes = true )
        {
            object obj = null;

            // Only these four path strings resolve; any other string falls through and obj stays
            // null.
            switch (modelAttributePath)
            {

                case "Model_SelectedFamily":
                    obj = Model.SelectedFamily;
                    break;

                case "Model_OtherDocumentsRequired":
                    obj = Model.OtherDocumentsRequired;
                    break;

                case "Model_AdministrativeDocumentTemplateListAux":
                    obj = Model.AdministrativeDocumentTemplateListAux;
                    break;

                case "Model_OtherDocumentsList":
                    obj = Model.OtherDocumentsList;
                    break;

            }
            // The "as" cast returns null, rather than throwing, when the property is null or its
            // value is not an INode.
            return obj as INode;
        }

        #endregion

        #region Universe Events Methods

        private INode GetSelectedFamilyNode()
        {
            return Model.SelectedFamily;
        }

        private MVCViewOption CreateFamilyOption( AdministrativeDocumentTemplateFamilyModelValueNode item )
        {
            // Text is the family Name and Value its Id. Selected is true only when SelectedFamily
            // has a value equal to the item's Id: SelectedFamily 7 with Id 7 is selected, and with
            // no SelectedFamily no option is selected.
            return new MVCViewOption( (string)null ){Text = (((((AdministrativeDocumentTemplateFamilyModelGenerated)item.Value).Name)) ), Value = (((((item.Value).Id)) ) ), Selected = ( ((this.Model.SelectedFamily).HasValue) && ((this.Model.SelectedFamily).Value.Equals((((((item.Value).Id) ).Value) ))) )};
        }

        private MVCViewElement GetDocumentsTemplateFamilySelect()
        {
            // Returns the stored select element itself rather than building a new one.
            return _selDocumentsTemplateFamily;
        }

        private INode GetOtherDocumentsRequiredNode()
        {
            return Model.OtherDocumentsRequired;
        }

        private bool? IsOtherDocumentsRequiredVisible()
        {
            // Passes the node's own visibility flag through as a nullable bool.
            return (bool?)(Model.OtherDocumentsRequired.IsVisible);
        }

        private bool? IsOtherDocumentsListEditable()
        {
            // The list is editable only when it is enabled and the perspective is not
            // ViewProcedure. A null CurrentPerspective makes object.Equals return false, so an
            // enabled list stays editable.
            return (bool?)(Model.OtherDocumentsList.IsEnabled && (!object.Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.ViewProcedure)));
        }
        #endregion

        #region Universe Lambda Methods
        /// <summary>
        /// Reports whether a selected template with periodicity still needs its periodicity
        /// defined.
        /// </summary>
        private sealed class PeriodicityToDefineCondition
        {
            public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item;

            public bool? IsPeriodicityToDefine()
            {
                AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated template = item.Value;
                // The HasValue check comes first because && short-circuits, so
                // DocumentTemplateSelected.Value is read only when it has a value. For example,
                // selected, periodic and not yet defined gives true, while already defined gives
                // false. Because of the negated AlreadyDefinedPeriodicity test, this and
                // IsPeriodicityAlreadyDefined are never both true for one row.
                return (bool?)(template.DocumentTemplateSelected.HasValue && template.DocumentTemplateSelected.Value.Value && template.Periodicity.Value.Value && !template.AlreadyDefinedPeriodicity.Value.Value);
            }
        }
        private sealed class PeriodicityDefinedCondition
        {
            public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item;

            public bool? IsPeriodicityAlreadyDefined()
            {
                AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated template = item.Value;
                // Unlike the to-define check, this one ignores Periodicity and needs only a
                // selected template whose periodicity is already defined.
                return (bool?)(template.DocumentTemplateSelected.HasValue && template.DocumentTemplateSelected.Value.Value && template.AlreadyDefinedPeriodicity.Value.Value);
            }
        }
        /// <summary>
        /// Exposes the row's DeliveredOnAward node as an INode, so the row can be bound through the
        /// generic node interface.
        /// </summary>
        private sealed class DeliveredOnAwardAccessor
        {
            public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item;

            public INode GetDeliveredOnAward()
            {
                return (INode)(((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DeliveredOnAward);
            }
        }
        /// <summary>
        /// Same pattern as DeliveredOnAwardAccessor, for the row's DeliveredOnReply node.
        /// </summary>
        private sealed class DeliveredOnReplyAccessor
        {
            public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item;

            public INode GetDeliveredOnReply()
            {
                return (INode)(((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).DeliveredOnReply);
            }
        }
        /// <summary>
        /// Pairs the row's SubmissionAlsoInPaper node with a check on whether the row's template is
        /// selected.
        /// </summary>
        private sealed class SubmissionAlsoInPaperAccessor
        {
            public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item;

            public INode GetSubmissionAlsoInPaper()
            {
                return (INode)(((AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated)item.Value).SubmissionAlsoInPaper);
            }

            public bool? IsDocumentTemplateSelected()
            {
                AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated template = item.Value;
                // A DocumentTemplateSelected with no value counts as not selected, so the result
                // is false rather than null.
                return (bool?)(template.DocumentTemplateSelected.HasValue && template.DocumentTemplateSelected.Value.Value);
            }
        }
        /// <summary>
        /// Holds one required-other-document row together with a description text box; both fields
        /// must be set before GetDescription or GetDescriptionTextBox is called.
        /// </summary>
        private sealed class DocumentDescriptionAccessor
        {
            public MVCViewTextBox txtDocumentDescription;
            public RequiredOtherDocumentModelValueNode item;

            public INode GetDescription()
            {
                // Casts the row value to its generated model type and returns its Description
                // node.
                return (INode)((((RequiredOtherDocumentModelGenerated)item.Value).Description));
            }

            public MVCViewElement GetDescriptionTextBox()
            {
                // Returns the text box stored on this instance, not one looked up from the
                // controller.
                return txtDocumentDescription;
            }
        }
        #endregion
    }
}
