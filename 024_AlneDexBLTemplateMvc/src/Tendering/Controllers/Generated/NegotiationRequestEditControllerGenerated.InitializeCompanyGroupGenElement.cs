/*
 * Builds the per-row controls of the invitation grid on the negotiation request edit screen from
 * one reply-analysis row node. Each builder takes the parent column element, the row node and the
 * row index. The row index is appended to element Ids and Names, so controls in different rows
 * stay distinct. The total-value and submission-date builders also read the controller's Model, so
 * its current request, currency and negotiation request must be filled before rows are built. When
 * a row's value node is enabled, those two builders also set its NodeId so the node is tied to the
 * named control.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated
                        : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        /// <summary>
        /// Returns a span whose visibility is tied to the row's IsGroup flag; its help text, title
        /// and text are all the fixed phrase "Company Group".
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyGroupGenElement(MVCViewElement bidderTypeColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
        {
            MVCViewSpan CompanyGroupGenElement;

            // IsVisible is a delegate, so it is evaluated when read rather than here; a null
            // IsGroup counts as hidden, just like false.
            CompanyGroupGenElement
                = new MVCViewSpan(
                            "BusinessLine.Tendering.NegotiationRequestEdit.spnCompanyGroupGen@"
                        )
                      {
                        Controller = this,
                        Id = string.Format("spnCompanyGroupGen_{0}", rowIdxInvitationGrid),
                        IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsGroup != null && item.Value.IsGroup.Value == true),
                        ParentElement = bidderTypeColumn,
                        HelpText = new StringValueWrapper("Company Group"),
                        Title = new StringValueWrapper("Company Group"),
                        Text = new StringValueWrapper("Company Group"),
                      };

            // Only a format wrapper carries argument values, so a plain text wrapper leaves the
            // attribute unset.
            if(CompanyGroupGenElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                // escape quotes correctly by using Json serializer
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sw = CompanyGroupGenElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format argument becomes a Key/Value pair with an empty Key, in argument
                // order; for example, arguments "A" and an unset one give
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> key in sw.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = key.HasValue ? key.Value : string.Empty });
                }
                // The JSON helper does the quoting for an HTML attribute, so argument text with
                // quotes cannot break the markup.
                CompanyGroupGenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return CompanyGroupGenElement;
        }

        /// <summary>
        /// Returns a disabled currency box for the row's total value, floated right, with limits,
        /// precision and currency taken from the row and the model.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeTotalValueElement(MVCViewElement totalValueColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
        {
            MvcViewCurrencyBox TotalValueElement;

            TotalValueElement
                = new MvcViewCurrencyBox(
                            "BusinessLine.Tendering.NegotiationRequestEdit.cbxTotalValue@"
                        )
                      {
                        Controller = this,
                        Id = string.Format("cbxTotalValue_{0}", rowIdxInvitationGrid),
                        Name = string.Format("cbxTotalValue_{0}", rowIdxInvitationGrid),
                        ValueNode = () => item.Value.TotalValue,
                        IsEnabled = false,
                        ParentElement = totalValueColumn,
                        HelpText = new StringValueWrapper(""),
                        Title = new StringValueWrapper(""),
                        AddAttributes =
                        {
                          {
                            new StringValueWrapper("style"),
                            new StringValueWrapper("float:right")
                          }
                        },
                        Value = item.Value.TotalValue,
                                    };

            // A limit is copied only when TotalValue exists and its MinValue both exists and has a
            // value; otherwise the box keeps its own default limit.
            if(item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue)
            {
              TotalValueElement.MinValue = item.Value.TotalValue.MinValue;
            }
            if(item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue)
            {
              TotalValueElement.MaxValue = item.Value.TotalValue.MaxValue;
            }

            // Precision comes from the current request's totals setting, while the currency code
            // comes from the current currency.
            TotalValueElement.DecimalDigits = base.Model.CurrentRequest.Value.TotalsDecimalPlaces;
            TotalValueElement.CurrencyCode = base.Model.CurrentCurrency.Value.Code;


            // Linking the value node to the control name lets node-level feedback find the
            // control; for row 2 the node is named "cbxTotalValue_2", the same as the box's Name.
            if(item.HasValue && !ReferenceEquals(item.Value.TotalValue, null) && item.Value.TotalValue.IsEnabled)
            {
              var uiId = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
              uiId.Name = string.Format("cbxTotalValue_{0}", rowIdxInvitationGrid);

              item.Value.TotalValue.NodeId = uiId;
            }
            return TotalValueElement;
        }

        /// <summary>
        /// Returns a disabled date box for the row's submission date, shown in the time zone of the
        /// current negotiation request.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeSubmitionDateElement(MVCViewElement submitionDateColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
        {
            MVCViewDateTimeBox SubmitionDateElement;

            SubmitionDateElement
                = new MVCViewDateTimeBox(
                            "BusinessLine.Tendering.NegotiationRequestEdit.dtmbSubmitionDate@"
                        )
                      {
                        Controller = this,
                        Id = string.Format("dtmbSubmitionDate_{0}", rowIdxInvitationGrid),
                        Name = string.Format("dtmbSubmitionDate_{0}", rowIdxInvitationGrid),
                        ValueNode = () => item.Value.SubmitionDate,
                        IsEnabled = false,
                        ParentElement = submitionDateColumn,
                        HelpText = new StringValueWrapper(""),
                        Title = new StringValueWrapper(""),
                        Value = item.Value.SubmitionDate,
                        TimeZoneCode = base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode,
                      };
            // The working-hours check runs once while the element is built and is stored as a
            // fixed boolean, under the key "item_SubmitionDate".
            SubmitionDateElement.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(SubmitionDateElement, "item_SubmitionDate"));
            
            if(item.HasValue && !ReferenceEquals(item.Value.SubmitionDate, null) && item.Value.SubmitionDate.IsEnabled)
            {
              var uiId = new MVCViewElementNodeIdentifier(item.Value.SubmitionDate);
              // The node name carries a "_txt_" infix, so it differs from the element's Name; for
              // row 3 it is "dtmbSubmitionDate_txt_3", while the box is named
              // "dtmbSubmitionDate_3".
              uiId.Name = string.Format("dtmbSubmitionDate_txt_{0}", rowIdxInvitationGrid);

              item.Value.SubmitionDate.NodeId = uiId;
            }
            return SubmitionDateElement;
        }

        /// <summary>
        /// Returns a span that shows the row's reply state as its text.
        /// </summary>
        public virtual MVCViewSpan InitializeStateGenElement(MVCViewElement stateColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
        {
            MVCViewSpan StateGenElement;

            // Unlike the other builders, this span gets a null resource key and sets no fixed
            // text.
            StateGenElement
                = new MVCViewSpan(
                            null
                        )
                      {
                        Controller = this,
                        Id = string.Format("spnStateGen_{0}", rowIdxInvitationGrid),
                        ParentElement = stateColumn,
                      };

            // The span reuses the row's ReplyState wrapper as its text when both the row and the
            // state have values; otherwise Text is null.
            StateGenElement.Text = (item.HasValue && item.Value.ReplyState.HasValue ? item.Value.ReplyState : null);

            // A null Text fails the type test, so a row without a state gets no sentence-values
            // attribute.
            if(StateGenElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                // escape quotes correctly by using Json serializer
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sw = StateGenElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> key in sw.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = key.HasValue ? key.Value : string.Empty });
                }
                // The attribute holds the same JSON shape as the Company Group span, so client
                // code can read both in the same way.
                StateGenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return StateGenElement;
        }
    }
}
