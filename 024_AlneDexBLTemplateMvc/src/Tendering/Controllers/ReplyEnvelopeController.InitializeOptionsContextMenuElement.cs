/*
 * Adds the per-document Options context menu to each document row of a reply envelope item, on top
 * of the menu the base class builds. Four links are added: Sign, Add signature, Change and Remove.
 * Each link gets a visibility delegate that reads the current model and the row's document node,
 * and one or more triggers that call controller actions by Ajax GET. The Change link also opens a
 * document-group edit dialog. After the links are added, their visibility is checked once to
 * decide whether the menu itself can be shown.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

	public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
	{
		public override MVCViewContextMenu InitializeOptionsContextMenuElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// The base implementation creates the menu; this override only restyles it, appends
			// links and replaces its visibility.
			MVCViewContextMenu contextMenu = base.InitializeOptionsContextMenuElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			contextMenu.ButtonTitle = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuOptionsText;
			contextMenu.MenuButtonCssClass = "ContextMenuButtonGrey";
			// The condition is equivalent to "perspective is not View, or a sales contract parent
			// key is present". For example, a View perspective without a parent key adds no links
			// here, so only links already placed by the base remain.
			if (this.Model.CurrentPerspective != ReplyEnvelopePerspectiveEnum.View || (this.Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.View && this.Model.SalesContractParentModelKey.HasValue))
			{
				// The Id combines the envelope item row and the document row, for example
				// lnkSign_2_0 for envelope item row 2 and document row 0, so it is unique for each
				// row pair. The delegate captures documentsItem and the model, so it reflects
				// their state whenever its value is read.
				MVCViewLink lnkSign = new MVCViewLink
				{
					Id = string.Format("lnkSign_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Sign is offered only when IsCounterProposal is known and false; a null
						// value hides it.
						if (this.Model.IsCounterProposal.HasValue && this.Model.IsCounterProposal == false)
						{
							// This flag is true only when an original document exists and its
							// auxiliary data marks it as not signed.
							bool isSigned = documentsItem.Value.OriginalDocumentId.HasValue && documentsItem.Value.OriginalDocumentAux.Value.IsSigned.HasValue && documentsItem.Value.OriginalDocumentAux.Value.IsSigned == false;
							// A null caller instance or "ProcedureReplyEdit" are the only callers
							// for which any branch can show the link.
							if (Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcedureReplyEdit")
							{
								// An existing unsigned document in an envelope that is already
								// submitted shows the link.
								if (isSigned && this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && this.Model.CurrentEnvelope.Value.IsSubmitted.Value == true)
								{
									return true;
								}

								// Any encrypted document shows the link, whatever its signature or
								// envelope state.
								if (documentsItem.Value.IsEncrypted.HasValue && documentsItem.Value.IsEncrypted.Value == true)
								{
									return true;
								}

								// Outside the in-negotiation sales contract state, control falls
								// through to the final false.
								if (this.Model.SalesContractState.HasValue && this.Model.SalesContractState.Value == SalesContractStateDataContract.SalesContractInNegotiationState && this.Model.SalesContractState.HasValue)
								{
									var docType = this.Model.MainDocumentType.Value;

									// This is reached only for a letter-of-intent main document,
									// so the first operand below is false. The result is therefore
									// the negation of AddedOnContractModification. A document
									// added on contract modification (true) is hidden; one not
									// added on modification (false) is shown.
									if (docType == PlaceDocTypeDataContract.LetterOfIntentType && documentsItem.Value.AddedOnContractModification.HasValue && documentsItem.Value.AddedOnContractModification.Value.HasValue)
									{
										return !this.Model.MainDocumentType.Value.Equals(PlaceDocTypeDataContract.LetterOfIntentType) || !documentsItem.Value.AddedOnContractModification.Value.Value;
									}

									// In negotiation, a main document that is not a letter of
									// intent, or a flag with no value, hides the link.
									return false;
								}
							}
						}
						return false;
					}),
					ParentElement = parent,
					Text = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuSignText
				};
				// Sends the document's questionnaire division identifier and its original document
				// id to SignDocuments, blocking the form while the Ajax GET runs.
				lnkSign.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = MVCContext.Current.AreaName,
					ControllerName = MVCContext.Current.ControllerName,
					ActionName = "SignDocuments",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.SignDocumentsArguments.QuestionnaireDivisionIdentifier),
							Value = documentsItem.Value.QuestionnaireDivisionIdentifier
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.SignDocumentsArguments.DocumentId),
							Value = documentsItem.Value.OriginalDocumentId
						}
					}
				});
				// The same service action key is passed for lnkAddSignature, so both signing links
				// are configured alike.
				GetServiceActionConfiguration(new List<string> { "ReplyEnvelope.SignDocuments" }, lnkSign);
				contextMenu.Links.Add(lnkSign);

				// Unlike Sign, this link does not check IsCounterProposal.
				var lnkAddSignature = new MVCViewLink
				{
					Id = string.Format("lnkAddSignature_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Here the flag is true only when an original document exists and is
						// marked as signed.
						bool isSigned = documentsItem.Value.OriginalDocumentId.HasValue && documentsItem.Value.OriginalDocumentAux.Value.IsSigned.HasValue && documentsItem.Value.OriginalDocumentAux.Value.IsSigned == true;

						if (Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcedureReplyEdit")
						{
							// An already signed document in a submitted envelope hides the link.
							if (isSigned && this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && this.Model.CurrentEnvelope.Value.IsSubmitted.Value == true)
							{
								return false;
							}

							// Encrypted documents skip this block and end at the final false.
							if (!documentsItem.Value.IsEncrypted.HasValue || documentsItem.Value.IsEncrypted.Value != true)
							{
								if (!this.Model.SalesContractState.HasValue || this.Model.SalesContractState.Value != SalesContractStateDataContract.SalesContractInNegotiationState)
								{
									// Without a sales contract state this returns false. With any
									// state other than in negotiation it returns true, so a
									// non-encrypted document is shown whenever the state is known.
									return this.Model.SalesContractState.HasValue;
								}

								return true;
							}
						}
						return false;
					}),
					ParentElement = parent,
					Text = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuAddSignatureText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The link always opens in the current window.
						return false;
					})
				};
				// The trigger is the same SignDocuments call as for lnkSign, with identical
				// arguments.
				lnkAddSignature.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = MVCContext.Current.AreaName,
					ControllerName = MVCContext.Current.ControllerName,
					ActionName = "SignDocuments",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.SignDocumentsArguments.QuestionnaireDivisionIdentifier),
							Value = documentsItem.Value.QuestionnaireDivisionIdentifier
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.SignDocumentsArguments.DocumentId),
							Value = documentsItem.Value.OriginalDocumentId
						}
					}
				});
				GetServiceActionConfiguration(new List<string> { "ReplyEnvelope.SignDocuments" }, lnkAddSignature);
				contextMenu.Links.Add(lnkAddSignature);

				// Change and Remove use the same visibility rules.
				var lnkChange = new MVCViewLink
				{
					Id = string.Format("lnkChange_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// As with Sign, an unknown counter-proposal flag hides the link.
						if (this.Model.IsCounterProposal.HasValue && this.Model.IsCounterProposal == false)
						{
							if (Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcedureReplyEdit")
							{
								// Plain documents qualify, and questionnaire documents qualify
								// only when they are questionnaire PDFs.
								if (documentsItem.Value.IsQuestionnaire.Value != true || (documentsItem.Value.IsQuestionnairePDF.HasValue && documentsItem.Value.IsQuestionnairePDF.Value == true))
								{
									// An original document id must be present; rows without one
									// stay hidden.
									if (documentsItem.Value.OriginalDocumentId.Value.HasValue)
									{
										// A submitted envelope hides the link regardless of the
										// contract state.
										if (this.Model.CurrentEnvelope.Value.IsSubmitted != null && this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && (bool)this.Model.CurrentEnvelope.Value.IsSubmitted == true)
										{
											return false;
										}
										// One of three states must hold: a contract modification,
										// a sales contract in negotiation, or a reply in
										// negotiation. Otherwise the final false applies.
										if ((this.Model.IsContractModification.HasValue && this.Model.IsContractModification.Value == true) ||
										   this.Model.SalesContractState.HasValue && this.Model.SalesContractState.Value == SalesContractStateDataContract.SalesContractInNegotiationState ||
										   this.Model.ReplyBaseState.HasValue && this.Model.ReplyBaseState.Value == ReplyStateDataContract.ReplyInNegotiationState)
										{
											var docType = this.Model.MainDocumentType.Value;

											// The link appears only for a letter-of-intent main
											// document whose AddedOnContractModification flag has
											// a value. The result is then the negation of that
											// flag: false shows the link and true hides it.
											if (docType == PlaceDocTypeDataContract.LetterOfIntentType && (documentsItem.Value.AddedOnContractModification.HasValue && documentsItem.Value.AddedOnContractModification.Value.HasValue))
											{
												return !this.Model.MainDocumentType.Value.Equals(PlaceDocTypeDataContract.LetterOfIntentType) || !documentsItem.Value.AddedOnContractModification.Value.Value;
											}


											// Any other main document type hides Change in these
											// states.
											return false;
										}
									}
								}
							}
						}
						return false;
					}),
					ParentElement = parent,
					Text = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuChangeText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The link always opens in the current window.
						return false;
					})
				};
				// The first trigger sends the envelope item id and the row's document id to
				// UpdateDocumentToUpload.
				lnkChange.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = MVCContext.Current.AreaName,
					ControllerName = MVCContext.Current.ControllerName,
					ActionName = "UpdateDocumentToUpload",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.UpdateDocumentToUploadArguments.EnvelopeItemId),
							Value = item.Value.Id
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.UpdateDocumentToUploadArguments.EnvelopeItemDocumentId),
							Value = documentsItem.Value.Id
						}
					}
				});
				// The second trigger, added after the action call, opens the DocumentGroupEdit
				// SelectSingle page in a 900 by 650 modal. The Escape key does not close it. The
				// arguments pass the model's document group, owner and process settings, mark the
				// upload as a change, and point the callback at this controller's
				// OnDocumentsUploaded for the current model key.
				lnkChange.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "DocumentGroupEditModal",
					DialogHeight = 650,
					DialogWidth = 900,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Tendering",
					ControllerName = "DocumentGroupEdit",
					ActionName = "SelectSingle",
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.DocumentGroupUniqueIdentifier),
							Value = this.Model.DocumentGroupUniqueIdentifier
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.SaveToCompanyDocs),
							Value = this.Model.SaveToCompanyDocs
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.CustomOwnerCodes),
							Value = this.Model.CustomOwnerCodes
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.CustomOwnerTypes),
							Value = this.Model.CustomOwnerTypes
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.ProcessCodeBuyer),
							Value = this.Model.ProcessCodeBuyer
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.ProcessCodeSupplier),
							Value = this.Model.ProcessCodeSupplier
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.IsChangeDocument),
							Value = new BooleanValueWrapper(true)
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.DocumentGroupEditArguments.ParentUniqueIdentifier),
							Value = new StringValueWrapper(this.Model.ProcedureDocumentUniqueIdentifier.Value)
						},
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() =>  MVCContext.Current.DocumentGroupEditArguments.CheckTimestampBalance),
							Value = new BooleanValueWrapper((bool)this.Model.CheckTimestampBalance.Value)
						}
					},
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, MVCContext.Current.AreaName, MVCContext.Current.ControllerName, MVCContext.Current.ActionName<ReplyEnvelopeController>(i => i.OnDocumentsUploaded(null))),
				});
				// Change uses its own service action key, distinct from the signing links.
				GetServiceActionConfiguration(new List<string> { "ReplyEnvelope.UpdateDocumentToUpload" }, lnkChange);
				contextMenu.Links.Add(lnkChange);

				// Remove shows under the same conditions as Change.
				MVCViewLink lnkRemove = new MVCViewLink
				{
					Id = string.Format("lnkRemove_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						if (this.Model.IsCounterProposal.HasValue && this.Model.IsCounterProposal == false)
						{
							if (Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcedureReplyEdit")
							{
								if (documentsItem.Value.IsQuestionnaire.Value != true || (documentsItem.Value.IsQuestionnairePDF.HasValue && documentsItem.Value.IsQuestionnairePDF.Value == true))
								{
									if (documentsItem.Value.OriginalDocumentId.Value.HasValue)
									{
										if (this.Model.CurrentEnvelope.Value.IsSubmitted != null && this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && (bool)this.Model.CurrentEnvelope.Value.IsSubmitted == true)
										{
											return false;
										}
										if ((this.Model.IsContractModification.HasValue && this.Model.IsContractModification.Value == true) ||
										   (this.Model.SalesContractState.HasValue && this.Model.SalesContractState.Value == SalesContractStateDataContract.SalesContractInNegotiationState) ||
										   (this.Model.ReplyBaseState.HasValue && this.Model.ReplyBaseState.Value == ReplyStateDataContract.ReplyInNegotiationState))
										{
											var docType = this.Model.MainDocumentType.Value;

											if (docType == PlaceDocTypeDataContract.LetterOfIntentType && (documentsItem.Value.AddedOnContractModification.HasValue && documentsItem.Value.AddedOnContractModification.Value.HasValue))
											{
												return !this.Model.MainDocumentType.Value.Equals(PlaceDocTypeDataContract.LetterOfIntentType) || !documentsItem.Value.AddedOnContractModification.Value.Value;
											}


											return false;
										}
									}
								}
							}
						}
						return false;
					}),
					ParentElement = parent,
					Text = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuRemoveText,
				};
				// The argument is the envelope item document's own Id, not OriginalDocumentId as
				// the signing links use.
				lnkRemove.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					ActionName = "RemoveSingleDocument",
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Name = MVCContext.Current.ArgumentName(() => MVCContext.Current.RemoveSingleDocumentArguments.DocumentId),
							Value = documentsItem.Value.Id
						}
					},
					AreaName = MVCContext.Current.AreaName,
					ControllerName = MVCContext.Current.ControllerName,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					UseAjax = true
				});
				// Remove is tied to its own service action key.
				GetServiceActionConfiguration(new List<string> { "ReplyEnvelope.RemoveSingleDocument" }, lnkRemove);
				contextMenu.Links.Add(lnkRemove);
			}

			// Each link's visibility delegate is run here, once, to count the visible options. The
			// menu is shown only when at least one option is visible. With no visible
			// option it stays hidden, whatever CanLockQuestionnaire would return.
			if (contextMenu.Links.Count(x => x.IsVisible.Value.Value) > 0)
			{
				// The menu's visibility is evaluated later, on each read, by CanLockQuestionnaire.
				contextMenu.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return CanLockQuestionnaire();
				});
			}
			else
			{
				// A fixed false replaces any visibility the base implementation set.
				contextMenu.IsVisible = new BooleanValueWrapper(false);
			}

			// The returned menu holds the base links plus any added above, each deciding its own
			// visibility when rendered.
			return contextMenu;
		}
	}
}
