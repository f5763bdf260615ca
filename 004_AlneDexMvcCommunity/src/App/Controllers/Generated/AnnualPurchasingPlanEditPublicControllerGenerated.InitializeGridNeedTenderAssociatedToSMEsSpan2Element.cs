using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Common;



using AlneDex.Common.Constants;

using AlneDex.Services.Community.Contracts.Generated;

using AlneDex.CommonBusiness.Mvc;

using Fenlalio.CommonLibrary.Common.Constants;


using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Services.Contracts.Core;


using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.Common.Enums;




using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Mvc;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.Archive.Client;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Generated Controller Class
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Initializes MVCViewSpan spnGridNeedTenderAssociatedToSMEsSpan2 <summary>
        /// Element for showing the Text of the parent span field</summary>
        /// </summary>
        [GeneratedCode("VUXCodegen", "LAB", GenerationHashCode = "55fb27678e64e4c388d408feede76a56", CodeHashCode = "ec695929e9e7b40004be680e394dc841", GenerationHashAlgorithm = CodeHashType.Sha256Base64, CodeHashAlgorithm = CodeHashType.Sha256Base64)]
        public virtual MVCViewSpan InitializeGridNeedTenderAssociatedToSMEsSpan2Element( MVCViewElement gridNeedTenderAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        { 
            var globalIsNegativeValue = ( new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-")) ;
            
            var viewElement = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridNeedTenderAssociatedToSMEsSpan2@") 
            { 
            
                Controller= this,Id = string.Format("spnGridNeedTenderAssociatedToSMEsSpan2_{0}", rowIdxTempNeedsGrid),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper< System.Nullable<bool>>(() => (item.Value.TenderAssociatedToSMEs == null || !item.Value.TenderAssociatedToSMEs.HasValue)),

                ParentElement = gridNeedTenderAssociatedToSMEsColumnColumn,

                HelpText = globalIsNegativeValue,
                Title = globalIsNegativeValue,
                Text = globalIsNegativeValue,
            
            };
            
                        if(viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var fieldValues = new List<object>();
                var strFormatEx = (viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var formatValue in strFormatEx.Values)
                {
                    fieldValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            return viewElement;
        }
        
        /// <summary>
        /// Initializes MVCViewSpan spnGridNeedLotsAssociatedToSMEsSpan1 <summary>
        /// Element for showing the Text of the parent span field</summary>
        /// </summary>
        [GeneratedCode("VUXCodegen", "LAB", GenerationHashCode = "e7ce1a405d11c13d2a08a27bf1a6cee6", CodeHashCode = "ae2f7ffe12987602ffdb3d17bc38180c", GenerationHashAlgorithm = CodeHashType.Sha256Base64, CodeHashAlgorithm = CodeHashType.Sha256Base64)]
        public virtual MVCViewSpan InitializeGridNeedLotsAssociatedToSMEsSpan1Element( MVCViewElement gridNeedLotsAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        { 
            var viewElement = new MVCViewSpan(null) 
            { 
            
                Controller= this,Id = string.Format("spnGridNeedLotsAssociatedToSMEsSpan1_{0}", rowIdxTempNeedsGrid), 
                ValueNode = () => 
                item.Value.LotsAssociatedToSMEs,
            
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper< System.Nullable<bool>>(() => (item.Value.LotsAssociatedToSMEs != null && !object.Equals(item.Value.LotsAssociatedToSMEs, ""))),
                ParentElement = gridNeedLotsAssociatedToSMEsColumnColumn,

            };
            viewElement.Text = item.HasValue ? (item.Value.LotsAssociatedToSMEs.HasValue ? item.Value.LotsAssociatedToSMEs.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            { 
                ScreenCode = "Global.Actions.Yes", 
                ScopeCode = SentenceTypeDataContract.PackageField, 
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), 
            }

            : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            { 
                ScreenCode = "Global.Actions.No", 
                ScopeCode = SentenceTypeDataContract.PackageField, 
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), 
            }: null) : null;
            if(viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var fieldValues = new List<object>();
                var strFormatEx = (viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var formatValue in strFormatEx.Values)
                {
                    fieldValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            if(item.HasValue && item.Value.LotsAssociatedToSMEs != null && (item.Value.LotsAssociatedToSMEs).IsEnabled)
            { 
                var fieldNodeId = new MVCViewElementNodeIdentifier(item.Value.LotsAssociatedToSMEs);
                fieldNodeId.Name = string.Format("spnGridNeedLotsAssociatedToSMEsSpan1_{0}", rowIdxTempNeedsGrid);
                (item.Value.LotsAssociatedToSMEs).NodeId = fieldNodeId;
            }
            return viewElement;
        }
        
        /// <summary>
        /// Initializes MVCViewSpan spnGridNeedLotsAssociatedToSMEsSpan2 <summary>
        /// Element for showing the Text of the parent span field</summary>
        /// </summary>
        [GeneratedCode("VUXCodegen", "LAB", GenerationHashCode = "aa1e7c976d20717ed8b4aaed57a026ec", CodeHashCode = "ab0469a7aa763d2a30097c10bfadbbe7", GenerationHashAlgorithm = CodeHashType.Sha256Base64, CodeHashAlgorithm = CodeHashType.Sha256Base64)]
        public virtual MVCViewSpan InitializeGridNeedLotsAssociatedToSMEsSpan2Element( MVCViewElement gridNeedLotsAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        { 
            var globalIsNegativeValue = ( new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-")) ;
            
            var viewElement = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridNeedLotsAssociatedToSMEsSpan2@") 
            { 
            
                Controller= this,Id = string.Format("spnGridNeedLotsAssociatedToSMEsSpan2_{0}", rowIdxTempNeedsGrid),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper< System.Nullable<bool>>(() => (item.Value.LotsAssociatedToSMEs == null || !item.Value.LotsAssociatedToSMEs.HasValue)),

                ParentElement = gridNeedLotsAssociatedToSMEsColumnColumn,

                HelpText = globalIsNegativeValue,
                Title = globalIsNegativeValue,
                Text = globalIsNegativeValue,
            
            };
            
                        if(viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var fieldValues = new List<object>();
                var strFormatEx = (viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var formatValue in strFormatEx.Values)
                {
                    fieldValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            return viewElement;
        }
        
        /// <summary>
        /// Initializes MVCViewSpan spnGridNeedComplyWithMinimalPurchaseSpan1 <summary>
        /// Element for showing the Text of the parent span field</summary>
        /// </summary>
        [GeneratedCode("VUXCodegen", "LAB", GenerationHashCode = "4f93d26db572d14e68382170ca9de4fe", CodeHashCode = "44006789699606a33f393169d7533207", GenerationHashAlgorithm = CodeHashType.Sha256Base64, CodeHashAlgorithm = CodeHashType.Sha256Base64)]
        public virtual MVCViewSpan InitializeGridNeedComplyWithMinimalPurchaseSpan1Element( MVCViewElement gridNeedComplyWithMinimalPurchaseColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        { 
            var viewElement = new MVCViewSpan(null) 
            { 
            
                Controller= this,Id = string.Format("spnGridNeedComplyWithMinimalPurchaseSpan1_{0}", rowIdxTempNeedsGrid), 
                ValueNode = () => 
                item.Value.ComplyWithMinimalPurchaseFromSmallProducers,
            
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper< System.Nullable<bool>>(() => (item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && !object.Equals(item.Value.ComplyWithMinimalPurchaseFromSmallProducers, ""))),
                ParentElement = gridNeedComplyWithMinimalPurchaseColumnColumn,

            };
            viewElement.Text = item.HasValue ? (item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue ? item.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            { 
                ScreenCode = "Global.Actions.Yes", 
                ScopeCode = SentenceTypeDataContract.PackageField, 
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), 
            }

            : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            { 
                ScreenCode = "Global.Actions.No", 
                ScopeCode = SentenceTypeDataContract.PackageField, 
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), 
            }: null) : null;
            if(viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var fieldValues = new List<object>();
                var strFormatEx = (viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var formatValue in strFormatEx.Values)
                {
                    fieldValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            if(item.HasValue && item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && (item.Value.ComplyWithMinimalPurchaseFromSmallProducers).IsEnabled)
            { 
                var fieldNodeId = new MVCViewElementNodeIdentifier(item.Value.ComplyWithMinimalPurchaseFromSmallProducers);
                fieldNodeId.Name = string.Format("spnGridNeedComplyWithMinimalPurchaseSpan1_{0}", rowIdxTempNeedsGrid);
                (item.Value.ComplyWithMinimalPurchaseFromSmallProducers).NodeId = fieldNodeId;
            }
            return viewElement;
        }
        
        /// <summary>
        /// Initializes MVCViewSpan spnGridNeedComplyWithMinimalPurchaseSpan2 <summary>
        /// Element for showing the Text of the parent span field</summary>
        /// </summary>
        [GeneratedCode("VUXCodegen", "LAB", GenerationHashCode = "1f856a6291bb08b4fee00fcd9d117807", CodeHashCode = "7014bd4cfba660fb0726d348f9fd3d94", GenerationHashAlgorithm = CodeHashType.Sha256Base64, CodeHashAlgorithm = CodeHashType.Sha256Base64)]
        public virtual MVCViewSpan InitializeGridNeedComplyWithMinimalPurchaseSpan2Element( MVCViewElement gridNeedComplyWithMinimalPurchaseColumnColumn, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempNeedsGrid)
        { 
            var globalIsNegativeValue = ( new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-")) ;
            
            var viewElement = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridNeedComplyWithMinimalPurchaseSpan2@") 
            { 
            
                Controller= this,Id = string.Format("spnGridNeedComplyWithMinimalPurchaseSpan2_{0}", rowIdxTempNeedsGrid),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper< System.Nullable<bool>>(() => (item.Value.ComplyWithMinimalPurchaseFromSmallProducers == null || !item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)),

                ParentElement = gridNeedComplyWithMinimalPurchaseColumnColumn,

                HelpText = globalIsNegativeValue,
                Title = globalIsNegativeValue,
                Text = globalIsNegativeValue,
            
            };
            
                        if(viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var fieldValues = new List<object>();
                var strFormatEx = (viewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var formatValue in strFormatEx.Values)
                {
                    fieldValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            return viewElement;
        }
    }
}
