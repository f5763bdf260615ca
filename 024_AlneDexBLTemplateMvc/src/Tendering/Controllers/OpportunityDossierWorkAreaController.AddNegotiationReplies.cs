/*
 * Fills a view content zone with the negotiation replies that belong to one procedure reply of an
 * opportunity dossier. The zone's value node supplies that procedure reply, and the controller's
 * Model supplies the negotiation reply list and the negotiation notice list that are matched
 * against it. An accepted reply becomes a link to its edit page, followed by its state and name.
 * An undecided reply becomes an invitation message with Accept and Reject buttons that post back
 * to this controller by Ajax, and a declined reply adds nothing. Elements are appended, so any
 * children the zone already has are kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class OpportunityDossierWorkAreaController : OpportunityDossierWorkAreaControllerGenerated
	{
			/// <summary>
			/// Override of a generated hook, called with the content zone whose ValueNode delegate
			/// yields the procedure reply row being rendered.
			/// </summary>
			protected override void AddNegotiationReplies(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone element)
			{
				// The cast throws if the zone's value node is of another model type, so this
				// override assumes the zone is bound to a procedure reply row.
				var node = (OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode)element.ValueNode.Invoke();

				// When no replies are loaded or the list is empty, the zone is left untouched, and
				// its ChildElements may stay null.
				if (Model.NegotiationReplyList.HasValue && Model.NegotiationReplyList.Value.ChildNodesCount > 0 )
				{
					// The collection is created lazily so that the AddRange calls below always
					// have a target, while existing children are kept.
					if(element.ChildElements == null)
					{
						element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					}

					var ReplyValueNodeChildren = Model.NegotiationReplyList.Value;

					// A negotiation reply belongs to this row when its ReplyUniqueIdentifier
					// equals the row's UniqueIdentifier. The query is deferred and runs inside the
					// foreach.
					var NegotiationReplies = ReplyValueNodeChildren.Where(item => (string)item.Value.ReplyUniqueIdentifier == node.Value.UniqueIdentifier.Value);

					if (NegotiationReplies != null)
					{
						foreach (var negotiationReplyValueNode in NegotiationReplies)
						{
							// Dots become underscores so the element ids work in CSS and jQuery
							// selectors, where a dot is read as a class. For example, "NR.12.3"
							// gives ids such as "lnViewReply_NR_12_3".
							string negotiationReplyElementId = negotiationReplyValueNode.Value.UniqueIdentifier.Value.Replace(".", "_");

							// There are three cases: accepted (true), declined (false, which
							// renders nothing) and undecided (no value, which renders the
							// invitation).
							if(negotiationReplyValueNode.Value.InvitationAccepted.HasValue)
							{
								if (negotiationReplyValueNode.Value.InvitationAccepted.Value.Value)
								{
									Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnNegotiationReply = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
									lnNegotiationReply.Id = String.Format("lnViewReply_{0}", negotiationReplyElementId);
									lnNegotiationReply.CssClass = "Bold";
									lnNegotiationReply.Controller = this;

									lnNegotiationReply.Text = negotiationReplyValueNode.Value.UniqueIdentifier;
									// Clicking the identifier redirects to the
									// NegotiationReplyEdit Update action in the Tendering area,
									// passing the reply identifier as DocUniqueIdentifier.
									lnNegotiationReply.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
									{
										ActionName = "Update",
										AreaName = "Tendering",
										ControllerName = "NegotiationReplyEdit",
										Arguments = new MVCViewArgumentCollection()
										{
											new MVCViewArgument()
											{
												Name = "DocUniqueIdentifier",
												Value = negotiationReplyValueNode.Value.UniqueIdentifier
											}
										}
									});


									MVCViewSpan spnNegotiationReplyState = new MVCViewSpan();
									spnNegotiationReplyState.Id = String.Format("spnReplyState_{0}", negotiationReplyElementId);
									spnNegotiationReplyState.Controller = this;
									// The state label is wrapped in parentheses with a leading
									// space so that it reads after the link; a label X shows as "
									// (X)".
									spnNegotiationReplyState.Text = new StringValueWrapper(String.Format(" ({0})", negotiationReplyValueNode.Value.StateLabel.Value));

									MVCViewBreakline brNegotiationReply = new MVCViewBreakline();
									brNegotiationReply.Controller = this;

									MVCViewSpan spnNegotiationReplyName = new MVCViewSpan();
									spnNegotiationReplyName.Id = String.Format("spnReplyName_{0}", negotiationReplyElementId);
									spnNegotiationReplyName.Controller = this;
									spnNegotiationReplyName.Text = new StringValueWrapper((string)negotiationReplyValueNode.Value.Name);

									MVCViewBreakline brNegotiationReply2 = new MVCViewBreakline();
									brNegotiationReply2.Controller = this;

									// The array order is the render order: link, state, line
									// break, name, line break.
									element.ChildElements.AddRange(new MVCViewElement[] { lnNegotiationReply,
																							  spnNegotiationReplyState,
																							  brNegotiationReply,
																							  spnNegotiationReplyName,
																							  brNegotiationReply2 }
																	);

								}

							}
							else
							{
								AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract negotiationRoundNotice = null;

								// The service returns the round notice for this reply's
								// negotiation request. Its ManagingAuthority is used only by the
								// fallback message below, and the using block disposes the client
								// once the query returns.
								using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
								{
									AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage req = new AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage(this.CurrentUserContext)
									{
										NegotiationRequestUniqueIdentifier = negotiationReplyValueNode.Value.NegotiationRequestUniqueIdentifier.Value
									};

									var resp = tenderingServiceClient.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(req);

									negotiationRoundNotice = resp.QueryResult;
								}

								var negotiatationRoundNoticesNodes = Model.NegotiationNoticesList.Value.ChildNodes;

								// First needs a notice in the model with the same negotiation
								// request identifier and throws InvalidOperationException when
								// none matches.
								var negotiationNotice = negotiatationRoundNoticesNodes.First(item => item.Value.NegotiationRequestUniqueIdentifier.Value == negotiationReplyValueNode.Value.NegotiationRequestUniqueIdentifier.Value);

								string invitationMessage = negotiationNotice.Value.NotificationMessage.Value;

								// A notice's own message takes precedence. Only a null or empty
								// one falls back to the template, filled with the managing
								// authority name as {0} and the negotiation request identifier as
								// {1}.
								if (String.IsNullOrEmpty(invitationMessage))
								{
									invitationMessage = String.Format(Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaAddNegotiationRepliesInvitationText.Value, negotiationRoundNotice.ManagingAuthority.Name, negotiationReplyValueNode.Value.NegotiationRequestUniqueIdentifier);
								}

								MVCViewSpan spnNegotiationInvitationMessage = new MVCViewSpan();
								spnNegotiationInvitationMessage.Id = String.Format("spnNegotiationInvitation_{0}", negotiationReplyElementId);
								spnNegotiationInvitationMessage.Controller = this;
								spnNegotiationInvitationMessage.Text = new StringValueWrapper(invitationMessage);

								MVCViewButton btnAcceptNegotiationInvitation = new MVCViewButton();
								btnAcceptNegotiationInvitation.Id = String.Format("btnAcceptNegotiation_{0}", negotiationReplyElementId);
								btnAcceptNegotiationInvitation.CssClass = "btn btn-sm btn-main";
								btnAcceptNegotiationInvitation.Controller = this;
								btnAcceptNegotiationInvitation.Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaAddNegotiationRepliesAcceptInvitationText;
								// Accept and Reject both call actions on this same controller by
								// Ajax. They identify the reply as
								// NegotiationReplyUniqueIdentifier, not as the DocUniqueIdentifier
								// used by the edit link.
								btnAcceptNegotiationInvitation.OnClick.Add(new MVCViewElementCallActionTrigger()
								{
									UseAjax = true,
									ActionName = "AcceptNegotiationInvite",
									AreaName = "Tendering",
									ControllerName = "OpportunityDossierWorkArea",

									Arguments = new MVCViewArgumentCollection()
									{
										new MVCViewArgument()
										{
											Name = "NegotiationReplyUniqueIdentifier",
											Value = negotiationReplyValueNode.Value.UniqueIdentifier
										}
									}
								});




								MVCViewButton btnDenyNegotiationInvitation = new MVCViewButton();
								btnDenyNegotiationInvitation.Id = String.Format("btnRejectNegotiation_{0}", negotiationReplyElementId);
								btnDenyNegotiationInvitation.CssClass = "btn btn-sm btn-secondary";
								btnDenyNegotiationInvitation.Controller = this;
								btnDenyNegotiationInvitation.Text = Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaAddNegotiationRepliesDenyInvitationText;
								btnDenyNegotiationInvitation.OnClick.Add(new MVCViewElementCallActionTrigger()
								{
									UseAjax = true,
									ActionName = "RejectNegotiationInvite",
									AreaName = "Tendering",
									ControllerName = "OpportunityDossierWorkArea",

									Arguments = new MVCViewArgumentCollection()
									{
										new MVCViewArgument()
										{
											Name = "NegotiationReplyUniqueIdentifier",
											Value = negotiationReplyValueNode.Value.UniqueIdentifier
										}
									}
								});

								MVCViewBreakline brNegotiationReply = new MVCViewBreakline();
								brNegotiationReply.Controller = this;

								// An undecided reply renders as message, Accept, Reject and a line
								// break, in that order.
								element.ChildElements.AddRange(new MVCViewElement[] { spnNegotiationInvitationMessage,
																					  btnAcceptNegotiationInvitation,
																					  btnDenyNegotiationInvitation,
																					  brNegotiationReply}
																);
							}

							
						}
					}
				}
			}

	}
}
