/*
 * Builds and wires up a ReplyEnvelopeController for one envelope of a negotiation reply being
 * viewed or edited. The constructor stores the parent model, the envelope node and its index.
 * LoadModel then attaches the child controller to the host controller's context and makes sure the
 * parent's ReplyEnvelopeModelKey list has a slot at that index. It creates the child model through
 * View or Edit when none exists, copies the parent's reply data into the child's attributes and
 * runs the child's bind and initialization hooks. The key list in the parent is the shared state
 * that links each index to its child model across loads.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.DataSheetManager.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Each instance serves one envelope item, and ItemIndex selects its slot in
	/// ParentModel.ReplyEnvelopeModelKey.
	/// </summary>
	public class NegotiationReplyEditReplyEnvelopeModelCreatorGenerated : IMVCIncludeModelCreator<ReplyEnvelopeController, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
	{
		public AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel ParentModel { get; set; }

		public AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode Item { get; set; }

		public int ItemIndex { get; set; }

		public NegotiationReplyEditReplyEnvelopeModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel parentModel, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode item, int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}

		/// <summary>
		/// The child controller borrows the host's ControllerContext, so both handle the same
		/// request.
		/// </summary>
		public virtual void LoadModel(MVCViewInclude<ReplyEnvelopeController, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel> includeElement)
		{
			includeElement.IncludedController = new ReplyEnvelopeController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// An absent key list is replaced by an empty node collection before any index is read.
			if (!ParentModel.ReplyEnvelopeModelKey.HasValue)
			{
				ParentModel.ReplyEnvelopeModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}
			// ElementAtOrDefault yields null both for an index past the end and for a null entry,
			// and either case gets a fresh empty string node here.
			if (ParentModel.ReplyEnvelopeModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				if (ItemIndex > ParentModel.ReplyEnvelopeModelKey.Value.ChildNodesCount)
				{
					var _tildeChildNodesCount = ParentModel.ReplyEnvelopeModelKey.Value.ChildNodesCount;
					while (ItemIndex > ParentModel.ReplyEnvelopeModelKey.Value.ChildNodesCount)
					{
						ParentModel.ReplyEnvelopeModelKey.Value.InsertChildNode(_tildeChildNodesCount, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
						_tildeChildNodesCount++;
					}
				}
				ParentModel.ReplyEnvelopeModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			// The child controller looks up its model under the key stored in this slot; a newly
			// inserted node carries an empty value.
			includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.ReplyEnvelopeModelKey.Value[ItemIndex].Value);
			// A null Model means no child model was found for the key, so one is built here. The
			// code after this block reads Model and relies on View or Edit having set it.
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Only the ViewReply perspective on a reply that is not Rejected opens read-only.
				// Every other perspective, and a rejected reply in ViewReply, goes through Edit.
				if (ParentModel.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.ViewReply && ParentModel.CurrentNegotiationReply.Value.BaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.Rejected)
				{
					includeElement.IncludedController.View(ParentModel.CurrentNegotiationReply.Value.ProcedureRequestUniqueIdentifier.Value);
				}
				else
				{
					includeElement.IncludedController.Edit(ParentModel.CurrentNegotiationReply.Value.ProcedureRequestUniqueIdentifier.Value);
				}
				// Prefixing with the include's ClientId keeps the element names of each envelope's
				// view distinct. Writing the child's ModelKey back into the slot lets later loads
				// at this index find the same model.
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.ReplyEnvelopeModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// These values are copied on every load, not only on creation, so the child reflects
			// the parent's current state each time.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			includeElement.IncludedController.Model.ShowReplyEnvelopeOptionsPopupInfo.SetAttributeValue(ParentModel.ShowReplyEnvelopeOptionsPopupInfo.Value);
			includeElement.IncludedController.Model.RequestIdentifier.SetAttributeValue(ParentModel.CurrentNegotiationReply.Value.NegotiationRequestUniqueIdentifier.Value);
			includeElement.IncludedController.Model.CurrentEnvelope.SetAttributeValue(Item.Value);
			includeElement.IncludedController.Model.QuestionnaireLocked.SetAttributeValue(ParentModel.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value);
			includeElement.IncludedController.Model.ConfidentialityDisclaimerShown.SetAttributeValue(ParentModel.ConfidentialityDisclaimerShown.Value);
			includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value);
			includeElement.IncludedController.Model.DocumentGroupUniqueIdentifier.SetAttributeValue(ParentModel.CurrentNegotiationReply.Value.OpportunityDossierUniqueIdentifier.Value);
			includeElement.IncludedController.Model.MainDocumentUniqueIdentifier.SetAttributeValue(ParentModel.CurrentNegotiationReply.Value.UniqueIdentifier.Value);
			includeElement.IncludedController.Model.MainDocumentType.SetAttributeValue(ParentModel.MainDocumentType.Value);
			includeElement.IncludedController.Model.ReplyBaseState.SetAttributeValue(ParentModel.CurrentNegotiationReply.Value.BaseState.Value);
			// Builds a comma-joined pair from the negotiation request id and the reply id, e.g.
			// "R1" and "P7" give "R1,P7". Its order matches CustomOwnerTypes on the next line.
			includeElement.IncludedController.Model.CustomOwnerCodes.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0},{1}"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{ParentModel.CurrentNegotiationReply.Value.NegotiationRequestUniqueIdentifier, ParentModel.CurrentNegotiationReply.Value.UniqueIdentifier})}.Value);
			includeElement.IncludedController.Model.CustomOwnerTypes.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("NegotiationRequest,NegotiationReply").Value);
			includeElement.IncludedController.Model.LanguageCode.SetAttributeValue(ParentModel.ProcedureLanguageCode.Value);
			includeElement.IncludedController.Model.ProcessCodeBuyer.SetAttributeValue(ParentModel.ContractNoticePPI.Value);
			includeElement.IncludedController.Model.ProcessCodeSupplier.SetAttributeValue(ParentModel.CurrentNegotiationReply.Value.PPI.Value);
			includeElement.IncludedController.Model.CheckTimestampBalance.SetAttributeValue(ParentModel.CheckTimestampBalance.Value);
			includeElement.IncludedController.Model.Market.SetAttributeValue(ParentModel.Market.Value);
			includeElement.IncludedController.Model.EnvelopeFinshedEncryption.SetAttributeValue(ParentModel.EnvelopeFinshedEncryption.Value);
			// The hooks run only after every attribute above is set, so binding and element
			// initialization see the parent's values.
			includeElement.IncludedController.Model.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeMainFormContentElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}

		/// <summary>
		/// Empty virtual hook with no default behaviour; a subclass may override it.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<ReplyEnvelopeController, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel> includeElement)
		{
		}
	}
}
