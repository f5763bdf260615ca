/*
 * Overrides the generated initializer for the span that shows whether a reply envelope document's
 * confidentiality was accepted. It takes the span built by the base method, replaces its text with
 * a translated Yes or No, then works out visibility from the sales contract state on Model, the
 * calling instance and the document. The text is set first and visibility last, so a hidden span
 * still carries the right label.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        public override MVCViewSpan InitializeIsConfidentialityAcceptedYesElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem,
            int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewSpan viewSpan = base.InitializeIsConfidentialityAcceptedYesElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            if (documentsItem.HasValue)
            {
                // A null acceptance counts as not accepted, so both null and false show the "No"
                // text.
                if (documentsItem.Value.IsConfidentialityAccepted.HasValue && documentsItem.Value.IsConfidentialityAccepted.Value == true)
                {
                    viewSpan.Text = new TranslatorValueWrapper
                    {
                        ScreenCode = "Global.Actions.Yes",
                        ScopeCode = SentenceTypeDataContract.Web,
                        DefaultValue = new StringValueWrapper("Yes")
                    };
                }
                else
                {
                    viewSpan.Text = new TranslatorValueWrapper
                    {
                        ScreenCode = "Global.Actions.No",
                        ScopeCode = SentenceTypeDataContract.Web,
                        DefaultValue = new StringValueWrapper("No")
                    };
                }
            }

            bool flag;
            // Each wrapper level is checked before its value is read, so a missing flag at any
            // level takes the other branches.
            if (Model.IsFromSalesContractModification!=null && Model.IsFromSalesContractModification.HasValue && Model.IsFromSalesContractModification.Value.HasValue && Model.IsFromSalesContractModification.Value.Value)
            {
                // While the contract is "UnderModification", the span is hidden when the helper
                // returns false or acceptance was never set; otherwise it is shown.
                if(Model.SalesContractStateText.HasValue && Model.SalesContractStateText.Value == "UnderModification" && (!documentInSalesContractModificationNotAddedInContractModification(documentsItem) || !documentsItem.Value.IsConfidentialityAccepted.HasValue))
                {
                    flag = false;
                }else
                {
                    flag = true;
                }
            }else if(documentsItem.Value.OriginalDocumentId.HasValue)
            {
                // Because && binds tighter than ||, this reads as "no caller name, a known state
                // that is neither Waiting_Buyer nor Validated" or "caller is ProcurementContract".
                if (Model.CalledByInstanceName.Value==null && Model.SalesContractState.HasValue && !object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.Waiting_Buyer) && !object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.Validated) || object.Equals(Model.CalledByInstanceName.Value, "ProcurementContract"))
                {
                    // Only an envelope item whose type differs from the enum default can be hidden
                    // here; the default type falls to visible.
                    if (!object.Equals(item.Value.Type.Value, default(ProcedureRequestEnvelopeContentTypeDataContract)))
                    {
                        if (Model.SalesContractState.HasValue && object.Equals(Model.SalesContractState.Value, SalesContractStateDataContract.Waiting_Supplier) && Model.ContractAlreadyAcceptedOrRejectedByBuyer.HasValue)
                        {
                            // In Waiting_Supplier the span shows only when the buyer flag's inner
                            // value is true; null or false hides it.
                            flag = Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value.HasValue && Model.ContractAlreadyAcceptedOrRejectedByBuyer.Value.Value;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = true;
                    }
                }
                else
                {
                    flag = true;
                }
            }
            else
            {
                // A document without an original document id is never shown here.
                flag = false;
            }

            viewSpan.IsVisible = new BooleanValueWrapper(flag);
            return viewSpan;
        }
    }
}
