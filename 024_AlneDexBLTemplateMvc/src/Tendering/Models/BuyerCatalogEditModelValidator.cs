/*
 * Adds date-order checks for the current catalog of a BuyerCatalogEditModel on top of the base
 * validator's result. The date checks run only when the base validation passes. There are up to
 * three strict comparisons, tried in turn: end date after start date, renewal due date before end
 * date, and renewal due date after start date. The first check that fails attaches one error
 * message to the offending date field and stops all later checks, so one call adds at most one
 * message here. Each message is built from a translation screen code with an English default text.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Exchange;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions;
using Fenlalio.CommonLibrary.MvcBase.ViewData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DataClasses;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using AlneDex.Mvc.Marketplace.Widgets;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.ReferenceData.Services.Exchange;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.MetaModel;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogEditModelValidator : BuyerCatalogEditModelValidatorGenerated
    {

        /// <summary>
        /// Returns true only when base validation and every applicable date check pass. A check
        /// whose optional field has no value is skipped, not failed.
        /// </summary>
        protected override bool OnValidate(BuyerCatalogEditModel node)
        {
            bool result = true;
            // If the base rejects the node, result is false and the whole date block is skipped,
            // so no date message is added to a node that has already failed.
            result = base.OnValidate(node);
            if (result)
            {
                // Without an end date, the end-versus-start and due-versus-end checks are both
                // skipped. StartDate is read without a HasValue test, so a start value is expected
                // whenever an end date is set.
                if (node.CurrentCatalog.Value.EndDate.HasValue)
                {
                    // The comparison is strict. With a start at day 10, an end at day 10 fails and
                    // an end at day 11 passes. A failure puts the message on EndDate.
                    result = node.CurrentCatalog.Value.EndDate.Value.Value > node.CurrentCatalog.Value.StartDate.Value.Value;
                    if (!result)
                    {
                        node.CurrentCatalog.Value.EndDate.AddValidationMessage(new MVCViewMessage()
                        {
                            Text = new TranslatorValueWrapper()
                            {
                                ScreenCode = "Global.Messages.BuyerCatalogEndDateGreaterStartDateValidation",
                                DefaultValue = new StringValueWrapper("End Date has to be greater than Start Date.")

                            }.Value,
                            MessageType = MessageType.Error
                        });
                    }
                    // Runs only if the end date passed and the renewable flag has a value. A flag
                    // value of false skips the due-date check.
                    if (result && node.CurrentCatalog.Value.IsEndDateRenewable.HasValue)
                    {
                        bool isEndDateRenew = node.CurrentCatalog.Value.IsEndDateRenewable.Value.Value;
                        if (isEndDateRenew && node.CurrentCatalog.Value.DueDateForRenew.HasValue)
                        {
                            // Also strict. With an end at day 30, a due date at day 30 fails and
                            // one at day 29 passes. This message is attached to DueDateForRenew,
                            // not to EndDate.
                            result = node.CurrentCatalog.Value.DueDateForRenew.Value.Value < node.CurrentCatalog.Value.EndDate.Value.Value;

                            if (!result)
                            {
                                node.CurrentCatalog.Value.DueDateForRenew.AddValidationMessage(new MVCViewMessage()
                                {
                                    Text = new TranslatorValueWrapper()
                                    {
                                        ScreenCode = "Global.Messages.BuyerCatalogDueDateRenewLowerEndDateValidation",
                                        DefaultValue = new StringValueWrapper("Due Date for contract renewal has to be lower than End Date.")

                                    }.Value,
                                    MessageType = MessageType.Error
                                });
                            }
                        }
                    }

                }
                // Sits outside the end-date branch, so it also runs when no end date is set,
                // provided every earlier check passed and the renewable flag is true.
                if (result && node.CurrentCatalog.Value.IsEndDateRenewable.HasValue)
                {
                    if (node.CurrentCatalog.Value.IsEndDateRenewable.Value.Value && node.CurrentCatalog.Value.DueDateForRenew.HasValue)
                    {
                        // Example: with a start at day 10 and renewal enabled, a due date at day
                        // 10 fails and one at day 12 passes.
                        result = node.CurrentCatalog.Value.DueDateForRenew.Value.Value > node.CurrentCatalog.Value.StartDate.Value.Value;
                        if (!result)
                        {
                            node.CurrentCatalog.Value.DueDateForRenew.AddValidationMessage(new MVCViewMessage()
                            {
                                Text = new TranslatorValueWrapper()
                                {
                                    ScreenCode = "Global.Messages.BuyerCatalogDueDateRenewGreaterStartDateValidation",
                                    DefaultValue = new StringValueWrapper("Due Date for contract renewal has to be greater than Start Date.")

                                }.Value,
                                MessageType = MessageType.Error
                            });
                        }
                    }
                }
            }
            return result;
        }
    }
}
