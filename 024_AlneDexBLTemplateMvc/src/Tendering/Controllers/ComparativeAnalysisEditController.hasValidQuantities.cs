/*
 * Sizes the award and reply header cells of the comparative analysis grid, attaches the
 * not-included-proposals text to its title link, and validates an analysis before it is saved. The
 * header spans grow by one column for each price column the model enables. Validation runs three
 * checks in a fixed order: articles still to award, awarded quantities, and customer category
 * references. Their warnings go into one list that is posted to the calling controller's message
 * panel in a single call. When the model carries a comparison map key, each check also pushes its
 * affected lines to a line-map controller that shares the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Queries;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController
    {
        public bool hasValidQuantities = true;

        public override void InitializeAwardHeaderElement()
        {
            base.InitializeAwardHeaderElement();
            // Base span of 2, plus one for each of ceiling, sales and cost price when its flag is
            // true; a missing or false flag adds nothing. With ceiling and cost shown, the span is
            // 4.
            int columnSpan = 2;
            if (Model.ShowCeilingPrice != null && Model.ShowCeilingPrice.HasValue)
            {
                if (Model.ShowCeilingPrice.Value == true)
                {
                    columnSpan = columnSpan + 1;
                }
            }
            if (Model.ShowSalesPrice != null && Model.ShowSalesPrice.HasValue)
            {
                if (Model.ShowSalesPrice.Value == true)
                {
                    columnSpan = columnSpan + 1;
                }
            }
            if (Model.ShowCostPrice != null && Model.ShowCostPrice.HasValue)
            {
                if (Model.ShowCostPrice.Value == true)
                {
                    columnSpan = columnSpan + 1;
                }
            }
            _tdAwardHeader.ColumnSpan = new IntValueWrapper(columnSpan);
            
        }

        public override void InitializeReplyHeaderElement()
        {
            base.InitializeReplyHeaderElement();
            // Same rule as the award header, but starting from 3, so all three price columns shown
            // gives 6.
            int columnSpan = 3;
            if (Model.ShowCeilingPrice != null && Model.ShowCeilingPrice.HasValue)
            {
                if (Model.ShowCeilingPrice.Value == true)
                {
                    columnSpan = columnSpan + 1;
                }
            }
            if (Model.ShowSalesPrice != null && Model.ShowSalesPrice.HasValue)
            {
                if (Model.ShowSalesPrice.Value == true)
                {
                    columnSpan = columnSpan + 1;
                }
            }
            if (Model.ShowCostPrice != null && Model.ShowCostPrice.HasValue)
            {
                if (Model.ShowCostPrice.Value == true)
                {
                    columnSpan = columnSpan + 1;
                }
            }
            _tdReplyHeader.ColumnSpan = new IntValueWrapper(columnSpan);
        }

        public override void InitializeProposalsNotIncludedTitleElement()
        {
            base.InitializeProposalsNotIncludedTitleElement();
            // A single sentence entry with an empty trigger, serialized through JsonHelper into
            // the link's data-sentencevalues attribute.
            var sentences = new List<Object>();
            sentences.Add(new {
                Trigger = "", Text = GetNotIncludedProposals().Value
            });

            _lnkProposalsNotIncludedTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
        }

		#region Custom Methods

        public static bool  ValidateComparativeAnalysis(ComparativeAnalysisEditModel model,MVCControllerBase ctrl)
        {
            bool alright = true;
            var haveReference = false;
            // Counts as false when the wrapper is null or holds no value; otherwise the inner
            // value is read through its nested Value.
            var hasAccess = model.HasAccessToConnect != null && model.HasAccessToConnect.HasValue ? model.HasAccessToConnect.Value.Value : false;
            List<MVCViewMessage> messages = null;
            // Only saved analyses that are not closed are checked. New or closed analyses return
            // true and post no messages.
            if (!model.CurrentAnalysis.Value.IsNew &&
                model.CurrentAnalysis.Value.BaseState.Value.Value !=
                ComparativeAnalysisBaseStateDataContract.Closed)
            {
                if (model.MoreArticlesToAward())
                {
                    var message = new MVCViewMessage
                    {
                        MessageType = MessageType.Warning,
                        Text = TenderingMessages.ComparativeAnalysisEditValidationsArticlesValidation.Value
                    };
                    // Remaining articles only block the save when RequestAllowAwardByItem is
                    // false; a missing wrapper or value counts as allowed, so the warning is still
                    // shown but the result stays true.
                    alright = model.RequestAllowAwardByItem?.Value ?? true;

                    // The list is created only when the first warning appears; each later check
                    // creates it if still null before adding to it.
                    messages = new List<MVCViewMessage>();
                    messages.Add(message);

                    if (model.ComparisonMapModelKey != null && model.ComparisonMapModelKey.HasValue)
                    {
                        UpdateComparisonMapArticlesToAward(model, ctrl);
                    }
                }

                if (
                    hasAccess 
                    && model.CustomerCategoryCode != null && model.CustomerCategoryCode.HasValue)
                {
                    // The subcontracting result is computed before the quantity check because it
                    // decides whether that check runs, and it is passed on to the category check
                    // below.
                    haveReference = model.IsSubcontracting();
                }

                // Quantity validation needs all of these: not subcontracting, connect settings
                // present, and ValidateAwardedQuantity turned on.
                if (!haveReference && model.ConnectSettings.Value != null)
                {
                    if (model.ConnectSettings.Value.ValidateAwardedQuantity.Value.Value)
                    {
                        if (!model.ValidAwardedQuantities())
                        {
                            var message = new MVCViewMessage
                            {
                                MessageType = MessageType.Warning,
                                Text = TenderingMessages.ComparativeAnalysisEditValidationsQuantityValidation.Value
                            };
                            alright = false;
                            if (messages == null)
                            { messages = new List<MVCViewMessage>(); }
                            messages.Add(message);
                        }

                        // The map is updated whether or not the quantities passed, so it always
                        // receives the model's current LinesWithInvalidQuantities.
                        if (model.ComparisonMapModelKey != null && model.ComparisonMapModelKey.HasValue)
                        {
                            UpdateComparisonMapAwardedQuantities(model, ctrl);
                        }
                    }
                }
                

                // Uses the same access and category-code guard as the subcontracting step above.
                if (hasAccess && model.CustomerCategoryCode != null && model.CustomerCategoryCode.HasValue)
                {
                    if (!model.VerifyCustomCategoryCodes(haveReference))
                    {
                        var message = new MVCViewMessage
                        {
                            MessageType = MessageType.Warning,
                            Text = TenderingMessages.ComparativeAnalysisEditValidationsError.Value
                        };
                        alright = false;
                        if (messages == null)
                        { messages = new List<MVCViewMessage>(); }
                        messages.Add(message);
                    }

                    // As with quantities, the map gets LinesWithCustomCategoryErrors whether or
                    // not the verification failed.
                    if (model.ComparisonMapModelKey != null && model.ComparisonMapModelKey.HasValue)
                    {
                        UpdateComparisonMapArticlesWithWrongReferences(model, ctrl);
                    }
                }
                
                // All collected warnings are posted in one call, in the order the checks added
                // them.
                if (messages != null)
                {
                    ctrl.AddMessagesToPanel(messages);
                }
            }
                
            // False when quantities or category codes failed, or when remaining articles exist and
            // award by item is not allowed.
            return alright;
        }

        /// <summary>
        /// Builds a fresh line-map controller on each call, keyed by ComparisonMapModelKey and
        /// reusing the caller's ControllerContext, then hands it RemainingLinesToAward. The key is
        /// read without a check, so callers must first make sure it has a value, as
        /// ValidateComparativeAnalysis does.
        /// </summary>
        public static void UpdateComparisonMapArticlesToAward(ComparativeAnalysisEditModel model, MVCControllerBase ctrl)
        {
            // update comparison map
            var comparisonMapController = new BusinessItemLineMapController
            {
                ModelKey = new StringValueWrapper(model.ComparisonMapModelKey.Value),
                ControllerContext = ctrl.ControllerContext
            };
            comparisonMapController.UpdateArticlesToAward(model.RemainingLinesToAward);
        }

        /// <summary>
        /// Same construction as the articles-to-award update, passing LinesWithInvalidQuantities;
        /// it also reads the key without checking it first.
        /// </summary>
        public static void UpdateComparisonMapAwardedQuantities(ComparativeAnalysisEditModel model, MVCControllerBase ctrl)
        {
            // update comparison map
            var comparisonMapController = new BusinessItemLineMapController
            {
                ModelKey = new StringValueWrapper(model.ComparisonMapModelKey.Value),
                ControllerContext = ctrl.ControllerContext
            };
            comparisonMapController.UpdateAwardedQuantities(model.LinesWithInvalidQuantities);
        }

        /// <summary>
        /// Same construction again, passing LinesWithCustomCategoryErrors so the map can show lines
        /// whose references failed verification.
        /// </summary>
        public static void UpdateComparisonMapArticlesWithWrongReferences(ComparativeAnalysisEditModel model,MVCControllerBase ctrl)
        {
            // update comparison map
            var comparisonMapController = new BusinessItemLineMapController
            {
                ModelKey = new StringValueWrapper(model.ComparisonMapModelKey.Value),
                ControllerContext = ctrl.ControllerContext
            };
            comparisonMapController.UpdateArticlesWithWrongReferences(model.LinesWithCustomCategoryErrors);
        }

		#endregion
    }
}
