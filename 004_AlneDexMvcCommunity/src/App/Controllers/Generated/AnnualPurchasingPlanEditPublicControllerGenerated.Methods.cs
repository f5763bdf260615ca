/*
 * Builds the view elements for the acquisitions grid rows and for the export button bar of the
 * annual purchasing plan edit screen. For each row, two spans share a column. The first shows a
 * translated Yes or No for a nullable flag node, and the second shows a "-" placeholder when that
 * node is missing or has no value. Span ids end with the row index, so every row gets distinct
 * ids. The export div and its Excel button are created lazily into controller fields, and the
 * Excel button gets a click trigger that calls a controller action over Ajax.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Dynamic;
using System.Web;

using StarterSTSLib.Models;
using StarterSTSLib.Helpers;







using AlneDex.Mvc.Community.App.Models;
using System.ServiceModel;

using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// AnnualPurchasingPlanEditPublicController Generated MVC Controller Base class
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated
			: CommunityControllerBase< AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
	{

        #region Methods
        #region Function Bodies
        #region GridAcqComplyWithMinimalPurchaseSpan1_<b>grdAcq_Rows</b>

        /// <summary>
        /// Creates the first span of the minimal-purchase column for one grid row. Visibility and
        /// value are lambdas over the captured row, so they read the row's state each time they are
        /// evaluated, not once at construction.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqComplyWithMinimalPurchaseSpan1Element(MVCViewElement gridAcqComplyWithMinimalPurchaseColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The id includes the row index; for row 3 it is
            // "spnGridAcqComplyWithMinimalPurchaseSpan1_3". The span is visible only when the
            // row's node is not null and not equal to the empty string.
            var gridAcqComplyWithMinimalPurchaseSpan1 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnGridAcqComplyWithMinimalPurchaseSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.ComplyWithMinimalPurchaseFromSmallProducers,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && !Equals(item.Value.ComplyWithMinimalPurchaseFromSmallProducers, "")),
                ParentElement = gridAcqComplyWithMinimalPurchaseColumnColumn
            };


            // The text is chosen from the flag. When the row has a value and the node holds a
            // value, true gives a translator wrapper for "Global.Actions.Yes" with the default
            // "Yes", and false gives "Global.Actions.No" with the default "No". Otherwise the text
            // is null.
            gridAcqComplyWithMinimalPurchaseSpan1.Text = (item.HasValue && item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue ? (item.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value ? (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Code, DefaultValue = new StringValueWrapper("Yes") }) : (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Code, DefaultValue = new StringValueWrapper("No") })) : null);
            // When the text is a format wrapper, its arguments are serialized into a
            // data-sentencevalues attribute. A null text fails the type test, so no attribute is
            // written.
            if (gridAcqComplyWithMinimalPurchaseSpan1.Text is StringFormatValueWrapper)
            {
                var strFormatValues = new List < Object >(); var asStringFormatValueWrapper = gridAcqComplyWithMinimalPurchaseSpan1.Text as StringFormatValueWrapper;
                foreach (var sfitem in asStringFormatValueWrapper.Values)
                {
                    // Each argument becomes an object with an empty Name. Its Value is the
                    // argument's value, or an empty string when it has none. The list keeps the
                    // order of the wrapper's values.
                    strFormatValues.Add(new
                    {
                        Name = string.Empty,
                        Value = sfitem.HasValue ? sfitem.Value : string.Empty
                    });
                }
              // The list is serialized with the library's HTML-attribute JSON helper and stored
              // under data-sentencevalues.
              gridAcqComplyWithMinimalPurchaseSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strFormatValues);
            }
            // The value node is linked to this span only when the row has a value and the node
            // exists and is enabled. The node's NodeId gets a name equal to the span id, such as
            // "spnGridAcqComplyWithMinimalPurchaseSpan1_3" for row 3. Disabled or missing nodes
            // keep whatever NodeId they had.
            if ((item.HasValue && (item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null) && item.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsEnabled))
            {
                var gridAcqComplyWithMinimalPurchaseSpan1Id = new MVCViewElementNodeIdentifier(item.Value.ComplyWithMinimalPurchaseFromSmallProducers);
                gridAcqComplyWithMinimalPurchaseSpan1Id.Name = string.Format("spnGridAcqComplyWithMinimalPurchaseSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.ComplyWithMinimalPurchaseFromSmallProducers.NodeId = gridAcqComplyWithMinimalPurchaseSpan1Id;

            };
            return gridAcqComplyWithMinimalPurchaseSpan1;
        }

        #endregion
        #region GridAcqComplyWithMinimalPurchaseSpan2_<b>grdAcq_Rows</b>

        /// <summary>
        /// Creates the placeholder span for the same column and row. It is visible when the flag
        /// node is null or holds no value, so it covers the cases where the first span has no
        /// Yes/No text.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqComplyWithMinimalPurchaseSpan2Element(MVCViewElement gridAcqComplyWithMinimalPurchaseColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A single "-" wrapper is shared by the help text, the title and the text. The
            // constructor also gets a resource key for this span.
            var strDefVal = new StringValueWrapper("-");
            var gridAcqComplyWithMinimalPurchaseSpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqComplyWithMinimalPurchaseSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqComplyWithMinimalPurchaseSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ComplyWithMinimalPurchaseFromSmallProducers == null || !(item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)),
                ParentElement = gridAcqComplyWithMinimalPurchaseColumnColumn,
            HelpText = strDefVal,
            Title = strDefVal,
            Text = strDefVal
            };
            // The format-wrapper check works as it does for the first span, with empty strings for
            // arguments that have no value.
            if (gridAcqComplyWithMinimalPurchaseSpan2.Text is StringFormatValueWrapper)
            {
                var strFormatValues = new List < Object >(); var asStringFormatValueWrapper = gridAcqComplyWithMinimalPurchaseSpan2.Text as StringFormatValueWrapper;
                foreach (var sfitem in asStringFormatValueWrapper.Values)
                {
                    strFormatValues.Add(new
                    {
                        Name = string.Empty,
                        Value = sfitem.HasValue ? sfitem.Value : string.Empty
                    });
                }
              gridAcqComplyWithMinimalPurchaseSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strFormatValues);
            }
            return gridAcqComplyWithMinimalPurchaseSpan2;
        }

        #endregion
        #region GridAcqHasItemsNotRelatedSpan1_<b>grdAcq_Rows</b>

        /// <summary>
        /// Creates the first span of the not-related-items column for one row. It follows the
        /// minimal-purchase span, but reads HasItemsNotRelatedToTheArticle through lambdas that are
        /// evaluated when visibility or value is requested.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqHasItemsNotRelatedSpan1Element(MVCViewElement gridAcqHasItemsNotRelatedColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            var gridAcqHasItemsNotRelatedSpan1 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnGridAcqHasItemsNotRelatedSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.HasItemsNotRelatedToTheArticle,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.HasItemsNotRelatedToTheArticle != null && !Equals(item.Value.HasItemsNotRelatedToTheArticle, "")),
                ParentElement = gridAcqHasItemsNotRelatedColumnColumn
            };


            // When the row has a value and the node holds a value, true gives the translated
            // "Global.Actions.Yes" (default "Yes") and false gives "Global.Actions.No" (default
            // "No"). In every other case the text is null.
            gridAcqHasItemsNotRelatedSpan1.Text = (item.HasValue && item.Value.HasItemsNotRelatedToTheArticle.HasValue ? (item.Value.HasItemsNotRelatedToTheArticle.Value.Value ? (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Code, DefaultValue = new StringValueWrapper("Yes") }) : (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Code, DefaultValue = new StringValueWrapper("No") })) : null);
            if (gridAcqHasItemsNotRelatedSpan1.Text is StringFormatValueWrapper)
            {
                var strFormatValues = new List < Object >(); var asStringFormatValueWrapper = gridAcqHasItemsNotRelatedSpan1.Text as StringFormatValueWrapper;
                foreach (var sfitem in asStringFormatValueWrapper.Values)
                {
                    strFormatValues.Add(new
                    {
                        Name = string.Empty,
                        Value = sfitem.HasValue ? sfitem.Value : string.Empty
                    });
                }
              gridAcqHasItemsNotRelatedSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strFormatValues);
            }
            // Only an existing, enabled node is tagged with an identifier named like the span id,
            // for example "spnGridAcqHasItemsNotRelatedSpan1_0" for the first row.
            if ((item.HasValue && (item.Value.HasItemsNotRelatedToTheArticle != null) && item.Value.HasItemsNotRelatedToTheArticle.IsEnabled))
            {
                var gridAcqHasItemsNotRelatedSpan1Id = new MVCViewElementNodeIdentifier(item.Value.HasItemsNotRelatedToTheArticle);
                gridAcqHasItemsNotRelatedSpan1Id.Name = string.Format("spnGridAcqHasItemsNotRelatedSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.HasItemsNotRelatedToTheArticle.NodeId = gridAcqHasItemsNotRelatedSpan1Id;

            };
            return gridAcqHasItemsNotRelatedSpan1;
        }

        #endregion
        #region GridAcqHasItemsNotRelatedSpan2_<b>grdAcq_Rows</b>

        /// <summary>
        /// Creates the "-" placeholder for the not-related-items column. It is visible when the
        /// node is null or has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqHasItemsNotRelatedSpan2Element(MVCViewElement gridAcqHasItemsNotRelatedColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            var strDefVal = new StringValueWrapper("-");
            var gridAcqHasItemsNotRelatedSpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqHasItemsNotRelatedSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqHasItemsNotRelatedSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.HasItemsNotRelatedToTheArticle == null || !(item.Value.HasItemsNotRelatedToTheArticle.HasValue)),
                ParentElement = gridAcqHasItemsNotRelatedColumnColumn,
            HelpText = strDefVal,
            Title = strDefVal,
            Text = strDefVal
            };
            // The serialization works as in the other spans, and it applies only when the shared
            // "-" text is a format wrapper.
            if (gridAcqHasItemsNotRelatedSpan2.Text is StringFormatValueWrapper)
            {
                var strFormatValues = new List < Object >(); var asStringFormatValueWrapper = gridAcqHasItemsNotRelatedSpan2.Text as StringFormatValueWrapper;
                foreach (var sfitem in asStringFormatValueWrapper.Values)
                {
                    strFormatValues.Add(new
                    {
                        Name = string.Empty,
                        Value = sfitem.HasValue ? sfitem.Value : string.Empty
                    });
                }
              gridAcqHasItemsNotRelatedSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strFormatValues);
            }
            return gridAcqHasItemsNotRelatedSpan2;
        }

        #endregion
        #region DivExportAcq_<b>fdsPlannedAcquisitions</b>

        /// <summary>
        /// divExportAcq element required initialization logic.
        /// </summary>
        public virtual void InitializeDivExportAcqElement()
        {
            // The null check makes repeated calls keep the first div and its children, so the
            // buttons are never added twice. The parent fieldset field is read at this moment, so
            // it must already be initialized to become the div's parent.
            if (_divDivExportAcq == null)
            {
                _divDivExportAcq = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDivExportAcq",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsfdsPlannedAcquisitions
                };
				// The child collection must exist before the buttons are added. Each initializer
				// runs right before its Add because the Add reads the field that the initializer
				// fills. Children keep this order: the Excel button first, then the CSV button.
				_divDivExportAcq.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExportAcquisitionsElement();
                _divDivExportAcq.ChildElements.Add(_btnExportAcquisitions);
                InitializeExportAcquisitionsCSVElement();
                _divDivExportAcq.ChildElements.Add(_btnExportAcquisitionsCSV);
            }
        }

        /// <summary>
        /// btnExportAcquisitions element required initialization logic.
        /// </summary>
        public virtual void InitializeExportAcquisitionsElement()
        {
            // Builds the Excel export button once. Its parent is read from the div field at
            // construction. When it is called through the div initializer, that field is already
            // set; called alone before the div exists, the parent is null.
            if (_btnExportAcquisitions == null)
            {
                // One "Export Excel" wrapper is shared by the help text, the title and the text.
                var strDefVal = new StringValueWrapper("Export Excel");
                // The identifier names the button within this screen's ScreenCode as a "Button"
                // sentence. The click trigger's identifier below uses it as its ParentId.
                var _locId_btnExportAcquisitions = new MVCViewElementNodeIdentifier()
                { CodeIdentifier = "btnExportAcquisitions", ScreenCode = ScreenCode, SentenceType = "Button" };
                _btnExportAcquisitions = new MVCViewButton("Community.App.AnnualPurchasingPlanEditPublic.btnExportAcquisitions")
                {
                    Controller = this,
                    Id = "btnExportAcquisitions",
                    ParentElement = _divDivExportAcq,
                    NodeId = _locId_btnExportAcquisitions,
                    HelpText = strDefVal,
                    Title = strDefVal,
                    Text = strDefVal
                };
                // The text is checked for a format wrapper as for the grid spans, and any
                // arguments go into data-sentencevalues.
                if (_btnExportAcquisitions.Text is StringFormatValueWrapper)
                {
                    var strFormatValues = new List < Object >(); var asStringFormatValueWrapper = _btnExportAcquisitions.Text as StringFormatValueWrapper;
                    foreach (var item in asStringFormatValueWrapper.Values)
                    {
                        strFormatValues.Add(new
                        {
                            Name = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                  _btnExportAcquisitions.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strFormatValues);
                }
                var _locLocId_btnExportAcquisitions = new MVCViewElementNodeIdentifier()
                { CodeIdentifier = "btnExportAcquisitions_OnClick", ScreenCode = ScreenCode, SentenceType = "Button", ParentId = _locId_btnExportAcquisitions };
                {
                    // The trigger targets the ExportAcquisitionsExcelTemplate action of the
                    // AnnualPurchasingPlanEditPublic controller in the AREA_NAME area. It uses an
                    // Ajax GET with BlockForm set.
                    var moCallActnTrgrlocBtnExportAcquisitions = new MVCViewElementCallActionTrigger();
                    moCallActnTrgrlocBtnExportAcquisitions.AreaName = AREA_NAME;
                    moCallActnTrgrlocBtnExportAcquisitions.ControllerName = "AnnualPurchasingPlanEditPublic";
                    moCallActnTrgrlocBtnExportAcquisitions.ActionName = "ExportAcquisitionsExcelTemplate";
                    moCallActnTrgrlocBtnExportAcquisitions.UseAjax = true;
                    moCallActnTrgrlocBtnExportAcquisitions.BlockForm = true;
                    moCallActnTrgrlocBtnExportAcquisitions.Method = HttpVerbs.Get;
                    // The trigger is added to the button's click list inside the null-guarded
                    // block, so repeated initialization never adds it twice.
                    _btnExportAcquisitions.OnClick.Add(moCallActnTrgrlocBtnExportAcquisitions);
                    // The service action configuration lookup receives the single
                    // "AnnualPurchasingPlanEditPublic.ExportAcquisitionsExcelTemplate" key
                    // together with the button that owns the trigger.
                    GetServiceActionConfiguration(new string[] { 
                        "AnnualPurchasingPlanEditPublic.ExportAcquisitionsExcelTemplate"
                    }, _btnExportAcquisitions);
                }
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
