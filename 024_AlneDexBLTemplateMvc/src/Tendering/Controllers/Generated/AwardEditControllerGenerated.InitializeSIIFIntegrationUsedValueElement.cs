/*
 * Builds two cells of one row of a grid on the award edit screen from a SIIF integration item: a
 * read-only currency box for the used value and a span for the PCI code. Both use the row index to
 * give the element a unique id within the grid, bind it to a node of the item through a ValueNode
 * lambda, and attach it to the column element passed in. When the bound node exists and is
 * enabled, each method gives the model node an identifier whose name matches the element's id. The
 * currency box reads the request and currency from the controller's Model, so these must be loaded
 * before it is built.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.Mvc.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.Common.Metadata;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller class for screen 'Award Edit'
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        
        #region SIIFIntegrationUsedValue Operations
        
        /// <summary>
        /// Initializes the view element 'SIIFIntegrationUsedValue'
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeSIIFIntegrationUsedValueElement(MVCViewElement usedValueColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            // The help wrapper stays empty, so the help text and the title are both empty.
            StringValueWrapper SIIFIntegrationUsedValueHelp = string.Empty;
            
            // The row index becomes the suffix of the id and the name, so row 3 gives
            // cbxSIIFIntegrationUsedValue_3. IsEnabled is false, which keeps the box read-only
            // whatever the node's own IsEnabled flag says.
            var SIIFIntegrationUsedValueElement = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxSIIFIntegrationUsedValue@")
            {
                Controller = this,
                Id = $"cbxSIIFIntegrationUsedValue_{rowIdxCDPVigenciasFuturasGrid}",
                Name = $"cbxSIIFIntegrationUsedValue_{rowIdxCDPVigenciasFuturasGrid}",
                ValueNode = () => item.Value.UsedValue,
                IsEnabled = false,
                ParentElement = usedValueColColumn,
                HelpText = SIIFIntegrationUsedValueHelp,
                Title = SIIFIntegrationUsedValueHelp
            };
            
            // This inline style places the box inline and lets its width follow its content.
            SIIFIntegrationUsedValueElement.AddAttributes["style"] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("display:inline-block;width:auto");
            SIIFIntegrationUsedValueElement.Value = item.Value.UsedValue;
            
            // Bounds are copied only when the node exists and the bound holds a value. Otherwise
            // MinValue and MaxValue are left unset on the element.
            if (item.Value.UsedValue != null)
            {
            	if (item.Value.UsedValue.MinValue != null && item.Value.UsedValue.MinValue.HasValue)
            	{
            		SIIFIntegrationUsedValueElement.MinValue = item.Value.UsedValue.MinValue;
            	}
            	if (item.Value.UsedValue.MaxValue != null && item.Value.UsedValue.MaxValue.HasValue)
            	{
            		SIIFIntegrationUsedValueElement.MaxValue = item.Value.UsedValue.MaxValue;
            	}
            }

            // The decimal places for totals on the current request set the precision, and the map
            // currency sets the code. Neither Model.CurrentRequest.Value nor
            // Model.MapCurrency.Value is checked before it is used.
            SIIFIntegrationUsedValueElement.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
            SIIFIntegrationUsedValueElement.CurrencyCode = Model.MapCurrency.Value.Code;
            
            // Only an enabled node gets an identifier. Its Name is set to the element's Name,
            // which links the model node to the rendered field.
            if (item.HasValue && item.Value.UsedValue != null && item.Value.UsedValue.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.UsedValue);
                nodeId.Name = $"cbxSIIFIntegrationUsedValue_{rowIdxCDPVigenciasFuturasGrid}";
                item.Value.UsedValue.NodeId = nodeId;
            }
 
            return SIIFIntegrationUsedValueElement;
        }

        #endregion SIIFIntegrationUsedValue Operations
        #region SIIFPCICodeSpanValue Operations
        
        /// <summary>
        /// Initializes the view element 'SIIFPCICodeSpanValue'
        /// </summary>
        public virtual MVCViewSpan InitializeSIIFPCICodeSpanValueElement(MVCViewElement pciCodeColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            var SIIFPCICodeSpanValueElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"spnSIIFPCICodeSpanValue_{rowIdxCDPVigenciasFuturasGrid}",
                ValueNode = () => item.Value.PCICode,
                ParentElement = pciCodeColColumn
            };
            
            // Text is null when the item has no value or the PCI code holds none.
            SIIFPCICodeSpanValueElement.Text = item.HasValue && item.Value.PCICode.HasValue ? item.Value.PCICode : null;
            
            // For a format wrapper, each argument value goes into a list as an object with an
            // empty Key. An argument with no value becomes an empty string. The list is then
            // serialized into the data-sentencevalues attribute.
            if (SIIFPCICodeSpanValueElement.Text is StringFormatValueWrapper)
            {
                var replacementValues = new List<object>();
                var stringValueWrapper = SIIFPCICodeSpanValueElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringValueWrapper.Values)
                {
                    replacementValues.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
                }
                
                SIIFPCICodeSpanValueElement.Attributes["data-sentencevalues"] = replacementValues.SerializeToHtmlAttribute();
            }
            
            // The identifier rule is the same as for the currency box, using the spn-prefixed name
            // for this row.
            if (item.HasValue && item.Value.PCICode != null && item.Value.PCICode.IsEnabled)
            {
            	var nodeId = new MVCViewElementNodeIdentifier(item.Value.PCICode);
            	nodeId.Name = $"spnSIIFPCICodeSpanValue_{rowIdxCDPVigenciasFuturasGrid}";
                item.Value.PCICode.NodeId = nodeId;
            }
 
            return SIIFPCICodeSpanValueElement;
        }

        #endregion SIIFPCICodeSpanValue Operations
    }
}
