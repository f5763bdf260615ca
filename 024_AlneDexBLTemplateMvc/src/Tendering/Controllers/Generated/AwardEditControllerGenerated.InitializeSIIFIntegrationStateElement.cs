/*
 * Builds two view elements for one row of a grid: a span that shows an item's integration state,
 * and a currency box that shows its balance. Both methods take the parent column element, the
 * row's value node and the row index. The index is appended to each element id, so ids differ
 * between rows only when the indexes differ. Each element reads its value node through a lambda,
 * so the node is fetched each time the lambda runs rather than once. When that node is enabled, it
 * gets a node identifier whose name equals the element id, which links the model node back to its
 * element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using AlneDex.DataSheetManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        
        public virtual MVCViewSpan InitializeSIIFIntegrationStateElement(MVCViewElement sIIFStateColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            // Registers the enum screen code that the span's text key below is built from.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemIntegrationStateEnum");
            // The key is the enum prefix plus the state's string form, so a state whose ToString
            // gives "Sent" yields "CommonLibrary.Common.ItemIntegrationStateEnum.Sent".
            MVCViewSpan result = new MVCViewSpan("CommonLibrary.Common.ItemIntegrationStateEnum." + item.Value.IntegrationState.Value.ToString());
            ((MVCViewElement)(result)).Controller = this;
            ((MVCViewElement)(result)).Id = string.Format("spnSIIFIntegrationState_{0}", rowIdxCDPVigenciasFuturasGrid);
            ((MVCViewElement)(result)).ValueNode = () =>
            {
                return item.Value.IntegrationState;
            };
            ((MVCViewElement)(result)).ParentElement = sIIFStateColColumn;
            // Text is null when the item or its state has no value; otherwise the state wrapper
            // itself is used as the string wrapper.
            result.Text = item.HasValue && item.Value.IntegrationState.HasValue ? ((IValueWrapper<string>)(item.Value.IntegrationState)) : null;
            // Only a format-string wrapper carries placeholder values. Each value becomes an
            // object with an empty Dummy and its Value, where an unset value gives an empty Value.
            // The list is serialized into the data-sentencevalues attribute, so two values "A" and
            // unset give two entries, the second with an empty Value.
            if ((result.Text is StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    var sentenceValue = new {
                        Dummy = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    };
                    sentenceValues.Add(sentenceValue);
                }
                ((MVCViewElement)(result)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node id is set only for an enabled state, and its name matches the span id, so
            // row 3 gives "spnSIIFIntegrationState_3".
            if (((item.HasValue && (item.Value.IntegrationState != null)) 
                        && item.Value.IntegrationState.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IntegrationState);
                nodeId.Name = string.Format("spnSIIFIntegrationState_{0}", rowIdxCDPVigenciasFuturasGrid);
                item.Value.IntegrationState.NodeId = nodeId;
            }
            return result;
        }
        
        public virtual MvcViewCurrencyBox InitializeSIIFIntegrationBalanceElement(MVCViewElement balanceColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            // This one empty wrapper is used as both the help text and the title below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper cbxSIIFIntegrationBalance_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            MvcViewCurrencyBox result = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxSIIFIntegrationBalance@");
            ((MVCViewElement)(result)).Controller = this;
            ((MVCViewElement)(result)).Id = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid);
            ((MVCViewNamedElement)(result)).Name = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid);
            ((MVCViewElement)(result)).ValueNode = () =>
            {
                return item.Value.Balance;
            };
            ((MVCViewEnableElement)(result)).IsEnabled = false;
            ((MVCViewElement)(result)).ParentElement = balanceColColumn;
            ((MVCViewElement)(result)).HelpText = cbxSIIFIntegrationBalance_helpText;
            ((MVCViewElement)(result)).Title = cbxSIIFIntegrationBalance_helpText;
            ((MVCViewElement)(result)).AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:inline-block;width:auto");
            result.Value = item.Value.Balance;
            // A bound is copied only when the balance node and that bound both exist and the bound
            // holds a value; otherwise the box keeps its own default.
            if (((item.Value.Balance != null) 
                        && (item.Value.Balance.MinValue != null)
                        && item.Value.Balance.MinValue.HasValue))
            {
                result.MinValue = item.Value.Balance.MinValue;
            }
            if (((item.Value.Balance != null) 
                        && (item.Value.Balance.MaxValue != null)
                        && item.Value.Balance.MaxValue.HasValue))
            {
                result.MaxValue = item.Value.Balance.MaxValue;
            }
            // Decimal places and currency code come from the controller's model, not the row, so
            // every row in the grid uses the same precision and currency.
            result.DecimalDigits = base.Model.CurrentRequest.Value.TotalsDecimalPlaces;
            result.CurrencyCode = base.Model.MapCurrency.Value.Code;
            // As with the state span, only an enabled balance node gets an identifier, and its
            // name matches the box id and name.
            if (((item.HasValue && (item.Value.Balance != null)) 
                        && item.Value.Balance.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Balance);
                nodeId.Name = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid);
                item.Value.Balance.NodeId = nodeId;
            }
            return result;
        }
    }
}
