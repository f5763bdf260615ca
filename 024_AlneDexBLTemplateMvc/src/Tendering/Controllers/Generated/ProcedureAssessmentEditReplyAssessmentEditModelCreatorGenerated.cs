/*
 * Wires a ReplyAssessmentEditController into a ProcedureAssessmentEdit page as an included child.
 * LoadModel creates the child controller and lends it the parent's controller context. It finds or
 * builds the child's model, copies parent values into it, and then runs the child's element
 * initialization with its hooks. The parent model is the shared state: it holds the child's model
 * key across calls and receives the child as a child model when that model is first created.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
        public class ProcedureAssessmentEditReplyAssessmentEditModelCreatorGenerated : IMVCIncludeModelCreator<ReplyAssessmentEditController, ReplyAssessmentEditModel, ProcedureAssessmentEditModel>
        {
            /// <summary>
            /// Read on every LoadModel call and written back with the child's model key after a new
            /// child model is created.
            /// </summary>
            public ProcedureAssessmentEditModel ParentModel { get; set; }

            public ProcedureAssessmentEditReplyAssessmentEditModelCreatorGenerated(ProcedureAssessmentEditModel parentModel)
            {
                ParentModel = parentModel;
            }

            public virtual void LoadModel(MVCViewInclude<ReplyAssessmentEditController, ReplyAssessmentEditModel, ProcedureAssessmentEditModel> includeElement)
            {
                
                includeElement.IncludedController = new ReplyAssessmentEditController();
                includeElement.IncludedController.IsIncludedController = true;
                includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
                includeElement.IncludedController.ParentController = includeElement.Controller;
                
                    // A key stored by an earlier load is handed to the new controller before its
                    // Model is checked.
                    if (ParentModel.ReplyAssessmentEditModelKey.HasValue)
                    {
                        includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ReplyAssessmentEditModelKey.Value);
                    }
                    // A new model is built only when the controller still has none after the key
                    // step. A new model is therefore registered with the parent and given its
                    // prefix once.
                    if(includeElement.IncludedController.Model == null) 
                    {
                        includeElement.IncludedController.AvoidCallingInitTransaction = true;
                        includeElement.IncludedController.AvoidInitializingElements = true;
                        // This builds the model from the parent's current reply, request,
                        // assessment document and model key.
                        includeElement.IncludedController.Update(ParentModel.CurrentReplyUniqueIdentifier.Value,ParentModel.CurrentRequestUniqueIdentifier.Value,ParentModel.AssessmentDocUniqueName.Value,ParentModel.ModelKey.Value);
                        InitIncludeModel(includeElement);
                        ParentModel.AddChildModel(includeElement.IncludedController.Model);
                        includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                        // Saving the new key makes later loads take the key branch above instead
                        // of this one.
                        ParentModel.ReplyAssessmentEditModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
                    }
                    // Runs on every load, not just on creation, so the child always mirrors the
                    // parent's current enabled state and values.
                    includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
                                            includeElement.IncludedController.Model.ReplyUniqueIdentifier.SetAttributeValue(ParentModel.CurrentReplyUniqueIdentifier.Value, true, false);
                            includeElement.IncludedController.Model.SupplierName.SetAttributeValue(ParentModel.SupplierName.Value, true, false);
                    includeElement.IncludedController.Model.CurrentProcedureAssessment.SetAttributeValue(ParentModel.CurrentAssessment.Value, true, false);
                            includeElement.IncludedController.Model.CurrentReplyAnalysis.SetAttributeValue(ParentModel.CurrentReply.Value, true, false);
                            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value, true, false);
                        
                // These calls run after the parent values are copied in, so the hooks and the
                // reply information table see them.
                includeElement.IncludedController.OnAfterModelBinds();

                includeElement.IncludedController.OnBeforeInitializeElements();
            
                includeElement.IncludedController.InitializeReplyInformationTableElement();
        
                
                includeElement.IncludedController.OnAfterInitializeElements();
            }

            /// <summary>
            /// This hook runs only for newly built models, after Update and before the model joins
            /// the parent. It is empty here, so overriding it is the way to prepare a fresh child
            /// model.
            /// </summary>
            protected virtual void InitIncludeModel(MVCViewInclude<ReplyAssessmentEditController, ReplyAssessmentEditModel, ProcedureAssessmentEditModel> includeElement)
            {
            }
        }
}
