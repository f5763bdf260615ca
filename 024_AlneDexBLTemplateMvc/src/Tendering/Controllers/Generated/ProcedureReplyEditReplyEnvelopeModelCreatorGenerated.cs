/*
 * Builds and fills the model of an included envelope controller from the edit page's parent model.
 * LoadModel creates the child controller and attaches it to the hosting view element's controller
 * and request context. It keeps one key per ItemIndex in the parent's ReplyEnvelopeModelKey list,
 * and loads the child model through View or Edit when the child has none. It then copies parent
 * values into the child's attributes and runs the child's post-bind and element-initialization
 * hooks in a fixed order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using ReplyEnvelopeModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;
using System.Data;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{          
    /// <summary>
    /// Generated producer that includes ReplyEnvelopeController that sets all properties of the instance of type AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel
	/// based on ParentModel (which is Edit.cshtml from ProcedureReplyEditController)
    /// </summary>		
	public class ProcedureReplyEditReplyEnvelopeModelCreatorGenerated : IMVCIncludeModelCreator<ReplyEnvelopeController, ReplyEnvelopeModel, ProcedureReplyEditModel>
    {
        
        /// <summary>
        /// Edit page model that LoadModel reads every copied value from; it is also written to,
        /// because it receives the child model and the key stored at ItemIndex.
        /// </summary>
        public ProcedureReplyEditModel ParentModel { get; set; }
        
        /// <summary>
        /// Envelope value for this include; its Value becomes the child's CurrentEnvelope
        /// attribute.
        /// </summary>
        public ReplyEnvelopeModelValueNode Item { get; set; }
		
        /// <summary>
        /// Position in ParentModel.ReplyEnvelopeModelKey where this include's child model key is
        /// kept, so several envelopes on one page each keep their own key.
        /// </summary>
        public int ItemIndex { get; set; }

        /// <summary>
        /// Only stores the three arguments without checking them; LoadModel dereferences
        /// ParentModel and Item, so both must be set before it runs.
        /// </summary>
        public ProcedureReplyEditReplyEnvelopeModelCreatorGenerated(ProcedureReplyEditModel parentModel, ReplyEnvelopeModelValueNode item, int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;
        }

        /// <summary>
        /// Must run after ParentModel is populated, since every attribute of the child model is
        /// taken from it; the child hooks at the end rely on those attributes already being set.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<ReplyEnvelopeController, ReplyEnvelopeModel, ProcedureReplyEditModel> includeElement)
        {
            // Creating controller instance	
            includeElement.IncludedController = new ReplyEnvelopeController();
            // The flag is set before any child action runs, so the controller already knows it is
            // hosted inside another page when View or Edit is called.
            includeElement.IncludedController.IsIncludedController = true;
            // Reuses the host controller's context, so the child controller works on the same
            // request as the page that includes it.
            includeElement.IncludedController.ControllerContext = ((MVCViewElement)includeElement).Controller.ControllerContext;
            includeElement.IncludedController.ParentController = ((MVCViewElement)includeElement).Controller;



            // Creates the key list on first use, so the index lookups below always have a list to
            // work on.
            if (!ParentModel.ReplyEnvelopeModelKey.HasValue)
                ParentModel.ReplyEnvelopeModelKey.Value = new NodeBase<StringValueNode                                                        >();
            // The block runs when no key entry exists at ItemIndex yet; an existing entry is left
            // as it is and reused.
            if (ParentModel.ReplyEnvelopeModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                if (ItemIndex > ParentModel.ReplyEnvelopeModelKey.Value.ChildNodesCount) // Padding
                {
                    // Starts at the current count, so each filler is appended at the end and
                    // existing keys keep their positions.
                    int startIndex = ParentModel.ReplyEnvelopeModelKey.Value.ChildNodesCount;
                    while (ItemIndex > ParentModel.ReplyEnvelopeModelKey.Value.ChildNodesCount)
                    {
                        ParentModel.ReplyEnvelopeModelKey.Value.InsertChildNode(startIndex, new StringValueNode                                                        ());
                        startIndex++;
                    }
                }
                ParentModel.ReplyEnvelopeModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode                                                        ());
            }
            // Hands the stored key for this index to the child controller. On a first load this is
            // the empty node just inserted.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ReplyEnvelopeModelKey.Value[ItemIndex].Value);
			

            
			// View or Edit runs only when the child still has no model after its key is set. Every
			// attribute copy and hook below runs on each call, whichever branch is taken.
			if (((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model == null)
			{
                ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).AvoidCallingInitTransaction = false;
                ((MVCControllerBase)includeElement.IncludedController).AvoidInitializingElements = true;
                
                // Since && binds tighter than ||, the test reads: counter proposal set and true,
                // or reply base state Rejected, or perspective ViewReply. Any of these opens the
                // envelope read-only through View; otherwise Edit runs. Both receive
                // ProcedureRequestUID.
                if (ParentModel.CurrentReply.Value.IsCounterProposal.HasValue && ParentModel.CurrentReply.Value.IsCounterProposal.Value == true || ParentModel.CurrentReply.Value.BaseState.Value == ReplyStateDataContract.Rejected || ParentModel.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
					includeElement.IncludedController.View(ParentModel.ProcedureRequestUID.Value);
                else
                    includeElement.IncludedController.Edit(ParentModel.ProcedureRequestUID.Value);
                // Registers the child model with the parent and sets its element prefix to the
                // include's ClientId, which keeps the child's element names tied to this include.
                ParentModel.AddChildModel(((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model);
                ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writes the child's model key back at ItemIndex, so a later LoadModel call for
                // the same index hands that key to the new child controller.
                ParentModel.ReplyEnvelopeModelKey.Value[ItemIndex].Value = ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ModelKey.Value;
            }

			((NodeBase<INode>)((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model).IsEnabled = ((NodeBase<INode>)ParentModel).IsEnabled;
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.CalledByInstanceName.SetAttributeValue(new StringValueWrapper("ProcedureReplyEdit").Value, true, false);
            
             ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ShowReplyEnvelopeOptionsPopupInfo.SetAttributeValue(ParentModel.ShowReplyEnvelopeOptionsPopupInfo.Value, true, false);


            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.RequestIdentifier.SetAttributeValue(ParentModel.CurrentReply.Value.RequestUniqueIdentifier.Value, true, false);
            
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.CurrentEnvelope.SetAttributeValue(Item.Value, true, false);


            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.QuestionnaireLocked.SetAttributeValue(ParentModel.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value, true, false);

            
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ConfidentialityDisclaimerShown.SetAttributeValue(ParentModel.ConfidentialityDisclaimerShown.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ConfidentialityDisclaimerText.SetAttributeValue(ParentModel.ConfidentialityDisclaimerText.Value, true, false);

            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value, true, false);

            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.DocumentGroupUniqueIdentifier.SetAttributeValue(ParentModel.DocumentGroupUniqueIdentifier.Value, true, false);
			
			((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.MainDocumentUniqueIdentifier.SetAttributeValue(ParentModel.CurrentReply.Value.UniqueIdentifier.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.MainDocumentType.SetAttributeValue(ParentModel.MainDocumentType.Value, true, false);
            
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ShowAdditionalInformation.SetAttributeValue(ParentModel.ShowAdditionalInformation.Value, true, false);
            
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ShowSubmissionAlsoInPaper.SetAttributeValue(ParentModel.ShowSubmissionAlsoInPaper.Value, true, false);

            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.RelatedDocuments.SetAttributeValue(ParentModel.RelatedDocuments.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.AllDocuments.SetAttributeValue(ParentModel.AllDocuments.Value, true, false);

            
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ReplyBaseState.SetAttributeValue(ParentModel.CurrentReply.Value.BaseState.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.HasUnappliedAmendments.SetAttributeValue(ParentModel.HasUnappliedAmendments.Value, true, false);

            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.SaveToCompanyDocs.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);

            
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.IsCounterProposal.SetAttributeValue(ParentModel.CurrentReply.Value.IsCounterProposal.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.CustomOwnerCodes.SetAttributeValue(new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0},{1}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ParentModel.ProcedureRequestUID, ParentModel.CurrentReply.Value.UniqueIdentifier }) }.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.CustomOwnerTypes.SetAttributeValue(new StringValueWrapper("ProcedureRequest,ProcedureReply").Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.LanguageCode.SetAttributeValue(ParentModel.ProcedureLanguageCode.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ProcessCodeBuyer.SetAttributeValue(ParentModel.ContractNoticePPI.Value, true, false);				
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ProcessCodeSupplier.SetAttributeValue(ParentModel.CurrentReply.Value.PPI.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.DocUniqueIdentifier.SetAttributeValue(ParentModel.CurrentReply.Value.UniqueIdentifier.Value, true, false);
			((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.ParentUniqueIdentifier.SetAttributeValue(ParentModel.CurrentReply.Value.UniqueIdentifier.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.CheckTimestampBalance.SetAttributeValue(ParentModel.CheckTimestampBalance.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.Market.SetAttributeValue(ParentModel.Market.Value, true, false);
            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).Model.EnvelopeFinshedEncryption.SetAttributeValue(ParentModel.EnvelopeFinshedEncryption.Value, true, false);

            ((MVCControllerBase<ReplyEnvelopeModel>)includeElement.IncludedController).OnAfterModelBinds();
            ((MVCControllerBase)includeElement.IncludedController).OnBeforeInitializeElements();
            
            // Runs after every attribute copy: enabled state, caller name "ProcedureReplyEdit",
            // SaveToCompanyDocs forced false, and owner codes formatted "{0},{1}" from
            // ProcedureRequestUID and the reply identifier. Those codes pair in order with the
            // owner types "ProcedureRequest,ProcedureReply". The hooks run as OnAfterModelBinds,
            // OnBeforeInitializeElements, this call, then OnAfterInitializeElements. Copying
            // attributes after these calls would leave the hooks reading unset values.
            includeElement.IncludedController.InitializeMainFormContentElement();

			((MVCControllerBase)includeElement.IncludedController).OnAfterInitializeElements();
        }
		
		
		/// <summary>
		/// Takes the same include element as LoadModel and does nothing here; a derived creator can
		/// override it.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<ReplyEnvelopeController, ReplyEnvelopeModel, ProcedureReplyEditModel> includeElement)
        {

        }

    }    
}
