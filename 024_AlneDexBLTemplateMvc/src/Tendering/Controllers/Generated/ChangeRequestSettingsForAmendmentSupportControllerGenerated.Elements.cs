/*
 * Builds the view elements for one row of the SPGR CDP grid: a selection checkbox and three
 * read-only spans that show the row's CDP code, BPIN code and item type. Each method takes the
 * parent column element, the row's item node and the row index. The row index is the suffix of
 * every element id, so each row's elements get distinct ids such as
 * spnSPGRIntegrationItemCDPCode_2. The checkbox reads controller state from Model and sends each
 * click back to the UpdateSelectedSPGRIntegrationItems action. Each span binds to its item value
 * node and, when that node is enabled, gives the node an identifier named after the span.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Attributes;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Metadata;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.Translator.Services.Contracts.Translations;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generic;
using Fenlalio.CommonLibrary.Business;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<
        AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Elements
        
        /// <summary>
        /// Creates the checkbox for one row. Its checked state comes from the row's IsSelected
        /// node, and a click sends the new state to the server keyed by the row's unique
        /// identifier.
        /// </summary>
        public virtual MVCViewCheckBox InitializeSPGRIntegrationCheckboxElement(MVCViewElement sPGRSelectionColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // One empty wrapper serves as both HelpText and Title, made from the string through
            // the wrapper's conversion from string.
            StringValueWrapper emptyText = "";
            // The visibility is a delegate, so print mode is read each time the element is
            // evaluated and the box is hidden while it is on. IsEnabled is worked out once, here.
            // A row whose IsSelected holds false is always disabled. Otherwise
            // BudgetSettingsEditable decides, and a missing value counts as false. For example,
            // IsSelected true with editable true gives enabled, and IsSelected true with editable
            // missing gives disabled.
            var chkSPGRIntegrationCheckbox = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkSPGRIntegrationCheckbox@"){
                Controller = this,
                Id = string.Format("chkSPGRIntegrationCheckbox_{0}",rowIdxSPGRCDPGrid),
                Name = string.Format("chkSPGRIntegrationCheckbox_{0}",rowIdxSPGRCDPGrid),
				IsVisible =new DelegateValueWrapper<bool?>(() => !this.Model.IsOnPrintMode.Value.Value),
                IsEnabled = (((item).Value.IsSelected.HasValue) && (!(item).Value.IsSelected.Value.Value) ? false : (this.Model.BudgetSettingsEditable!=null && this.Model.BudgetSettingsEditable.Value.HasValue ? this.Model.BudgetSettingsEditable.Value.Value : false)),
				ParentElement = sPGRSelectionColColumn,
 
				HelpText = ((IValueWrapper<string>)emptyText),
				Title = ((IValueWrapper<string>)emptyText),
				Value = item.Value.IsSelected
,
			
            };
            // The click runs an Ajax GET that blocks the form until it returns. The value argument
            // resolves the checkbox through a lambda when the trigger fires, so it picks up the
            // box's current, URI-encoded form value and not the value it had at build time.
            chkSPGRIntegrationCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "UpdateSelectedSPGRIntegrationItems",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument
                    {
                        // The row is identified to the server by the item's UniqueIdentifier and
                        // not by the grid row index, so the server does not depend on row order.
                        Name = "itemUI", 
                        Value = item.Value.UniqueIdentifier
                    },
                    new MVCViewArgument
                    {
                        Name = "value", 
                        Value = new MVCViewFormElementArgumentValue { Element = () => chkSPGRIntegrationCheckbox, AddEncodeUri = true}
                    }
                })
            });

            // Passes the checkbox to GetServiceActionConfiguration along with the name of the
            // service action its click triggers.
            GetServiceActionConfiguration(new List<string>() { @"ChangeRequestSettingsForAmendmentSupport.UpdateSelectedSPGRIntegrationItems" }, chkSPGRIntegrationCheckbox);

            return chkSPGRIntegrationCheckbox;
        }
            
        /// <summary>
        /// Creates the span showing the row's CDP code. The span is bound to the CDPCode node
        /// through ValueNode.
        /// </summary>
        public virtual MVCViewSpan InitializeSPGRIntegrationItemCDPCodeElement(MVCViewElement sPGRCDPCodeColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            var spnSPGRIntegrationItemCDPCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = string.Format("spnSPGRIntegrationItemCDPCode_{0}",rowIdxSPGRCDPGrid),
                ValueNode = ()=>item.Value.CDPCode,
				ParentElement = sPGRCDPCodeColColumn,
            };
            // The text is the CDPCode node only when the row exists and the code has a value;
            // otherwise it is null and the span shows nothing.
            spnSPGRIntegrationItemCDPCode.Text = (item.HasValue && item.Value.CDPCode.HasValue ? item.Value.CDPCode : null);
                                    // When the text is a format wrapper, each of its values is
                                    // written to the data-sentencevalues attribute as JSON with an
                                    // empty key. A missing value becomes an empty string, so
                                    // values "A" and missing give
                                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                                    if (spnSPGRIntegrationItemCDPCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                                        List<object> spnSPGRIntegrationItemCDPCode_sentenceValues = new  List<object>();
                                        var spnSPGRIntegrationItemCDP = (spnSPGRIntegrationItemCDPCode.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                                        foreach (var value in spnSPGRIntegrationItemCDP.Values) {
                                            spnSPGRIntegrationItemCDPCode_sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                                        }
                                        spnSPGRIntegrationItemCDPCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnSPGRIntegrationItemCDPCode_sentenceValues);
                                    }
                    // Only an enabled CDPCode node receives an identifier, and the identifier is
                    // named with the span's own id. In row 3 that name is
                    // spnSPGRIntegrationItemCDPCode_3, which ties the node to this row's span.
                    if ((item.HasValue && (item.Value.CDPCode!=null) && ((item).Value.CDPCode.IsEnabled))) { 
						var currNodeId = new MVCViewElementNodeIdentifier((item).Value.CDPCode);
						currNodeId.Name = string.Format("spnSPGRIntegrationItemCDPCode_{0}",rowIdxSPGRCDPGrid);
                        ((item).Value.CDPCode).NodeId = currNodeId;
                    }
                            
            return spnSPGRIntegrationItemCDPCode;
        }
            
        /// <summary>
        /// Creates the span showing the row's BPIN code. It follows the same steps as the CDP code
        /// span, applied to the BPINCode node.
        /// </summary>
        public virtual MVCViewSpan InitializeSPGRIntegrationItemBPINCodeElement(MVCViewElement sPGRBPINCodeColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            var spnSPGRIntegrationItemBPINCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = string.Format("spnSPGRIntegrationItemBPINCode_{0}",rowIdxSPGRCDPGrid),
                ValueNode = ()=>item.Value.BPINCode,
				ParentElement = sPGRBPINCodeColColumn,
            };
            // A missing row or an empty BPINCode gives null text.
            spnSPGRIntegrationItemBPINCode.Text = (item.HasValue && item.Value.BPINCode.HasValue ? item.Value.BPINCode : null);
                                    // Format values are stored as sentence values in the same way,
                                    // with missing entries written as empty strings.
                                    if (spnSPGRIntegrationItemBPINCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                                        List<object> spnSPGRIntegrationItemBPINCode_sentenceValues = new  List<object>();
                                        var spnSPGRIntegrationItemBPINC = (spnSPGRIntegrationItemBPINCode.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                                        foreach (var value in spnSPGRIntegrationItemBPINC.Values) {
                                            spnSPGRIntegrationItemBPINCode_sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                                        }
                                        spnSPGRIntegrationItemBPINCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnSPGRIntegrationItemBPINCode_sentenceValues);
                                    }
                    // The identifier is named spnSPGRIntegrationItemBPINCode plus the row index,
                    // and it is set only when the node is enabled.
                    if ((item.HasValue && (item.Value.BPINCode!=null) && ((item).Value.BPINCode.IsEnabled))) { 
						var currNodeId = new MVCViewElementNodeIdentifier((item).Value.BPINCode);
						currNodeId.Name = string.Format("spnSPGRIntegrationItemBPINCode_{0}",rowIdxSPGRCDPGrid);
                        ((item).Value.BPINCode).NodeId = currNodeId;
                    }
                            
            return spnSPGRIntegrationItemBPINCode;
        }
            
        /// <summary>
        /// Creates the span showing the row's item type as a translated enum label.
        /// </summary>
        public virtual MVCViewSpan InitializeSPGRIntegrationTypeElement(MVCViewElement sPGRTypeColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            // Registers the enum's screen code with IncludedScreenCodes so that the label keys
            // below can be used. AddIfNew keeps the entry from being added again when many rows
            // call this method.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemTypeEnum");
            // The translation key is the enum screen code plus the value's name. For example, a
            // value named Service gives CommonLibrary.Common.ItemTypeEnum.Service. When the row has
            // no item type, the key is empty.
            var spnSPGRIntegrationType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(item.HasValue && item.Value.ItemType.HasValue ? "CommonLibrary.Common.ItemTypeEnum." + item.Value.ItemType.Value.ToString() : string.Empty) 
 
			{
                Controller = this,
                Id = string.Format("spnSPGRIntegrationType_{0}",rowIdxSPGRCDPGrid),
                ValueNode = ()=>item.Value.ItemType,
				ParentElement = sPGRTypeColColumn,
            };
            // Text is set to the ItemType node as well as to the key passed to the constructor; a
            // missing row or type gives null text.
            spnSPGRIntegrationType.Text = (item.HasValue && item.Value.ItemType.HasValue ? item.Value.ItemType : null);
                                    // Format values are stored as sentence values in the same way
                                    // as in the code spans.
                                    if (spnSPGRIntegrationType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                                        List<object> spnSPGRIntegrationType_sentenceValues = new  List<object>();
                                        var spnSPGRIntegrationType1 = (spnSPGRIntegrationType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                                        foreach (var value in spnSPGRIntegrationType1.Values) {
                                            spnSPGRIntegrationType_sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                                        }
                                        spnSPGRIntegrationType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnSPGRIntegrationType_sentenceValues);
                                    }
                    // The identifier is named spnSPGRIntegrationType plus the row index, so an
                    // enabled ItemType node maps to this row's span.
                    if ((item.HasValue && (item.Value.ItemType!=null) && ((item).Value.ItemType.IsEnabled))) { 
						var currNodeId = new MVCViewElementNodeIdentifier((item).Value.ItemType);
						currNodeId.Name = string.Format("spnSPGRIntegrationType_{0}",rowIdxSPGRCDPGrid);
                        ((item).Value.ItemType).NodeId = currNodeId;
                    }
                            
            return spnSPGRIntegrationType;
        }
            
        #endregion Elements       
    }
}
