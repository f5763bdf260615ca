/*
 * Drives a modal that edits one SPGR integration item of a procedure, reading its context from a
 * ProcedureEditModel stored under Model.RequestModelKey. FillModel copies request, currency and
 * amendment from that parent model, clones the edited item (matched by EditItemUniqueIdentifier),
 * and sets up the BPIN requirement and code list. CreateInternal runs Validations, which compares
 * the edited item with clones of the parent's items collected by GetSPGRItems. Only when
 * validation passes does it reset the item's integration state and close the modal through the
 * opener callback.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using AlneDex.BLTemplate.Mvc.Helpers;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using System;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Base;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Config;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	public class SPGRIntegrationItemEditController : SPGRIntegrationItemEditControllerGenerated
	{
		#region Listeners

		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			// AddIfNew keeps repeated initialization from adding the validation messages area code
			// twice.
			IncludedScreenCodes.AddIfNew(BusinessLineSentences.TenderingMessages.ModalCodeSPGRValidationMessagesArea);
		}

		#endregion
		
		#region Overrides
		public override void InitializePCICodeTextboxElement()
        {
            base.InitializePCICodeTextboxElement();

            // The model's PCI code is copied only when the textbox is still empty and the model
            // holds a non-empty code, so a value the base initializer already set is kept.
            if (string.IsNullOrEmpty(((IValueWrapper<string>)_txtPCICodeTextbox.Value).Value) && Model.PCICode.HasValue && !String.IsNullOrEmpty(Model.PCICode.Value))
            {
                ((IValueWrapper<string>)_txtPCICodeTextbox.Value).Value = Model.PCICode.Value;
            }
        }
		
		protected override void FillModel(InitSPGRIntegrationItemEditModelResponseMessage resp)
		{
			base.FillModel(resp);

			// Stays null when the key is empty or no instance is stored under it; the model then
			// keeps only what the base FillModel set.
			ProcedureEditModel procedureEditModel = null;

			if (!string.IsNullOrEmpty(Model.RequestModelKey.Value))
			{
				procedureEditModel = GetModelInstance<ProcedureEditModel>(Model.RequestModelKey.Value);
			}

			if (procedureEditModel != null)
			{
				if (procedureEditModel.CurrentRequest != null && procedureEditModel.CurrentRequest.HasValue)
				{
					Model.CurrentRequest.Value = procedureEditModel.CurrentRequest.Value;
				}

				if (procedureEditModel.CurrentCurrency != null && procedureEditModel.CurrentCurrency.HasValue)
				{
					Model.CurrentCurrency.Value = procedureEditModel.CurrentCurrency.Value;
				}

				// An amendment takes precedence: the request branch below runs only when there is
				// no current amendment.
				if (procedureEditModel.CurrentAmendment != null && procedureEditModel.CurrentAmendment.HasValue)
				{
					Model.CurrentAmendment.Value = procedureEditModel.CurrentAmendment.Value;

					// With no identifier, the edited item is left as the base FillModel set it;
					// otherwise it becomes a clone of the matching parent item, or null when
					// nothing matches.
					if (!string.IsNullOrEmpty(EditItemUniqueIdentifier))
					{
						Model.CurrentSPGRIntegrationItem.Value = procedureEditModel.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.FirstOrDefault(o => 
							o.Value.UniqueIdentifier.Value == EditItemUniqueIdentifier)?.Value.Clone(false);
					}

					// For amendments, visibility comes from the BPINTableIsVisible property, while
					// the request branch calls BPINShouldBeVisible().
					Model.IsBPINVisible.Value = procedureEditModel.BPINTableIsVisible.Value;

					if (Model.IsBPINVisible.Value == true)
					{
						// The delegate always returns true, so BPINCode is required whenever the
						// BPIN table is visible.
						Model.CurrentSPGRIntegrationItem.Value.BPINCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });

						if (procedureEditModel.CurrentAmendment.Value.BPINItems.HasValue && procedureEditModel.CurrentAmendment.Value.BPINItems.Value.Any())
						{
							// BPINCodes is replaced only when BPIN items exist, and only Active
							// items are added: items A (Active) and B (another state) give a list
							// containing just A's code.
							Model.BPINCodes.Value = new NodeBase<StringValueNode>();
							foreach (BPINItemModelValueNode code in procedureEditModel.CurrentAmendment.Value.BPINItems.Value.Where(code => code.Value.State.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.StateDataContract.Active))
							{
								Model.BPINCodes.Value.AddChildNode(new StringValueNode(code.Value.BPINCode.Value));
							}
						}
					}
				}
				else if (procedureEditModel.CurrentRequest != null && procedureEditModel.CurrentRequest.HasValue)
				{
					if (!string.IsNullOrEmpty(EditItemUniqueIdentifier))
					{
						Model.CurrentSPGRIntegrationItem.Value = procedureEditModel.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == EditItemUniqueIdentifier)?.Value.Clone(false);
					}

					Model.IsBPINVisible.Value = procedureEditModel.BPINShouldBeVisible();

					if (Model.IsBPINVisible.Value == true)
					{
						Model.CurrentSPGRIntegrationItem.Value.BPINCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });

						if (procedureEditModel.CurrentRequest.Value.BPINItems.HasValue && procedureEditModel.CurrentRequest.Value.BPINItems.Value.Any())
						{
							Model.BPINCodes.Value = new NodeBase<StringValueNode>();
							foreach (BPINItemModelValueNode code in procedureEditModel.CurrentRequest.Value.BPINItems.Value.Where(code => code.Value.State.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.StateDataContract.Active))
							{
								Model.BPINCodes.Value.AddChildNode(new StringValueNode(code.Value.BPINCode.Value));
							}
						}
					}
				}
			}
		}

		protected override ActionResult CreateInternal(FormCollection frmData)
		{
			// A failed check returns an empty result instead of closing, leaving the error
			// messages that were added to the panel.
			if (!Validations())
			{
				return new EmptyResult();
			}

			if (Model.CurrentSPGRIntegrationItem.HasValue)
            {
                // The item's integration state is reset to None and marked invalid before it goes
                // back to the opener.
                Model.CurrentSPGRIntegrationItem.Value.IntegrationState.Value = SPGRIntegrationStateDataContract.None;
                Model.CurrentSPGRIntegrationItem.Value.IsValid.Value = false;
            }

            return CloseModalAndCallOpenerCallBackAction();
		}
		#endregion

		#region Supporting methods

		private bool Validations()
        {
            // GetSPGRItems returns clones, so removing from this list leaves the parent model's
            // items untouched.
            NodeBase<SPGRIntegrationItemModelValueNode> spgrItemList = GetSPGRItems();

            // The first entry with the same UniqueIdentifier is the item being edited; removing it
            // stops the item from counting as a duplicate of itself.
            SPGRIntegrationItemModelValueNode spgrFirstItemDuplicated = spgrItemList.FirstOrDefault(i => Model.CurrentSPGRIntegrationItem.Value.UniqueIdentifier.Value.Equals(i.Value.UniqueIdentifier.Value));
            if(spgrFirstItemDuplicated != null)
            {
                spgrItemList.RemoveChildNode(spgrFirstItemDuplicated);
            }
            
            if (spgrItemList != null && spgrItemList.Any())
            {
                // With BPIN visible, only a matching CDP and BPIN pair is rejected. An existing
                // item CDP "X" with BPIN "1" allows a new "X"/"2". With BPIN hidden, any repeated
                // CDP "X" is rejected.
                if (spgrItemList.Any(o => o.Value.CDPCode.Value == Model.CurrentSPGRIntegrationItem.Value.CDPCode.Value))
                {
					if (Model.IsBPINVisible.Value.Value)
					{
						if(spgrItemList.Any(o => o.Value.CDPCode.Value == Model.CurrentSPGRIntegrationItem.Value.CDPCode.Value
							&& o.Value.BPINCode.Value == Model.CurrentSPGRIntegrationItem.Value.BPINCode.Value))
						{
							AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.SPGRIntegrationCDPBPINComboAlreadyAdded.Value);
							return false;
						}
					}
					else
					{
						AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.SPGRIntegrationCDPCodeWasAlreadyAdded.Value);
						return false;
					}
                }
            }

            // Empty codes are excluded first, so the pattern fails a code with any whitespace
            // anywhere: "AB 12" is rejected and "AB12" passes.
            if(Model.CurrentSPGRIntegrationItem !=null 
            && Model.CurrentSPGRIntegrationItem.Value!=null
            && Model.CurrentSPGRIntegrationItem.Value.CDPCode != null
			&& (string)Model.CurrentSPGRIntegrationItem.Value.CDPCode != ""
            && System.Text.RegularExpressions.Regex.IsMatch((string)Model.CurrentSPGRIntegrationItem.Value.CDPCode, @"^$|\s+"))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.SPGRCDPCodeNoBlankSpaces.Value);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes without the opener callback, so nothing from the modal is handed back, unlike
        /// CreateInternal.
        /// </summary>
        protected override ActionResult CloseInternal()
		{
			return CloseModal();
		}

		private NodeBase<SPGRIntegrationItemModelValueNode> GetSPGRItems()
		{
			// Returned empty when there is no key or no stored model, in which case Validations
			// finds no duplicates.
			NodeBase<SPGRIntegrationItemModelValueNode> items = new NodeBase<SPGRIntegrationItemModelValueNode>();

			if (!string.IsNullOrEmpty(Model.RequestModelKey.Value))
			{
				ProcedureEditModel procedureEditModel = GetModelInstance<ProcedureEditModel>(Model.RequestModelKey.Value);
				if (procedureEditModel != null)
				{
					// Items are chosen by the current perspective here, while FillModel chooses by
					// whether an amendment value is present.
					if (Equals(procedureEditModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))
					{
						if (procedureEditModel.CurrentAmendment.Value.SPGRIntegration.Value.Items != null 
                        && procedureEditModel.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value != null)
						{
							foreach (SPGRIntegrationItemModelValueNode item in procedureEditModel.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value)
							{
								// Each item is cloned with Clone(false) and wrapped in a new node,
								// so the returned list can be changed freely.
								items.AddChildNode(new SPGRIntegrationItemModelValueNode(item.Value.Clone(false)));
							}
						}
					}
					else
					{
						if (procedureEditModel.CurrentRequest.Value.SPGRIntegration.Value.Items != null 
                        && procedureEditModel.CurrentRequest.Value.SPGRIntegration.Value.Items.Value != null)
						{
							foreach (SPGRIntegrationItemModelValueNode item in procedureEditModel.CurrentRequest.Value.SPGRIntegration.Value.Items.Value)
							{
								items.AddChildNode(new SPGRIntegrationItemModelValueNode(item.Value.Clone(false)));
							}
						}
					}
				}
			}

			return items;
		}
		#endregion
	}
}
