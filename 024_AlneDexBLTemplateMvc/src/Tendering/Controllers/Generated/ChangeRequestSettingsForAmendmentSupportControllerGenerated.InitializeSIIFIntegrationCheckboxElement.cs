/*
 * Builds the per-row view elements of a grid of SIIF integration items: a selection checkbox, a
 * span for the item code and a span for the item type. Each method takes the parent column
 * element, the item's value node and the row index, and it appends that index to the element ids,
 * so that every row's elements get distinct ids. The checkbox sends an ajax GET to
 * UpdateSelectedSIIFIntegrationItems when clicked. Each span binds its model node, copies any
 * format values into a data attribute and, when the node is enabled, gives that node an identifier
 * named after the span's id.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Properties;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configurations;
using Fenlalio.CommonLibrary.Graphs;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the generated controller of the Alteração das Configurações de Rubrica  object data sheet.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual MVCViewCheckBox InitializeSIIFIntegrationCheckboxElement(MVCViewElement selectionColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {


            // One empty wrapper serves as both the help text and the title, so the checkbox shows
            // no tooltip or help.
            StringValueWrapper labelValue1 = new StringValueWrapper("");
            // Declared apart from viewElement1 because the lambda in the click arguments captures
            // this variable and reads the checkbox only when the argument value is built.
            MVCViewCheckBox chkSIIFIntegrationCheckbox;
            MVCViewCheckBox viewElement1 = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkSIIFIntegrationCheckbox@");
            viewElement1.Controller = this;
            viewElement1.Id = string.Format("chkSIIFIntegrationCheckbox_{0}", rowIdxCDPVigenciasFuturasGrid);
            viewElement1.Name = string.Format("chkSIIFIntegrationCheckbox_{0}", rowIdxCDPVigenciasFuturasGrid);
            // Disabled whenever IsSelected holds false, whatever the model says; otherwise enabled
            // only when Model.BudgetSettingsEditable and its value are both non-null and that
            // value is true. For example, IsSelected true with BudgetSettingsEditable null gives
            // false, and IsSelected unset with BudgetSettingsEditable true gives true.
            viewElement1.IsEnabled = (item.Value.IsSelected.HasValue && !item.Value.IsSelected.Value.Value ? false : ( null != this.Model.BudgetSettingsEditable ? this.Model.BudgetSettingsEditable.Value == null ? false : this.Model.BudgetSettingsEditable.Value.Value : false));
            viewElement1.ParentElement = selectionColColumn;
            viewElement1.HelpText = labelValue1;
            viewElement1.Title = labelValue1;
            viewElement1.Value = item.Value.IsSelected;
            chkSIIFIntegrationCheckbox = viewElement1;
            // The click trigger blocks the form while the ajax call runs and sends two arguments:
            // the item's unique identifier and the checkbox's current form value.
            chkSIIFIntegrationCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "UpdateSelectedSIIFIntegrationItems",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
                {
                    // This name and "value" must match the parameter names of the
                    // UpdateSelectedSIIFIntegrationItems action, or the values will not bind.
                    Name = "itemUI",
                    Value = item.Value.UniqueIdentifier,
                }, new MVCViewArgument()
                {
                    Name = "value",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => chkSIIFIntegrationCheckbox,
                        AddEncodeUri = true
                    }
                } })
            });
            // Passes the checkbox together with the service action key that matches the click
            // action.
            this.GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.UpdateSelectedSIIFIntegrationItems" }, chkSIIFIntegrationCheckbox);
            return chkSIIFIntegrationCheckbox;
        }




        public virtual MVCViewSpan InitializeSIIFIntegrationItemCodeElement(MVCViewElement codeColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {

            MVCViewSpan spnSIIFIntegrationItemCode;
            MVCViewSpan viewElement2 = new MVCViewSpan();
            viewElement2.Controller = this;
            viewElement2.Id = string.Format("spnSIIFIntegrationItemCode_{0}", rowIdxCDPVigenciasFuturasGrid);
            // Given as a lambda, so the code node is read when the element needs it, not when the
            // span is built.
            viewElement2.ValueNode = () => item.Value.Code;
            viewElement2.ParentElement = codeColColumn;
            spnSIIFIntegrationItemCode = viewElement2;
            // The text is left null when the item or its code has no value, so the span then
            // renders no code.
            spnSIIFIntegrationItemCode.Text = item.HasValue && item.Value.Code.HasValue ? (IValueWrapper<string>) item.Value.Code : (IValueWrapper<string>) null;
            // For a format wrapper, each format value becomes a {Label, Value} entry in
            // data-sentencevalues, with a missing value sent as an empty string. For example,
            // values "A" and unset serialize as [{Label:"",Value:"A"},{Label:"",Value:""}].
            if (spnSIIFIntegrationItemCode.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper text = spnSIIFIntegrationItemCode.Text as StringFormatValueWrapper;
                List<object> objectList = values;
                foreach (IValueWrapper<string> iValueWrapper in text.Values)
                    objectList.Add((object)new
                    {
                        Label = string.Empty,
                        Value = !iValueWrapper.HasValue ? string.Empty : iValueWrapper.Value
                    });
                spnSIIFIntegrationItemCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            // Only an existing, enabled code node has its NodeId replaced; a null or disabled node
            // keeps its current identifier.
            if (item.HasValue && ((object)item.Value.Code != null && item.Value.Code.IsEnabled))
            {
                MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)item.Value.Code);
                // The identifier name equals the span id, so the node and this row's span share
                // one name.
                viewElementNodeIdentifier.Name = string.Format("spnSIIFIntegrationItemCode_{0}", rowIdxCDPVigenciasFuturasGrid);
                item.Value.Code.NodeId = (INodeIdentifier)viewElementNodeIdentifier;
            }
            return spnSIIFIntegrationItemCode;
        }




        public virtual MVCViewSpan InitializeSIIFIntegrationTypeElement(MVCViewElement typeColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {

            // AddIfNew adds the enum's screen code once, even though this runs for every row.
            this.IncludedScreenCodes.AddIfNew<string>("CommonLibrary.Common.ItemTypeEnum");
            MVCViewSpan spnSIIFIntegrationType;
            // The text key is the enum prefix plus the item type value's ToString(). This reads
            // item.Value.ItemType.Value before the HasValue checks further down.
            MVCViewSpan viewElement3 = new MVCViewSpan("CommonLibrary.Common.ItemTypeEnum." + (item.Value.ItemType.Value).ToString());
            viewElement3.Controller = this;
            viewElement3.Id = string.Format("spnSIIFIntegrationType_{0}", rowIdxCDPVigenciasFuturasGrid);
            viewElement3.ValueNode = () => item.Value.ItemType;
            viewElement3.ParentElement = typeColColumn;
            spnSIIFIntegrationType = viewElement3;
            // Same rule as for the code span: no type text when the item or its type has no value.
            spnSIIFIntegrationType.Text = item.HasValue && item.Value.ItemType.HasValue ? (IValueWrapper<string>) item.Value.ItemType : (IValueWrapper<string>) null;
            // Uses the same data-sentencevalues encoding as the code span, with an empty label and
            // missing values sent as empty strings.
            if (spnSIIFIntegrationType.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper text = spnSIIFIntegrationType.Text as StringFormatValueWrapper;
                List<object> objectList = values;
                foreach (IValueWrapper<string> iValueWrapper in text.Values)
                    objectList.Add((object)new
                    {
                        Label = string.Empty,
                        Value = !iValueWrapper.HasValue ? string.Empty : iValueWrapper.Value
                    });
                spnSIIFIntegrationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
            }
            // As with the code node, only an existing, enabled type node is linked to this row's
            // span by name.
            if (item.HasValue && ((object)item.Value.ItemType != null && item.Value.ItemType.IsEnabled))
            {
                MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)item.Value.ItemType);
                viewElementNodeIdentifier.Name = string.Format("spnSIIFIntegrationType_{0}", rowIdxCDPVigenciasFuturasGrid);
                item.Value.ItemType.NodeId = (INodeIdentifier)viewElementNodeIdentifier;
            }
            return spnSIIFIntegrationType;
        }
    }
}
