/*
 * Builds the per-row elements of the SIIF integration item grid on the award edit screen: a
 * selection checkbox, an item code span and an item type span. Each method takes the column
 * element to attach to, the row's item node and the row index. The index is appended to element
 * ids and names so that every row's elements stay distinct. The checkbox sends its state back
 * through an ajax GET to UpdateSelectedSIIFIntegrationItems. The spans take their text from the
 * item node and write a node identifier back onto that node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;


    public abstract partial class AwardEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> 
    {
        public virtual MVCViewCheckBox InitializeSIIFIntegrationCheckboxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectionColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            // One empty wrapper instance serves as both HelpText and Title.
            StringValueWrapper emptySentence = new StringValueWrapper("");

            // IsVisible is a delegate, so it is worked out when read. The checkbox shows only for
            // awards of type COM_ITEM_SELECION_SIIF that have no awarded suppliers yet. IsEnabled
            // reads the selection flag with null mapped to true: null or true enables the box, and
            // false disables it.
            var chkSIIFIntegrationCheckbox = new MVCViewCheckBox("BusinessLine.Tendering.AwardEdit.chkSIIFIntegrationCheckbox@")
            {
                Controller = this,
                Id = String.Format("chkSIIFIntegrationCheckbox_{0}", rowIdxCDPVigenciasFuturasGrid),
                Name = String.Format("chkSIIFIntegrationCheckbox_{0}", rowIdxCDPVigenciasFuturasGrid),
                IsVisible = new DelegateValueWrapper<bool?>(delegate () { return Equals(Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.COM_ITEM_SELECION_SIIF) && !(Model.CurrentAwardedSuppliers.Value.Count() > 0); } ),
                IsEnabled = item.Value.IsSelected.Value ?? true,
                ParentElement = selectionColColumn,
                HelpText = emptySentence,
                Title = emptySentence,
                Value = item.Value.IsSelected
            };

            // This configuration call names the same controller action that the click trigger
            // below calls.
            this.GetServiceActionConfiguration(new string[] { "AwardEdit.UpdateSelectedSIIFIntegrationItems" }, chkSIIFIntegrationCheckbox);

            // On click, the form is blocked and an ajax GET is sent. The itemUI argument
            // identifies the row's item, and the value argument points at the checkbox itself with
            // URI encoding, so the box's own form value is what gets sent.
            chkSIIFIntegrationCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AreaName,
                ControllerName = "AwardEdit",
                ActionName = "UpdateSelectedSIIFIntegrationItems",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[] {

                            new MVCViewArgument() { Name = "itemUI", Value = item.Value.UniqueIdentifier },
                            new MVCViewArgument() { Name = "value", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return chkSIIFIntegrationCheckbox; }, AddEncodeUri = true } }
                        })
            });

            return chkSIIFIntegrationCheckbox;
        }
        /// <summary>
        /// Creates the code cell span for one row. Its ValueNode delegate returns the item's Code
        /// node whenever it is asked for.
        /// </summary>
        public virtual MVCViewSpan InitializeSIIFIntegrationItemCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement codeColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            var spnSIIFIntegrationItemCode = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnSIIFIntegrationItemCode_{0}", rowIdxCDPVigenciasFuturasGrid),
                ValueNode = delegate () { return item.Value.Code; },
                ParentElement = codeColColumn
            };

            // Text stays null when the item is absent or its code has no value, so an empty row
            // renders no text.
            spnSIIFIntegrationItemCode.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;

            #region Generate data for mutiple language string
            // This applies only when the text is a format wrapper. Each format value becomes an
            // entry with empty Text. For example, values "A1" and a missing one give
            // [{Text:"",Value:"A1"},{Text:"",Value:""}], stored in the data-sentencevalues
            // attribute.
            if (spnSIIFIntegrationItemCode.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper textWrapper = spnSIIFIntegrationItemCode.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<String> val in textWrapper.Values)
                {
                    sentenceValues.Add(new { Text = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }

                spnSIIFIntegrationItemCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            #endregion

            // The node identifier is named exactly like the span's Id, which links the model's
            // Code node to this row's span. It is skipped when the node is missing or disabled.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var codeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Code);
                codeNodeIdentifier.Name = String.Format("spnSIIFIntegrationItemCode_{0}", rowIdxCDPVigenciasFuturasGrid);
                item.Value.Code.NodeId = codeNodeIdentifier;
            }

            return spnSIIFIntegrationItemCode;
        }
        /// <summary>
        /// Creates the type cell span. The span's key is built from the item type value appended to
        /// CommonLibrary.Common.ItemTypeEnum.
        /// </summary>
        public virtual MVCViewSpan InitializeSIIFIntegrationTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            // Registers the ItemTypeEnum screen code for this controller, once only, before the
            // span that uses a key under it is created.
            base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemTypeEnum");
            var spnSIIFIntegrationType = new MVCViewSpan("CommonLibrary.Common.ItemTypeEnum." + item.Value.ItemType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("spnSIIFIntegrationType_{0}", rowIdxCDPVigenciasFuturasGrid),
                ValueNode = delegate () { return item.Value.ItemType; },
                ParentElement = typeColColumn
            };

            // As with the code span, a missing item or type value leaves Text null.
            spnSIIFIntegrationType.Text = item.HasValue && item.Value.ItemType.HasValue ? item.Value.ItemType : null;

            #region Generate data for mutiple language string
            // Same sentence-value serialization as the code span, applied to the type text.
            if (spnSIIFIntegrationType.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper textWrapper = spnSIIFIntegrationType.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<String> val in textWrapper.Values)
                {
                    sentenceValues.Add(new { Text = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }

                spnSIIFIntegrationType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            #endregion

            // Links the ItemType node to this row's span under the span's Id name, but only when
            // the node exists and is enabled.
            if (item.HasValue && item.Value.ItemType != null && item.Value.ItemType.IsEnabled)
            {
                var ItemTypeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ItemType);
                ItemTypeNodeIdentifier.Name = String.Format("spnSIIFIntegrationType_{0}", rowIdxCDPVigenciasFuturasGrid);
                item.Value.ItemType.NodeId = ItemTypeNodeIdentifier;
            }

            return spnSIIFIntegrationType;
        }
    }
}
