/*
 * A modal edit screen for one SIIF integration item that belongs to a parent procedure request,
 * amendment or award, reached through model keys. EditInternal finds the parent model, works on a
 * Clone(false) of the matching item, decides whether the PCI code is required and whether the
 * balance is shown, then renders the view. ChangeSelectedOptionInternal redoes the balance
 * visibility when the item type changes and re-renders only the item fieldset. CreateInternal runs
 * Validations against a fresh copy of the parent's item list built by GetSIIFItems, checks the PCI
 * code, resets the item's integration state and closes the modal through the opener callback.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Text.RegularExpressions;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SIIFIntegrationItemEditController : Generated.SIIFIntegrationItemEditControllerGenerated
    {
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // Adds the screen code for the item validation messages so this screen has them too;
            // AddIfNew keeps a repeated call from adding the same code twice.
            IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.SIIFIntegrationItem.ValidationMessages");
        }

        /// <summary>
        /// Pre-fills the PCI code textbox with the model's PCICode only when the box is still
        /// empty, CompanyRegisterInSIIF is true and PCICode holds a non-empty string, so a value
        /// already in the box is never overwritten.
        /// </summary>
        public override void InitializeSIIFIntegrationItemPCICodeboxElement()
        {
            base.InitializeSIIFIntegrationItemPCICodeboxElement();

            if (String.IsNullOrEmpty(((IValueWrapper<string>)this._txtSIIFIntegrationItemPCICodebox.Value).Value))
            {
                if (this.Model.CompanyRegisterInSIIF.Value.Value && this.Model.PCICode.HasValue && !String.IsNullOrEmpty(this.Model.PCICode.Value))
                {
                    ((IValueWrapper<string>)this._txtSIIFIntegrationItemPCICodebox.Value).Value = this.Model.PCICode.Value;
                }
            }
        }

        protected override void FillModel(InitSIIFIntegrationItemEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Only one parent is used: a non-empty RequestModelKey wins, and AwardModelKey is read
            // only when RequestModelKey is empty.
            ProcedureEditModel requestModel = null;
            AwardEditModel awardEditModel = null;

            if (!String.IsNullOrEmpty(this.Model.RequestModelKey.Value))
            {
                requestModel = GetModelInstance<ProcedureEditModel>(this.Model.RequestModelKey.Value);
            }
            else if(!String.IsNullOrEmpty(this.Model.AwardModelKey.Value))
            {
                awardEditModel = GetModelInstance<AwardEditModel>(this.Model.AwardModelKey.Value);
            }

            if (requestModel != null)
            {
                if (requestModel.CurrentCurrency != null && requestModel.CurrentCurrency.HasValue)
                {
                    this.Model.CurrentCurrency.Value = requestModel.CurrentCurrency.Value;
                }
                if (requestModel.CurrentRequest != null && requestModel.CurrentRequest.HasValue)
                {
                    this.Model.CurrentRequest.Value = requestModel.CurrentRequest.Value;
                }
                if (requestModel.CurrentAmendment != null && requestModel.CurrentAmendment.HasValue)
                {
                    this.Model.CurrentAmendment.Value = requestModel.CurrentAmendment.Value;
                }

                // PCI code is optional only when the request has budget settings details and the
                // company is not registered in SIIF; every other request case makes it required.
                // On the award path this method sets no rule, and EditInternal sets the rule again
                // on the item it selects.
                if (requestModel.HasBudgetSettingsDetails.HasValue && requestModel.HasBudgetSettingsDetails.Value != false && !this.Model.CompanyRegisterInSIIF.Value.Value)
                {
                    this.Model.CurrentSIIFIntegrationItem.Value.PCICode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                                                                                                                {
                                                                                                                    return false;
                                                                                                                });
                }
                else
                {
                    this.Model.CurrentSIIFIntegrationItem.Value.PCICode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                                                                                                                {
                                                                                                                    return true;
                                                                                                                });
                }
            }

            else if (awardEditModel != null)
            {
                // The award path takes its currency from MapCurrency and copies no amendment, so
                // CurrentAmendment stays unset for awards.
                if (awardEditModel.MapCurrency != null && awardEditModel.MapCurrency.HasValue)
                {
                    this.Model.CurrentCurrency.Value = awardEditModel.MapCurrency.Value;
                }
                if (awardEditModel.CurrentRequest != null && awardEditModel.CurrentRequest.HasValue)
                {
                    this.Model.CurrentRequest.Value = awardEditModel.CurrentRequest.Value;
                }
            }
        }

        protected override System.Web.Mvc.ActionResult EditInternal()
        {
            // InitModel may start a redirect; in that case nothing else runs and an empty result
            // is returned.
            InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            ProcedureEditModel requestModel = null;
            AwardEditModel awardEditModel = null;


            // Same parent lookup as FillModel: request key first, award key only when the request
            // key is empty.
            if (!String.IsNullOrEmpty(this.Model.RequestModelKey.Value))
            {
                requestModel = GetModelInstance<ProcedureEditModel>(this.Model.RequestModelKey.Value);
            }
            else if (!String.IsNullOrEmpty(this.Model.AwardModelKey.Value))
            {
                awardEditModel = GetModelInstance<AwardEditModel>(this.Model.AwardModelKey.Value);
            }

            if (requestModel != null)
            {
                // Under the AmendmentRequest perspective the item is taken from the amendment's
                // list, otherwise from the request's list. The match is on UniqueIdentifier equal
                // to EditItemCode, and the screen works on a Clone(false) of that entry; with no
                // match, the null-conditional gives null.
                if (!Equals(requestModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))
                {
                    this.Model.CurrentSIIFIntegrationItem.Value = requestModel.CurrentRequest.Value.SIIFIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == this.EditItemCode)?.Value.Clone(false);
                }
                else
                {
                    this.Model.CurrentSIIFIntegrationItem.Value = requestModel.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == this.EditItemCode)?.Value.Clone(false);
                }
            }
            else if (awardEditModel != null)
            {
                this.Model.CurrentSIIFIntegrationItem.Value = awardEditModel.CurrentAward.Value.SIIFIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == this.EditItemCode)?.Value.Clone(false);
            }
            
            // The rule is set here again because CurrentSIIFIntegrationItem was just replaced, so
            // a rule FillModel put on the previous item value does not carry over. An award parent
            // leaves requestModel null, which lands in the required branch.
            this.Model.CurrentSIIFIntegrationItem.IsEnabled = true;

            if (requestModel != null && requestModel.HasBudgetSettingsDetails.HasValue && requestModel.HasBudgetSettingsDetails.Value != false && !this.Model.CompanyRegisterInSIIF.Value.Value)
            {
                this.Model.CurrentSIIFIntegrationItem.Value.PCICode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                                                                                                                                            {
                                                                                                                                                return false;
                                                                                                                                            });
            }
            else
            {
                this.Model.CurrentSIIFIntegrationItem.Value.PCICode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                                                                                                                                            {
                                                                                                                                                return true;
                                                                                                                                            });
            }

            // Balance visibility, kept the same in ChangeSelectedOptionInternal. It is hidden when
            // the item type or the company flag is missing. It is shown when the company is not
            // registered. For a registered company it is hidden when the amendment has ExpenseType
            // set and GeneralNationalBudgetCheck true. With no amendment and a request having
            // ExpenseType and the check set, it shows only when the check is false. Example:
            // registered, no amendment, request check true gives hidden; check false gives shown.
            if (this.Model.CurrentSIIFIntegrationItem.Value.ItemType.HasValue && this.Model.CompanyRegisterInSIIF.HasValue)
            {
                if (this.Model.CompanyRegisterInSIIF.Value.Value)
                {
                    if (!this.Model.CurrentAmendment.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value.Value)
                    {
                        if (!this.Model.CurrentAmendment.HasValue && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue)
                        {
                            this.Model.BalanceIsVisible.Value = !this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value.Value;
                        }
                        else
                        {
                            this.Model.BalanceIsVisible.Value = true;
                        }
                    }
                    else
                    {
                        this.Model.BalanceIsVisible.Value = false;
                    }
                }
                else
                {
                    this.Model.BalanceIsVisible.Value = true;
                }
            }
            else
            {
                this.Model.BalanceIsVisible.Value = false;
            }

            // AvoidInitializingElements lets the caller skip building elements and view actions;
            // the view is rendered either way.
            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }


        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();
        }

        protected override ActionResult CreateInternal(FormCollection frmData)
        {
            // Validations writes its own panel message before returning false, so only an empty
            // result is needed here.
            if (!this.Validations())
            {
                return new EmptyResult();
            }

            if(this.Model.CurrentSIIFIntegrationItem.Value.PCICode.HasValue && !String.IsNullOrEmpty(this.Model.CurrentSIIFIntegrationItem.Value.PCICode.Value))
            {
                // ValidatePCI reports a problem as a non-empty Value. That text is attached to the
                // PCI field and the save stops.
                var result = Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.ValidatePCI(null, this.Model.CurrentSIIFIntegrationItem.Value.PCICode.Value);

                if (result != null && !String.IsNullOrEmpty(result.Value))
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(this.Model.CurrentSIIFIntegrationItem.Value.PCICode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, result.Value);
                    return new EmptyResult();
                }
            }

            // For a registered company the item's PCI code must begin with the company's PCICode.
            // Example: company "12", item "1234" passes, item "3412" fails with a panel error. The
            // check applies only when both codes are non-empty.
            if (this.Model.CompanyRegisterInSIIF.HasValue && this.Model.CompanyRegisterInSIIF.Value.Value && this.Model.PCICode.HasValue && !String.IsNullOrEmpty(this.Model.PCICode.Value) && this.Model.CurrentSIIFIntegrationItem.Value.PCICode.HasValue && !String.IsNullOrEmpty(this.Model.CurrentSIIFIntegrationItem.Value.PCICode.Value) && !this.Model.CurrentSIIFIntegrationItem.Value.PCICode.Value.StartsWith(this.Model.PCICode.Value)) 
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationInvalidCompanyPCICode.Value);

                return new EmptyResult();
            }

            if (this.Model.CurrentSIIFIntegrationItem != null && this.Model.CurrentSIIFIntegrationItem.Value != null)
            {
                // The saved item is marked Created and not valid, and its Balance is cleared, so a
                // balance seen before does not travel with the changed item.
                this.Model.CurrentSIIFIntegrationItem.Value.IntegrationState.Value = ItemIntegrationStateEnumDataContract.Created;
                this.Model.CurrentSIIFIntegrationItem.Value.IsValid.Value = false;
                this.Model.CurrentSIIFIntegrationItem.Value.Balance.Value = null;
            }

            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Runs in order and stops at the first failure, which puts one error message on the panel
        /// and returns false: duplicate code and type, used value over balance, item type mix,
        /// blanks in the code, missing required PCI code.
        /// </summary>
        bool Validations()
        {
            NodeBase<SIIFIntegrationItemModelValueNode> items = null;

            // GetSIIFItems returns a new node filled with clones, so removing an entry below
            // changes only this copy and not the parent's list.
            items = this.GetSIIFItems();

            // The entry with the same UniqueIdentifier as the item being edited is dropped, so an
            // edited item is not compared with its own earlier version.
            var itemToRemove = items.FirstOrDefault(i => this.Model.CurrentSIIFIntegrationItem.Value.UniqueIdentifier.Value.Equals(i.Value.UniqueIdentifier.Value));

            if (itemToRemove != null)
            {
                items.RemoveChildNode(itemToRemove);
            }

            if (items != null && items.Count() > 0)
            {
                // Duplicate rule: no other item may have both the same Code and the same ItemType.
                // The same code under a different type passes.
                if(items.FirstOrDefault(o => o.Value.Code.Value == this.Model.CurrentSIIFIntegrationItem.Value.Code.Value && o.Value.ItemType.Value.Value == this.Model.CurrentSIIFIntegrationItem.Value.ItemType.Value.Value) != null)
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationCodeWasAlreadyAdded.Value);

                    return false;

                }
            }

            // The used value may not exceed the balance, but only while the balance is shown and
            // both values are present, so the visibility rules in EditInternal also decide whether
            // this limit applies.
            if (this.Model.BalanceIsVisible.Value == true && this.Model.CurrentSIIFIntegrationItem.Value.UsedValue.HasValue && this.Model.CurrentSIIFIntegrationItem.Value.Balance.HasValue)
            {
                if (this.Model.CurrentSIIFIntegrationItem.Value.UsedValue.Value > this.Model.CurrentSIIFIntegrationItem.Value.Balance.Value.Value)
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFValidation4.Value);
                    return false;
                }
            }

            // Type mix rules against the other items. Material fails if any Service exists.
            // Service fails if any other item exists at all. Works fails if another Works or any
            // Service exists. Example: with one Material already listed, adding Works passes and
            // adding Service fails.
            switch (this.Model.CurrentSIIFIntegrationItem.Value.ItemType.Value.Value)
            {
                case ItemTypeEnumDataContract.Material:
                    if (items != null && items.FirstOrDefault(o => o.Value.ItemType.Value.Value == ItemTypeEnumDataContract.Service) != null)
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationTypeWasAlreadyAdded.Value);
                        return false;
                    }
                    break;
                case ItemTypeEnumDataContract.Service:
                    if (items != null && items.ChildNodesCount > 0)
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationTypeWasAlreadyAdded.Value);
                        return false;
                    }
                    break;
                case ItemTypeEnumDataContract.Works:
                    if (items != null && items.FirstOrDefault(o => o.Value.ItemType.Value.Value == ItemTypeEnumDataContract.Works) != null)
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationTypeWasAlreadyAdded.Value);
                        return false;
                    }
                    if (items != null && items.FirstOrDefault(o => o.Value.ItemType.Value.Value == ItemTypeEnumDataContract.Service) != null)
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationTypeWasAlreadyAdded.Value);
                        return false;
                    }
                    break;
            }


            // A non-empty code that holds any whitespace character is rejected, e.g. "AB 1". The
            // "^$" branch cannot match here because empty codes are excluded first.
            if(this.Model.CurrentSIIFIntegrationItem != null && this.Model.CurrentSIIFIntegrationItem.Value != null && this.Model.CurrentSIIFIntegrationItem.Value.Code != null && this.Model.CurrentSIIFIntegrationItem.Value.Code != "" && Regex.IsMatch(this.Model.CurrentSIIFIntegrationItem.Value.Code, @"^$|\s+"))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFCodeNoBlankSpaces.Value);
                return false;
            }

            if (this.Model.CurrentSIIFIntegrationItem != null && this.Model.CurrentSIIFIntegrationItem.Value != null)
            {
                // A missing PCI code fails only while the IsRequiredAttribute rule set in
                // FillModel or EditInternal returns true. The error goes onto the field itself
                // with a fixed message key, not onto the panel.
                if (this.Model.CurrentSIIFIntegrationItem.Value.PCICode == null || this.Model.CurrentSIIFIntegrationItem.Value.PCICode.Value == null)
                {
                    if (this.Model.CurrentSIIFIntegrationItem.Value.PCICode.IsRequiredAttribute.Value == true)
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(this.Model.CurrentSIIFIntegrationItem.Value.PCICode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Default, TenderingMessages.SIIFPCICodeIsMandatory.Value, keyMessage: "Community.Tendering.TenderingMessages.SIIFInformationPCICodeMandatory");
                        return false;
                    }
                }
            }

            return true;
        }

        protected override ActionResult ChangeSelectedOptionInternal()
        {
            // Without a selected option nothing is changed and nothing is rendered.
            if (this.ChangeSelectedOptionSelectedOption != null)
            {
                // A type change can change balance visibility, so the same rules used in
                // EditInternal run again here with the new ItemType.
                this.Model.CurrentSIIFIntegrationItem.Value.ItemType.Value = this.ChangeSelectedOptionSelectedOption.Value;

                if (this.Model.CurrentSIIFIntegrationItem.Value.ItemType.HasValue && this.Model.CompanyRegisterInSIIF.HasValue)
                {
                    if (this.Model.CompanyRegisterInSIIF.Value.Value)
                    {
                        if (!this.Model.CurrentAmendment.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue || !this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value.Value)
                        {
                            if (!this.Model.CurrentAmendment.HasValue && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue)
                            {
                                this.Model.BalanceIsVisible.Value = !this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value.Value;
                            }
                            else
                            {
                                this.Model.BalanceIsVisible.Value = true;
                            }
                        }
                        else
                        {
                            this.Model.BalanceIsVisible.Value = false;
                        }
                    }
                    else
                    {
                        this.Model.BalanceIsVisible.Value = true;
                    }
                }
                else
                {
                    this.Model.BalanceIsVisible.Value = false;
                }

                // Only the item fieldset is rebuilt and written through the HTML writer. Because
                // that writer sends the markup, the action itself returns an EmptyResult.
                InitializeSIIFIntegrationItemElement();

                System.Web.UI.HtmlTextWriter writer;
                using (writer = CreateHtmlTextWriter())
                {
                    this._fdsSIIFIntegrationItem.Render(writer);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult CloseInternal()
        {
            return CloseModal();
        }

        #region Private Methods

        /// <summary>
        /// Builds a new node of Clone(false) copies of the parent's items, using the same parent
        /// choice as EditInternal: request key first, and the amendment list under the
        /// AmendmentRequest perspective. When neither key leads to a parent with items, the node
        /// comes back empty, never null.
        /// </summary>
        private NodeBase<SIIFIntegrationItemModelValueNode> GetSIIFItems()
        {
            ProcedureEditModel requestModel = null;
            AwardEditModel awardEditModel = null;

            NodeBase<SIIFIntegrationItemModelValueNode> items = new NodeBase<SIIFIntegrationItemModelValueNode>();

            if (!String.IsNullOrEmpty(this.Model.RequestModelKey.Value))
            {
                requestModel = GetModelInstance<ProcedureEditModel>(this.Model.RequestModelKey.Value);
                if (requestModel != null)
                {
                    if (Equals(requestModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))
                    {
                        if (requestModel.CurrentAmendment.Value.SIIFIntegration.Value.Items != null && requestModel.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value != null)
                        {
                            foreach (var item in requestModel.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value)
                            {
                                // Each entry is cloned into its own node, so later changes to this
                                // list, such as the removal in Validations, act on this node and
                                // not on the parent's Items.
                                items.AddChildNode(new SIIFIntegrationItemModelValueNode(item.Value.Clone(false)));
                            }
                        }
                    }
                    else
                    {
                        if(requestModel.CurrentRequest.Value.SIIFIntegration.Value.Items != null && requestModel.CurrentRequest.Value.SIIFIntegration.Value.Items.Value != null)
                        {
                            foreach (var item in requestModel.CurrentRequest.Value.SIIFIntegration.Value.Items.Value)
                            {
                                items.AddChildNode(new SIIFIntegrationItemModelValueNode(item.Value.Clone(false)));
                            }
                        }
                    }
                }
            }
            else if (!String.IsNullOrEmpty(this.Model.AwardModelKey.Value))
            {
                // Award items are read from CurrentAward; there is no perspective switch on this
                // path.
                awardEditModel = GetModelInstance<AwardEditModel>(this.Model.AwardModelKey.Value);
                if (awardEditModel != null && awardEditModel.CurrentAward.Value.SIIFIntegration.Value.Items != null && awardEditModel.CurrentAward.Value.SIIFIntegration.Value.Items.Value != null)
                {
                    foreach (var item in awardEditModel.CurrentAward.Value.SIIFIntegration.Value.Items.Value)
                    {
                        items.AddChildNode(new SIIFIntegrationItemModelValueNode(item.Value.Clone(false)));
                    }
                }
            }

            return items;
        }
        #endregion Private Methods
    }
}
