/*
 * Handles a change to one administrative document template's tick or delivery phase on the
 * attestation documents screen, and keeps the tendering service, the attestation result tree and
 * the template lists consistent. When the node's phase already matches the requested one, or it
 * has no attestation yet, the node and the templates linked to it are each sent to
 * ToggleAttestationDocument one by one, and each reply updates the node, the result tree and the
 * auxiliary template list. Otherwise an existing attestation has its delivery phase switched by
 * ChangeAttestationDocumentDeliverOnAward. Order numbers are then reassigned, with amendments
 * handled separately from the other perspectives.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class RequestAttestationDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated
	{       
		private void UpdateDocumentTemplateCheckChanged(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode checkedNode, bool DeliverOnAward, bool DocumentTemplateSelected, bool FromSelectAll = false)
		{
			// The result tree must exist before any branch below adds, finds or removes
			// attestation nodes in it.
			if (Model.Result.Value == null)
				Model.Result.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();

			// Holds the checked node first and then any templates linked to it. The loop relies on
			// that order.
			var LstDocTemplate = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();

			// The toggle branch runs when the phase already matches or no attestation exists yet.
			// Example: a node with attestation id 5 that is delivered on reply, ticked for award
			// (DeliverOnAward true), skips this branch and goes to the phase change below.
			if ((checkedNode.HasValue && checkedNode.Value.DeliveredOnAward.Value == DeliverOnAward) || checkedNode.Value.RequestAttestationId.Value == 0)
			{
				LstDocTemplate.Add(checkedNode);
				//Preenche a lista do outro lado
				if (Model.CurrentStep.Value.ContractDocumentRelations.HasValue && Model.CurrentStep.Value.ContractDocumentRelations.Value.ChildNodesCount > 0)
				{
					// Only the relation root whose key equals this fixed code supplies linked
					// templates. Without it, only the checked node is processed.
					var root = Model.CurrentStep.Value.ContractDocumentRelations.Value.FirstOrDefault(r => r.Value.Key.Value == "ADTDR");
					if (root != null)
					{
						foreach (var item in root.Value.Values.Value)
						{
							// Relation value keys are strings, so template ids are compared by
							// their string form. Keys with no matching template are skipped.
							AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode administrativeDocumentTemplate = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(x => x.Value.AdministrativeDocumentTemplateId.Value.ToString() == item.Value.Key.Value);

							if (administrativeDocumentTemplate != null)
							{
								LstDocTemplate.Add(administrativeDocumentTemplate);
							}
						}
					}
				}

				// Stays false while the checked node, which is first in the list, is sent. It
				// turns true from the first linked node on, so each linked node's request carries
				// true.
				bool HasParentDocument = false;

				// One service client serves every node in the loop and is disposed once all the
				// calls are done.
				using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					foreach (var node in LstDocTemplate)
					{
						// Makes sure the selection flag is never null before it is read as a plain
						// bool further down.
						if (!node.Value.DocumentTemplateSelected.Value.HasValue)
							node.Value.DocumentTemplateSelected.Value = false;


						//Preenche o mesmo do outro lado
						if (node != checkedNode)
						{
							// Linked nodes copy the checked node's new selection. The checked node
							// already got its value in the earlier iteration, so linked templates
							// follow the tick.
							node.Value.DocumentTemplateSelected.Value = checkedNode.Value.DocumentTemplateSelected.Value;
							HasParentDocument = true;
						}
						else
						{
							node.Value.DocumentTemplateSelected.Value = DocumentTemplateSelected;
						}


						// The two delivery flags are always written as opposites here.
						node.Value.DeliveredOnAward.Value = DeliverOnAward;
						node.Value.DeliveredOnReply.Value = !DeliverOnAward;

						AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModel attestation = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModel();

						attestation.Name.Value = node.Value.DocumentTemplateName.Value;
						attestation.Code.Value = node.Value.DocumentTemplateCode.Value;
						attestation.DeliveredOnAward.Value = DeliverOnAward;
						attestation.Selectable.Value = true;

						// In an amendment, the attestation takes the next order number, which is
						// reused below if a removed node is re-selected. Elsewhere, numbering is
						// recomputed only when the node has none.
						if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment)
						{
							attestation.OrderNumber.Value = GetNextOrderNumber();
						}
						else if (!node.Value.OrderNumber.HasValue)
						{
							SetOrderNumbers();
						}

						bool Success = false;
						AlneDex.BLTemplate.Services.Contracts.Tendering.ToggleAttestationDocumentResponseMessage resp = null;
						AlneDex.BLTemplate.Services.Contracts.Tendering.ToggleAttestationDocumentRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.ToggleAttestationDocumentRequestMessage(CurrentUserContext);

						req.RequestAttestation = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(attestation);
						req.IsRequestAmendment = (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment);
						req.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
						// When there is no current amendment, an empty identifier is sent.
						req.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : String.Empty;
						req.AttestationType = Model.AttestationDocumentsType.Value;
						req.HasParentDocument = HasParentDocument;
						req.RequestAttestation.SubmissionAlsoInPaper = false;

						// IgnoreRemove is set only for a select-all of contract phase documents
						// while select-all is on, the checked node is delivered on award and the
						// call selects. In every other case it keeps its default.
						if (FromSelectAll && Model.IsContractPhaseDocumentsSelectedAll.HasValue)
						{
							if (Model.IsContractPhaseDocumentsSelectedAll.Value == true)
							{
								if (checkedNode.HasValue && checkedNode.Value.DeliveredOnAward.HasValue)
								{
									if (checkedNode.Value.DeliveredOnAward.Value == true)
									{
										if (DocumentTemplateSelected == true)
										{
											req.IgnoreRemove = true;
										}
									}
								}
							}
						}


						resp = service.ToggleAttestationDocument(req);

						Success = resp.Success;

						// A removed attestation is handled whether or not the call succeeded. The
						// auxiliary entry that held it is fully reset, and the current node is
						// deselected, which sends it into the removal branch below.
						if (resp.RemovedId.HasValue)
						{
							var ADTlist = Model.AdministrativeDocumentTemplateListAux.Value.Where(x => x.Value.RequestAttestationId.Value == resp.RemovedId);
							if (ADTlist.Count() > 0)
							{
								var ADTRepercute = ADTlist.First();
								ADTRepercute.Value.DeliveredOnAward.Value = false;
								ADTRepercute.Value.DeliveredOnReply.Value = false;
								ADTRepercute.Value.AlreadyDefinedPeriodicity.Value = false;
								ADTRepercute.Value.RequestAttestationId.Value = 0;
								ADTRepercute.Value.DocumentTemplateSelected.Value = false;
								ADTRepercute.Value.OrderNumber.Value = null;

								node.Value.DocumentTemplateSelected.Value = false;
								node.Value.OrderNumber.Value = null;

							}
						}

						// The result tree and node details change only on success.
						if (Success)
						{
							if (node.Value.DocumentTemplateSelected.Value.Value)
							{
								// A newly created attestation is added to the result tree, and its
								// id, period label, flags, order and delivery phase are copied
								// back onto the template node.
								if (resp.CreatedAttestationDocument != null)
								{
									var att = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.CreatedAttestationDocument);
									Model.Result.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode(att));
									node.Value.RequestAttestationId.Value = resp.CreatedAttestationDocument.Id;
									node.Value.PeriodLabel.Value = CreatePeriodLabel(att);
									node.Value.SubmissionAlsoInPaper.Value = att.SubmissionAlsoInPaper.Value;
									node.Value.AdditionalInformation.Value = att.AdditionalInformation.Value;
									node.Value.IsSelectable.Value = att.Selectable.Value;
									node.Value.AlreadyDefinedPeriodicity.Value = att.Periods.HasValue && att.Periods.Value.ChildNodesCount > 0;
									node.Value.OrderNumber.Value = att.OrderNumber.Value;
									node.Value.DeliveredOnAward.Value = att.DeliveredOnAward.Value;
									node.Value.DeliveredOnReply.Value = !att.DeliveredOnAward.Value;

								}
								else if (resp.ExistingAttestationDocument != null)
								{
									var att = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.ExistingAttestationDocument);
									Model.Result.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode(att));
									node.Value.RequestAttestationId.Value = resp.ExistingAttestationDocument.Id;
									node.Value.PeriodLabel.Value = CreatePeriodLabel(att);
									node.Value.SubmissionAlsoInPaper.Value = att.SubmissionAlsoInPaper.Value;
									node.Value.AdditionalInformation.Value = att.AdditionalInformation.Value;
									node.Value.IsSelectable.Value = att.Selectable.Value;
									node.Value.AlreadyDefinedPeriodicity.Value = att.Periods.HasValue && att.Periods.Value.ChildNodesCount > 0;
									node.Value.OrderNumber.Value = att.OrderNumber.Value;
									node.Value.DeliveredOnAward.Value = att.DeliveredOnAward.Value;
									node.Value.DeliveredOnReply.Value = !att.DeliveredOnAward.Value;

									using (var html = base.CreateHtmlTextWriter())
									{
										this.InitializeAdministrativeDocumentTemplateGridElement();
										_grdAdministrativeDocumentTemplateGrid.Render(html);
									}
								}
								else
								{
									if (Model.Result.Value.FirstOrDefault(x => x.Value.Code.Value == attestation.Code.Value) == null)
									{
										Model.Result.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode(attestation));
									}
								}


							}
							else
							{
								// Deselecting removes the tree entry whose id equals the removed
								// id and clears the node's period, order and delivery flags. If
								// there is no match, the node keeps its details.
								var repcu = Model.Result.Value.FirstOrDefault(x => x.Value.Id.Value == resp.RemovedId);
								if (repcu != null)
								{
									Model.Result.Value.RemoveChildNode(repcu);
									node.Value.PeriodLabel.Value = String.Empty;
									node.Value.IsSelectable.Value = true;
									node.Value.AlreadyDefinedPeriodicity.Value = false;
									node.Value.OrderNumber.Value = null;
									node.Value.DeliveredOnAward.Value = false;
									node.Value.DeliveredOnReply.Value = false;
								}
							}

							// Tracks amendment state. Re-selecting a node removed in this
							// amendment restores it as changed, with the order number taken
							// earlier. Otherwise it is marked as added.
							if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment)
							{
								if (node.Value.DocumentTemplateSelected.Value == true)
								{
									if (node.Value.RemovedOnAmendment.Value.HasValue && node.Value.RemovedOnAmendment.Value == true)
									{
										node.Value.RemovedOnAmendment.Value = false;
										node.Value.OrderNumber.Value = attestation.OrderNumber.Value;
										node.Value.ChangedOnAmendment.Value = true;
									}
									else if (!node.Value.AddedOnAmendment.Value.HasValue || (node.Value.AddedOnAmendment.Value.HasValue && node.Value.AddedOnAmendment.Value != true))
									{
										node.Value.AddedOnAmendment.Value = true;
									}

								}
								else
								{
									// Deselecting a node added in this amendment only clears the
									// added flag. Otherwise it is marked as removed and loses its
									// order number.
									if (node.Value.AddedOnAmendment.Value.HasValue && node.Value.AddedOnAmendment.Value == true)
									{
										node.Value.AddedOnAmendment.Value = false;
									}
									else if (!node.Value.RemovedOnAmendment.Value.HasValue || (node.Value.RemovedOnAmendment.Value.HasValue && node.Value.RemovedOnAmendment.Value != true))
									{
										node.Value.RemovedOnAmendment.Value = true;
										node.Value.OrderNumber.Value = null;
										node.Value.ChangedOnAmendment.Value = false;
									}
									else if (node.Value.ChangedOnAmendment.Value.HasValue && node.Value.ChangedOnAmendment.Value == true)
									{
										node.Value.ChangedOnAmendment.Value = false;
										node.Value.RemovedOnAmendment.Value = true;
										node.Value.OrderNumber.Value = null;
									}
								}

							}

							// Points the auxiliary list entry for the same template at this node's
							// value, so both lists show the result.
							var ADTRepercuteOrigin = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(x => x.Value.AdministrativeDocumentTemplateId.Value == node.Value.AdministrativeDocumentTemplateId.Value);
							if (ADTRepercuteOrigin != null)
							{
								ADTRepercuteOrigin.Value = node.Value;
							}

						}

					}

				}

				// Outside amendments, every order number is recomputed once after the loop.
				if (Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment)
				{
					SetOrderNumbers();
				}
				else
				{
					// In an amendment, existing numbers are kept, and only result entries without
					// one take the next number, which is written to both the entry and its
					// matching node in the other documents list.
					foreach (var checkNode in Model.OtherDocumentsList.Value)
					{
						var attNode = Model.Result.Value.FirstOrDefault(r => r.Value.AdministrativeDocumentTemplateId.Value == checkNode.Value.AdministrativeDocumentTemplateId.Value);
						if (attNode != null)
						{
							if (!attNode.Value.OrderNumber.HasValue)
							{
								checkNode.Value.OrderNumber.Value = attNode.Value.OrderNumber.Value = GetNextOrderNumber();
							}
						}
					}
				}


			}
			else
			{
				// The phase differs, so an attestation that already exists has its delivery phase
				// switched on the server instead of being toggled.
				if (checkedNode.HasValue && checkedNode.Value.RequestAttestationId.Value != 0)
				{
					var attNode = Model.Result.Value.FirstOrDefault(x => x.Value.AdministrativeDocumentTemplateId.Value == checkedNode.Value.AdministrativeDocumentTemplateId.Value);

					// The method stops without a service call when the attestation is missing from
					// the result tree or the template is missing from the main list.
					if (attNode == null)
						return;

					var admNode = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(x => x.Value.AdministrativeDocumentTemplateId.Value == attNode.Value.AdministrativeDocumentTemplateId.Value);

					if (admNode == null)
						return;

					// The auxiliary entry is optional. It is synced only if one is found.
					var admNode2 = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(x => x.Value.AdministrativeDocumentTemplateId.Value == attNode.Value.AdministrativeDocumentTemplateId.Value);

					using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
					{

						AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeAttestationDocumentDeliverOnAwardRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeAttestationDocumentDeliverOnAwardRequestMessage(CurrentUserContext);

						req.IsRequestAmendment = (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment);
						req.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : String.Empty;
						req.RequestAttestationId = checkedNode.Value.RequestAttestationId.Value.Value;

						var resp = service.ChangeAttestationDocumentDeliverOnAward(req);

						// A null or failed reply leaves all models unchanged.
						if (resp != null && resp.Success)
						{
							// The result entry is replaced by the refreshed attestation from the
							// service, and the template node copies its phase and id.
							attNode.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.RequestAttestationToRefresh);

							admNode.Value.DeliveredOnAward.Value = attNode.Value.DeliveredOnAward.Value;
							admNode.Value.DeliveredOnReply.Value = !attNode.Value.DeliveredOnAward.Value;

							// The server's order number is used when present. Otherwise all
							// numbers are recomputed.
							if (attNode.Value.OrderNumber.HasValue)
								admNode.Value.OrderNumber.Value = attNode.Value.OrderNumber.Value;
							else
								SetOrderNumbers();

							admNode.Value.DocumentTemplateSelected.Value = true;
							admNode.Value.RequestAttestationId.Value = attNode.Value.Id.Value;

							// In an amendment, a template not added in this amendment is flagged
							// as changed.
							if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment)
							{
								if (!admNode.Value.AddedOnAmendment.Value.HasValue || (admNode.Value.AddedOnAmendment.Value.HasValue && admNode.Value.AddedOnAmendment.Value != true))
								{
									admNode.Value.ChangedOnAmendment.Value = true;
								}
							}

							if (admNode2 != null)
							{
								admNode2.Value = admNode.Value;
							}
						}

					}
				}
				else
				{
					// Without an attestation to switch, the checked node is simply reset to
					// unselected with no delivery phase, and the auxiliary entry is pointed at it.
					checkedNode.Value.DeliveredOnAward.Value = false;
					checkedNode.Value.DeliveredOnReply.Value = false;
					checkedNode.Value.DocumentTemplateSelected.Value = false;

					var admNode = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(x => x.Value.AdministrativeDocumentTemplateId.Value == checkedNode.Value.AdministrativeDocumentTemplateId.Value);
					if (admNode != null)
					{
						admNode.Value = checkedNode.Value;
					}
				}

			}

		}


	}
}
