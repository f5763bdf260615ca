/*
 * Builds, on demand, the dossier details part of the buyer dossier work area page. The structure
 * is a table row holding one cell, which holds a summary widget titled "Detail", which holds a
 * form table whose first row carries a label cell followed by field cells. Each initializer
 * creates its element only while its backing field is null, sets Controller and ParentElement,
 * calls its children's initializers and adds their results in order, then registers itself by name
 * through AddViewElementInstance. Control flows top-down from InitializeDetailsAreaElement, and
 * the element fields are the state the methods share. A child reads its parent from the parent's
 * field, so each parent must be assigned before its children are initialized.
 */
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        #region Page controls initializers
        /// <summary>
        /// Root of this subtree: it attaches under the main content table, which must already be
        /// initialized, because the parent is read from that field when the row is constructed.
        /// </summary>
        public virtual void InitializeDetailsAreaElement()
        {
            // The null guard makes repeated calls return without work, so each element and each
            // registration below is created once per controller instance.
            if (_trDetailsArea == null)
            {
                _trDetailsArea = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trDetailsArea",
                    ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContent,
                };
				// The collection is created before the child initializer runs, so the child's cell
				// can be appended to it right after.
				_trDetailsArea.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run after _trDetailsArea is assigned above, since the
                // cell copies that field as its ParentElement.
                InitializeDetailsAreaCellDetailElement();
				_trDetailsArea.Cells.Add(_trDetailsAreaTdCellDetail);

                // The element is registered only after its children are attached, so the
                // registered instance is already complete.
                AddViewElementInstance("DetailsArea", _trDetailsArea);
            }
        }
        /// <summary>
        /// The only cell of the details row. Called directly before InitializeDetailsAreaElement,
        /// its ParentElement would be taken from a still-null field and, because of the guard,
        /// would not be set again when the row is built later.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailElement()
        {
            if (_trDetailsAreaTdCellDetail == null)
            {
                _trDetailsAreaTdCellDetail = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDetailsArea_tdCellDetail",
                    ParentElement = _trDetailsArea,
                };
				// The summary widget is this cell's only child.
				_trDetailsAreaTdCellDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDetailsAreaCellDetailDossierDetailElement();
				_trDetailsAreaTdCellDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetail);

                AddViewElementInstance("DetailsAreaCellDetail", _trDetailsAreaTdCellDetail);
            }
        }
        /// <summary>
        /// Builds the "Detail" summary widget together with its extra action link and its inner
        /// form table.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailElement()
        {
            if (_trDetailsAreaTdCellDetailSumDossierDetail == null)
            {
				// A single wrapper instance is shared by HelpText and Title. WidgetTitle below
				// gets its own instance with the same text.
				var dossierDetailWidgetTitle = new StringValueWrapper("Detail");

				_trDetailsAreaTdCellDetailSumDossierDetail = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trDetailsArea_tdCellDetail_sumDossierDetail")
                {
                    Controller = this,
                    Id = "trDetailsArea_tdCellDetail_sumDossierDetail",
                    ParentElement = _trDetailsAreaTdCellDetail,
					HelpText = dossierDetailWidgetTitle,
					Title = dossierDetailWidgetTitle
                };
				
                _trDetailsAreaTdCellDetailSumDossierDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _trDetailsAreaTdCellDetailSumDossierDetail.WidgetTitle = new StringValueWrapper("Detail");
				// The widget uses the shared FALSE and TRUE wrapper constants for these flags, and
				// a newly created wrapper for ContentStartsClosed.
				_trDetailsAreaTdCellDetailSumDossierDetail.UseElevator = BooleanValueWrapper.FALSE;
                _trDetailsAreaTdCellDetailSumDossierDetail.ShowTitle = BooleanValueWrapper.TRUE;
                // With false here, the widget content is not set to start closed.
                _trDetailsAreaTdCellDetailSumDossierDetail.ContentStartsClosed = new BooleanValueWrapper(false);
                _trDetailsAreaTdCellDetailSumDossierDetail.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
                // OtherActions holds links, not general view elements, so it is typed as a
                // collection of MVCViewLink.
                _trDetailsAreaTdCellDetailSumDossierDetail.OtherActions = new MVCViewElementCollection<MVCViewLink>();

				// Builds the "View/Edit Dossier" button that sits among the widget's other
				// actions.
				MVCViewLink otherAction_trDetailsAreaTdCellDetailSumDossierDetail = new MVCViewLink(null);
                otherAction_trDetailsAreaTdCellDetailSumDossierDetail.Controller = this;
                otherAction_trDetailsAreaTdCellDetailSumDossierDetail.CssClass = "FenlalioBlueButton";
                otherAction_trDetailsAreaTdCellDetailSumDossierDetail.Text = new StringValueWrapper("View/Edit Dossier");
                // The inline style sets relative positioning with a z-index of 150 on the link's
                // rendered attributes.
                otherAction_trDetailsAreaTdCellDetailSumDossierDetail.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative;z-index:150");
                // A click opens the View action of the EditBuyerDossierSupport controller, in this
                // controller's area, inside the modal "EditBuyerDossier". Pressing Esc does not
                // close it, while the modal close option stays enabled. The iframe keeps its
                // scroll bar but the dialog has none.
                otherAction_trDetailsAreaTdCellDetailSumDossierDetail.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
					ModalDialogId = "EditBuyerDossier",
					ScrollBar = false,
					EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "EditBuyerDossierSupport",
                    ActionName = "View",
                });
				// The link is added before the detail table is built, so OtherActions is filled
				// even if the table initializer is overridden.
				_trDetailsAreaTdCellDetailSumDossierDetail.OtherActions.Add(otherAction_trDetailsAreaTdCellDetailSumDossierDetail);
                // The form table becomes the widget's only child element.
                InitializeDetailsAreaCellDetailDossierDetailDetailElement();
				_trDetailsAreaTdCellDetailSumDossierDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetail);

                AddViewElementInstance("DetailsAreaCellDetailDossierDetail", _trDetailsAreaTdCellDetailSumDossierDetail);
            }
        }
        /// <summary>
        /// The form table with CSS class "Form". Its rows are added in a fixed order: Row1, the
        /// process-code row, then Row2 through Row5. Changing the order of these calls changes the
        /// order of ChildElements.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailElement()
        {
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetail == null)
            {
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetail = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail",
                    CssClass = "Form",
                    ParentElement = _trDetailsAreaTdCellDetailSumDossierDetail,
                };
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDetailsAreaCellDetailDossierDetailDetailRow1Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1);
                InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeElement();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode);
                InitializeDetailsAreaCellDetailDossierDetailDetailRow2Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2);
                InitializeDetailsAreaCellDetailDossierDetailDetailRow3Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3);
                InitializeDetailsAreaCellDetailDossierDetailDetailRow4Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4);
                InitializeDetailsAreaCellDetailDossierDetailDetailRow5Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetail.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5);

                AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetail", _trDetailsAreaTdCellDetailSumDossierDetailTblDetail);
            }
        }
        /// <summary>
        /// The first row of the form. Its visibility is a delegate, so it is evaluated against
        /// Model.CurrentDossier each time it is read, not once at construction. The row shows only
        /// when the unique identifier both has a value and is flagged visible. For example,
        /// HasValue true with IsVisible false hides the row.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow1Element()
        {
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1 == null)
            {
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.UniqueIdentifier.HasValue && Model.CurrentDossier.Value.UniqueIdentifier.IsVisible),
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetail,
                };
				// Three cells are appended in order: label, value and third cell.
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell1Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1);
                InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell2Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2);
                InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell3Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell3);

                AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow1", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1);
            }
        }
        /// <summary>
        /// Label cell with CSS class "Label", holding the caption for the identifier.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell1Element()
        {
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1 == null)
            {
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1,
                };
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierUniqueIdentifierGenElement();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1.ChildElements.Add(_lblDossierUniqueIdentifierGen);

                AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow1Cell1", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1);
            }
        }
        
		/// <summary>
		/// Creates the static "Dossier Unique Identifier" label, keyed by its resource-style name.
		/// </summary>
		public virtual void InitializeDossierUniqueIdentifierGenElement()
        {
            if (_lblDossierUniqueIdentifierGen == null)
            {
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// caption.
				var model_lblDossierUniqueIdentifierGen = new StringValueWrapper("Dossier Unique Identifier");

				_lblDossierUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.lblDossierUniqueIdentifierGen")
                {
                    Controller = this,
                    Id = "lblDossierUniqueIdentifierGen",
                    ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1,
					HelpText = model_lblDossierUniqueIdentifierGen,
					Title = model_lblDossierUniqueIdentifierGen,
					Text = model_lblDossierUniqueIdentifierGen
                };

				// Only a format-string wrapper carries substitution values. For such text, the
				// values are exposed to the page through a data attribute.
				if(_lblDossierUniqueIdentifierGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var item_sentencevalue = _lblDossierUniqueIdentifierGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Each format value yields one entry, in order, whose key is an empty string.
					foreach(var str_format_value in item_sentencevalue.Values)
					{
						// A value that is not set becomes an empty string. For example, a set
						// value "A" and an unset second value give
						// [{key:"",value:"A"},{key:"",value:""}].
						sentenceValues.Add(new { key = string.Empty, value = str_format_value.HasValue ? str_format_value.Value : string.Empty });
					}

					// JsonHelper serializes the list into a form suitable for the
					// "data-sentencevalues" HTML attribute.
					_lblDossierUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

                AddViewElementInstance("DossierUniqueIdentifierGen", _lblDossierUniqueIdentifierGen);
            }
        }
        /// <summary>
        /// Field cell with CSS class "Field", placed after the label cell in Row1.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell2Element()
        {
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2 == null)
            {
                _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1,
                };
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span holding the identifier value is initialized here and becomes this
                // cell's only child.
                InitializeDetailsAreaCellDetailDossierDetailDetailRow1Cell2UniqueIdentifierElement();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier);

                AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow1Cell2", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2);
            }
        }
		#endregion
    }
}
