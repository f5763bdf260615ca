using System;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Search;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Services.Client;
using AlneDex.BLTemplate.Services.Contracts;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.BI.MvcLib.Widgets;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Infrastructure;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Calendar = System.Globalization.Calendar;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// This method creates a new MVCViewSpan from a set of parameters
        /// </summary>
        /// <param name="gridAcqFutureBudgetStateColumnColumn">Column element to be set as Parent Element of the MVCViewSpan being created</param>
        /// <param name="item">Value node of the row to obtain the values from</param>
        /// <param name="rowIdxTempAcqGrid">Row number inside the table</param>
        /// <returns>Returns a MVCViewSpan to be inserted inside a view element</returns>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetStateSpan2Element(MVCViewElement gridAcqFutureBudgetStateColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One wrapper holding "-" is shared by HelpText, Title and Text. A resource key ending
            // in "@" is passed with it, and the literal dash is what this method supplies.
            var invariantTxt = new StringValueWrapper("-");
            // Every row gets its own Id because the row index is appended, for example
            // "spnGridAcqFutureBudgetStateSpan2_0" for the first row.
            MVCViewSpan element = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqFutureBudgetStateSpan2@")
            {
                Controller = this,
                Id = String.Format("spnGridAcqFutureBudgetStateSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // This dash span is shown when the budget state has no value. The comparison
                    // with "" is made against the value, so it only matters if that value can
                    // equal the empty string. It sits in the same column as another span, so the
                    // two should use opposite conditions.
                    return !item.Value.FutureBudgetState.Value.HasValue || Object.Equals(item.Value.FutureBudgetState.Value, "");
                }),
                ParentElement = gridAcqFutureBudgetStateColumnColumn,
                HelpText = invariantTxt,
                Title = invariantTxt,
                Text = invariantTxt
            };
            // Only format wrappers get a data-sentencevalues attribute. Each of their values is
            // written with an empty translationId, and a value that has no content becomes the
            // empty string. A plain string wrapper skips this block.
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> objList = new List<object>();
                foreach (var item1 in new StringFormatValueWrapper[] {((StringFormatValueWrapper)element.Text)}[0].Values)
                {
                    objList.Add(new {translationId = String.Empty, value = item1.HasValue ? item1.Value : String.Empty});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
            }
            return element;
        }
        
        /// <summary>
        /// This method creates a new MVCViewSpan from a set of parameters
        /// </summary>
        /// <param name="gridAcqBusinessOperationColumnColumn">Column element to be set as Parent Element of the MVCViewSpan being created</param>
        /// <param name="item">Value node of the row to obtain the values from</param>
        /// <param name="rowIdxTempAcqGrid">Row number inside the table</param>
        /// <returns>Returns a MVCViewSpan to be inserted inside a view element</returns>
        public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan1Element(MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A null resource key means the text comes from the row's value node and not from a
            // screen resource.
            MVCViewSpan element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = new Func<INode>(delegate
                {
                    return item.Value.OperationName;
                }),
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    return item.Value.OperationName != null && item.Value.OperationName.HasValue;
                }),
                ParentElement = gridAcqBusinessOperationColumnColumn
            };
            // Only an OperationName node that has a value is cast to the text wrapper; otherwise
            // Text is null, and the span's visibility check hides it in that case as well.
            element.Text = (IValueWrapper<string>)(((item.HasValue && item.Value.OperationName.HasValue) ? item.Value.OperationName : null));
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> objList = new List<object>();
                foreach (var item1 in new StringFormatValueWrapper[] {((StringFormatValueWrapper)element.Text)}[0].Values)
                {
                    objList.Add(new {translationId = String.Empty, value = item1.HasValue ? item1.Value : String.Empty});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
            }
            // Tagging the value node with an identifier named after the span ID ties the grid cell
            // to its model node. It is skipped for missing or disabled nodes, which then have no
            // NodeId from here.
            if (item.HasValue && item.Value.OperationName != null && item.Value.OperationName.IsEnabled)
            {
                // The identifier name reuses the span Id format, so for row 3 both the span and
                // the node carry "spnGridAcqBusinessOperationSpan1_3". If one format string
                // changes, the other must change with it.
                MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((INode) item.Value.OperationName);
                nodeIdentifier.Name = String.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.OperationName.NodeId = nodeIdentifier;
            }
            return element;
        }
        
        /// <summary>
        /// This method creates a new MVCViewSpan from a set of parameters
        /// </summary>
        /// <param name="gridAcqBusinessOperationColumnColumn">Column element to be set as Parent Element of the MVCViewSpan being created</param>
        /// <param name="item">Value node of the row to obtain the values from</param>
        /// <param name="rowIdxTempAcqGrid">Row number inside the table</param>
        /// <returns>Returns a MVCViewSpan to be inserted inside a view element</returns>
        public virtual MVCViewSpan InitializeGridAcqBusinessOperationSpan2Element(MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The dash placeholder is shared across HelpText, Title and Text, the same way as in
            // the budget state span.
            var invariantTxt = new StringValueWrapper("-");
            MVCViewSpan element = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqBusinessOperationSpan2@")
            {
                Controller = this,
                Id = String.Format("spnGridAcqBusinessOperationSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // This is the exact negation of the visibility test in
                    // InitializeGridAcqBusinessOperationSpan1Element, so each row shows exactly
                    // one of the operation name and the dash. Change both tests together.
                    return item.Value.OperationName == null || !item.Value.OperationName.HasValue;
                }),
                ParentElement = gridAcqBusinessOperationColumnColumn,
                HelpText = invariantTxt,
                Title = invariantTxt,
                Text = invariantTxt
            };
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> objList = new List<object>();
                foreach (var item1 in new StringFormatValueWrapper[] {((StringFormatValueWrapper)element.Text)}[0].Values)
                {
                    objList.Add(new {translationId = String.Empty, value = item1.HasValue ? item1.Value : String.Empty});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
            }
            return element;
        }
        
        /// <summary>
        /// This method creates a new MVCViewSpan from a set of parameters
        /// </summary>
        /// <param name="gridAcqLocationColumnColumn">Column element to be set as Parent Element of the MVCViewSpan being created</param>
        /// <param name="item">Value node of the row to obtain the values from</param>
        /// <param name="rowIdxTempAcqGrid">Row number inside the table</param>
        /// <returns>Returns a MVCViewSpan to be inserted inside a view element</returns>
        public virtual MVCViewSpan InitializeGridAcqLocationSpanElement(MVCViewElement gridAcqLocationColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            MVCViewSpan element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnGridAcqLocationSpan_{0}", rowIdxTempAcqGrid),
                ParentElement = gridAcqLocationColumnColumn
            };
            // The location is read lazily through the delegate, so GetLocation runs when the text
            // is evaluated, not when the span is built.
            element.Text = new DelegateValueWrapper<string>(delegate()
            {
                return GetLocation(item);
            });
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> objList = new List<object>();
                foreach (var item1 in new StringFormatValueWrapper[] {((StringFormatValueWrapper)element.Text)}[0].Values)
                {
                    objList.Add(new {translationId = String.Empty, value = item1.HasValue ? item1.Value : String.Empty});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
            }
            return element;
        }
        
        /// <summary>
        /// By default this returns null, which leaves the location cell without text. A derived
        /// controller can override it to supply the location for a row; the row node is passed in
        /// as an untyped object.
        /// </summary>
        protected virtual string GetLocation(object parameter0)
        {
            return null;
        }
        
        /// <summary>
        /// This method creates a new MVCViewSpan from a set of parameters
        /// </summary>
        /// <param name="gridAcqTenderAssociatedToSMEsColumnColumn">Column element to be set as Parent Element of the MVCViewSpan being created</param>
        /// <param name="item">Value node of the row to obtain the values from</param>
        /// <param name="rowIdxTempAcqGrid">Row number inside the table</param>
        /// <returns>Returns a MVCViewSpan to be inserted inside a view element</returns>
        public virtual MVCViewSpan InitializeGridAcqTenderAssociatedToSMEsSpan1Element(MVCViewElement gridAcqTenderAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            MVCViewSpan element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnGridAcqTenderAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = new Func<INode>(delegate
                {
                    return item.Value.TenderAssociatedToSMEs;
                }),
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // Visibility requires the node to exist and its flag to hold a value, so a
                    // row whose flag has no value does not show an empty cell.
                    return item.Value.TenderAssociatedToSMEs != null && item.Value.TenderAssociatedToSMEs.HasValue;
                }),
                ParentElement = gridAcqTenderAssociatedToSMEsColumnColumn
            };
            // The Yes/No text is resolved through the translator with a screen code picked by the
            // boolean, and the English "Yes" or "No" is the default value. When the row or the
            // flag has no value, Text is null and no translation is set.
            element.Text = (IValueWrapper<string>)(((item.HasValue && item.Value.TenderAssociatedToSMEs.HasValue) ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = item.Value.TenderAssociatedToSMEs.Value.Value ? "Global.Actions.Yes" : "Global.Actions.No", ScopeCode = SentenceTypeDataContract.BLExecution, DefaultValue = new StringValueWrapper(item.Value.TenderAssociatedToSMEs.Value.Value ? "Yes" : "No")} : null));
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> objList = new List<object>();
                foreach (var item1 in new StringFormatValueWrapper[] {((StringFormatValueWrapper)element.Text)}[0].Values)
                {
                    objList.Add(new {translationId = String.Empty, value = item1.HasValue ? item1.Value : String.Empty});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
            }
            if (item.HasValue && item.Value.TenderAssociatedToSMEs != null && item.Value.TenderAssociatedToSMEs.IsEnabled)
            {
                // This uses the same node tagging as the operation-name span. The name has to stay
                // equal to this span's Id, for example "spnGridAcqTenderAssociatedToSMEsSpan1_0"
                // for the first row.
                MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((INode) item.Value.TenderAssociatedToSMEs);
                nodeIdentifier.Name = String.Format("spnGridAcqTenderAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.TenderAssociatedToSMEs.NodeId = nodeIdentifier;
            }
            return element;
        }
    }
}
