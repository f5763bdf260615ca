/*
 * Lazily builds part of the award-edit page's final-report document table. It covers a buttons
 * row, whose one three-column cell holds a right-aligned container with an upload button and a
 * context menu, and an announcement row with a label cell and a field cell. Each Initialize method
 * creates its element only while its backing field is null. It takes its ParentElement from the
 * parent's field as it stands at that moment, runs the child initializers, adds the children and
 * then registers itself through AddViewElementInstance. Calling a row initializer therefore builds
 * its whole subtree. Calling a child initializer first gives that child whatever the parent field
 * holds at that time, which may be null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.CommonLibrary.DataAccessLayer;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>
/// AwardEditController generated controller base class
/// </summary>
public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
{
	/// <summary>
	/// Initializes the element tblFinalReportDocumentTable_trRowFinalReportButtons.
	/// </summary>
	public virtual void InitializeFinalReportDocumentTableRowFinalReportButtonsElement()
	{
		// The null guard makes later calls do nothing, so the row and all its descendants are
		// built once per controller instance and every caller gets the same objects.
		if(_tblFinalReportDocumentTableTrRowFinalReportButtons == null)
		{
			// The row field is assigned before its cells are built because the cell initializer
			// reads it as ParentElement. IsVisible is a delegate evaluated on each read, not here.
			// The row shows only when ReportGeneratedFromTemplate is null, has no value or is
			// false, and FinalReportDocuments has a value with more than zero child nodes. For
			// example, a flag of true hides the row whatever the documents are. An unset flag with
			// 2 documents shows it, and a false flag with 0 documents hides it.
			_tblFinalReportDocumentTableTrRowFinalReportButtons = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblFinalReportDocumentTable_trRowFinalReportButtons",
				IsVisible = new DelegateValueWrapper<bool?>(()=> ((Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate==null
				||!Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.Value.HasValue
				||(((Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.Value.Value).Equals(false))))&&(Model.FinalReportDocuments.HasValue && (Model.FinalReportDocuments.Value.ChildNodesCount > 0))))
				,
				ParentElement = _tblFinalReportDocumentTable,
			};

			// The cell collection must exist before Add. The cell is added only after its
			// initializer has run, so the field passed to Add is already populated.
			_tblFinalReportDocumentTableTrRowFinalReportButtons.Cells = new  MVCViewTableCellCollection();
			//TD element creation
			InitializeFinalReportDocumentTableRowFinalReportButtonsCell2Element();
			//appending all the TD elements to the TD container.
			_tblFinalReportDocumentTableTrRowFinalReportButtons.Cells.Add(_tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2);
			
			// Registration comes after the cells are attached, so the registered row already holds
			// its full subtree.
			AddViewElementInstance("FinalReportDocumentTableRowFinalReportButtons",_tblFinalReportDocumentTableTrRowFinalReportButtons);
		}
	}

	/// <summary>
	/// Initializes the element tblFinalReportDocumentTable_trRowFinalReportButtons_tdCell2.
	/// </summary>
	public virtual void InitializeFinalReportDocumentTableRowFinalReportButtonsCell2Element()
	{
		// Same create-once guard. If this runs before the row exists, ParentElement is set from a
		// null row field.
		if(_tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2 == null)
		{
			// A span of 3 lets this single cell stretch across the three cells used by rows such
			// as the announcement row.
			_tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblFinalReportDocumentTable_trRowFinalReportButtons_tdCell2",
				CssClass = "Label",
				ParentElement = _tblFinalReportDocumentTableTrRowFinalReportButtons,
				ColumnSpan = new IntValueWrapper(3),
			};

			_tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2.ChildElements = new  MVCViewElementCollection<MVCViewElement>();
			//Element creation
			InitializeFRDocumentOptionsContainerElement();
			//appending childs to the parent element
			_tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2.ChildElements.Add(_divFRDocumentOptionsContainer);
			
			_tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2.ColumnSpan = new IntValueWrapper(3);
			
			AddViewElementInstance("FinalReportDocumentTableRowFinalReportButtonsCell2",_tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2);
		}
	}

	/// <summary>
	/// Initializes the element divFRDocumentOptionsContainer.
	/// </summary>
	public virtual void InitializeFRDocumentOptionsContainerElement()
	{
		// The container is created once and, through the pull-right class, right-aligned inside
		// the spanning cell.
		if(_divFRDocumentOptionsContainer == null)
		{
			_divFRDocumentOptionsContainer = new MVCViewDiv(null)
			{
				Controller = this,
				Id = "divFRDocumentOptionsContainer",
				CssClass = "pull-right",
				ParentElement = _tblFinalReportDocumentTableTrRowFinalReportButtonsTdCell2,
			};

			// Children are added in this order, upload button then context menu, which fixes their
			// order within ChildElements.
			_divFRDocumentOptionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			//Element creation
			InitializeUploadFRDocumentPopupElement();
			//appending childs to the parent element
			_divFRDocumentOptionsContainer.ChildElements.Add(_btnUploadFRDocumentPopup);
			
			//Element creation
			InitializeFRCtxOptionsElement();
			//appending childs to the parent element
			_divFRDocumentOptionsContainer.ChildElements.Add(_cmFRCtxOptions);
			
			AddViewElementInstance("FRDocumentOptionsContainer",_divFRDocumentOptionsContainer);
		}
	}

	/// <summary>
	/// Initializes the element btnUploadFRDocumentPopup.
	/// </summary>
	public virtual void InitializeUploadFRDocumentPopupElement()
	{
		if(_btnUploadFRDocumentPopup == null)
		{
			MVCViewButton tmpInstance;
			// One wrapper instance is shared by HelpText, Title and Text, so all three read the
			// same string.
			StringValueWrapper helpVal = new StringValueWrapper("Upload Document");

			tmpInstance = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnUploadFRDocumentPopup")
			{
				Controller = this,
				Id = "btnUploadFRDocumentPopup",
				CssClass = "btn btn-secondary btn-sm",
				ParentElement = _divFRDocumentOptionsContainer,
				HelpText = helpVal,
				Title = helpVal,
				Text = helpVal,
			};
			// The finished instance is stored in the field before the text and trigger steps,
			// which read and change it through the field.
			_btnUploadFRDocumentPopup = tmpInstance;
 
			// This branch runs only when Text holds a StringFormatValueWrapper. For each of its
			// values it records an empty originalText and a displayText, using the empty string
			// when the value is missing. The list is then written as JSON to the
			// data-sentencevalues attribute. Values "A" and one unset value give two entries with
			// displayText "A" and "".
			if(_btnUploadFRDocumentPopup.Text is StringFormatValueWrapper)
			{
			List<object> tmpParams = new List<object>();
				StringFormatValueWrapper stringFormatTmpVal = _btnUploadFRDocumentPopup.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> tmpVal in stringFormatTmpVal.Values)
				{
					tmpParams.Add(new
					{
						originalText = "",
						displayText = tmpVal.HasValue ? tmpVal.Value : string.Empty
					});
				}
				_btnUploadFRDocumentPopup.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpParams);
			}
			// A click opens the Documents area's DocumentAlternateUpload MultiInclude action in a
			// resizable, scrolling popup of 750 by 550. It passes the model's SignatureType and
			// saveToCompayDocs as true. CallBackUrl is built now from Model.ModelKey.Value,
			// AREA_NAME and the AwardEdit OnFinalReportUploaded action, so it stays fixed for this
			// element's lifetime.
			_btnUploadFRDocumentPopup.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
				{
					AreaName = "Documents",
					ControllerName = "DocumentAlternateUpload",
					ActionName = "MultiInclude",
					PopupWidth = 750, 
					PopupHeight = 550, 
					ShowScrollBars = true, 
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument {Name = "signatureType", Value = Model.SignatureType}, 
						new MVCViewArgument {Name = "saveToCompayDocs", Value = new BooleanValueWrapper(true)}, 
					},
					CallBackUrl = MVCHelper.CreateUrl( Model.ModelKey.Value ,AREA_NAME, "AwardEdit", "OnFinalReportUploaded",false),
				});

			// The list passed here names the same Controller.Action pair that the click trigger
			// opens, and the button is handed over together with it.
			GetServiceActionConfiguration(new List<string>{"DocumentAlternateUpload.MultiInclude"},_btnUploadFRDocumentPopup);
			
			// The button is registered under the key UploadFRDocumentPopup only after its trigger
			// and action configuration are attached.
			AddViewElementInstance("UploadFRDocumentPopup",_btnUploadFRDocumentPopup);
		}
	}

	/// <summary>
	/// Initializes the element cmFRCtxOptions.
	/// </summary>
	public virtual void InitializeFRCtxOptionsElement()
	{
		if(_cmFRCtxOptions == null)
		{
			// The context menu is created and registered with no items added in this code.
			_cmFRCtxOptions = new MVCViewContextMenu(null)
			{
				Controller = this,
				Id = "cmFRCtxOptions",
				CssClass = "ContextMenu4 pull-right",
				ParentElement = _divFRDocumentOptionsContainer,
			};
			
			AddViewElementInstance("FRCtxOptions",_cmFRCtxOptions);
		}
	}

	/// <summary>
	/// Initializes the element tblFinalReportDocumentTable_trAnnouncementFinalReport.
	/// </summary>
	public virtual void InitializeFinalReportDocumentTableAnnouncementFinalReportElement()
	{
		// Unlike the buttons row, this row sets no IsVisible here.
		if(_tblFinalReportDocumentTableTrAnnouncementFinalReport == null)
		{
			_tblFinalReportDocumentTableTrAnnouncementFinalReport = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblFinalReportDocumentTable_trAnnouncementFinalReport",
				ParentElement = _tblFinalReportDocumentTable,
			};

			// Cells are added in the order 1, 2, 3, and that order sets their column order in the
			// row.
			_tblFinalReportDocumentTableTrAnnouncementFinalReport.Cells = new  MVCViewTableCellCollection();
			//TD element creation
			InitializeFinalReportDocumentTableAnnouncementFinalReportCell1Element();
			//appending all the TD elements to the TD container.
			_tblFinalReportDocumentTableTrAnnouncementFinalReport.Cells.Add(_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell1);
			
			//TD element creation
			InitializeFinalReportDocumentTableAnnouncementFinalReportCell2Element();
			//appending all the TD elements to the TD container.
			_tblFinalReportDocumentTableTrAnnouncementFinalReport.Cells.Add(_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell2);
			
			//TD element creation
			InitializeFinalReportDocumentTableAnnouncementFinalReportCell3Element();
			//appending all the TD elements to the TD container.
			_tblFinalReportDocumentTableTrAnnouncementFinalReport.Cells.Add(_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell3);
			
			AddViewElementInstance("FinalReportDocumentTableAnnouncementFinalReport",_tblFinalReportDocumentTableTrAnnouncementFinalReport);
		}
	}

	/// <summary>
	/// Initializes the element tblFinalReportDocumentTable_trAnnouncementFinalReport_tdCell1.
	/// </summary>
	public virtual void InitializeFinalReportDocumentTableAnnouncementFinalReportCell1Element()
	{
		if(_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell1 == null)
		{
			// The label cell uses VerticalAlignTop so the label lines up with the top of the field
			// in the next cell rather than its middle.
			_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblFinalReportDocumentTable_trAnnouncementFinalReport_tdCell1",
				CssClass = "Label VerticalAlignTop",
				ParentElement = _tblFinalReportDocumentTableTrAnnouncementFinalReport,
			};

			// The cell field is assigned before InitializeContentBodyFRElement runs, because the
			// label takes this cell as its ParentElement.
			_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell1.ChildElements = new  MVCViewElementCollection<MVCViewElement>();
			//Element creation
			InitializeContentBodyFRElement();
			//appending childs to the parent element
			_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell1.ChildElements.Add(_lblContentBodyFR);
			
			AddViewElementInstance("FinalReportDocumentTableAnnouncementFinalReportCell1",_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell1);
		}
	}

	/// <summary>
	/// Initializes the element lblContentBodyFR.
	/// </summary>
	public virtual void InitializeContentBodyFRElement()
	{
		if(_lblContentBodyFR == null)
		{
			MVCViewLabel tmpInstance;
			// As with the button, one wrapper is shared by HelpText, Title and Text.
			StringValueWrapper helpVal = new StringValueWrapper("Announcement Message:");

			// AssociatedElementId links the label by string to rtxaAnnoucementAreaFinalReport,
			// whose field is added to Cell2 of this same row. Changing that element's Id means
			// changing this string too.
			tmpInstance = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblContentBodyFR")
			{
				Controller = this,
				Id = "lblContentBodyFR",
				ParentElement = _tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell1,
				HelpText = helpVal,
				Title = helpVal,
				Text = helpVal,
				AssociatedElementId = "rtxaAnnoucementAreaFinalReport",
			};
			_lblContentBodyFR = tmpInstance;
 
			// The branch builds the same data-sentencevalues JSON as for the upload button, one
			// entry per format value with an empty originalText.
			if(_lblContentBodyFR.Text is StringFormatValueWrapper)
			{
			List<object> tmpParams = new List<object>();
				StringFormatValueWrapper stringFormatTmpVal = _lblContentBodyFR.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> tmpVal in stringFormatTmpVal.Values)
				{
					tmpParams.Add(new
					{
						originalText = "",
						displayText = tmpVal.HasValue ? tmpVal.Value : string.Empty
					});
				}
				_lblContentBodyFR.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpParams);
			}
			// The label is registered under the key ContentBodyFR once its text attributes are
			// final.
			AddViewElementInstance("ContentBodyFR",_lblContentBodyFR);
		}
	}

	/// <summary>
	/// Initializes the element tblFinalReportDocumentTable_trAnnouncementFinalReport_tdCell2.
	/// </summary>
	public virtual void InitializeFinalReportDocumentTableAnnouncementFinalReportCell2Element()
	{
		if(_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell2 == null)
		{
			// The Field class marks this as the value cell paired with the Label cell before it.
			_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblFinalReportDocumentTable_trAnnouncementFinalReport_tdCell2",
				CssClass = "Field",
				ParentElement = _tblFinalReportDocumentTableTrAnnouncementFinalReport,
			};

			// The cell field must be set before InitializeAnnoucementAreaFinalReportElement runs,
			// so that the child can take this cell as its parent. The child is added only after
			// that initializer has filled _rtxaAnnoucementAreaFinalReport.
			_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell2.ChildElements = new  MVCViewElementCollection<MVCViewElement>();
			//Element creation
			InitializeAnnoucementAreaFinalReportElement();
			//appending childs to the parent element
			_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell2.ChildElements.Add(_rtxaAnnoucementAreaFinalReport);
			
			// The second cell is registered after its child is attached, in keeping with the
			// child-first registration order used throughout.
			AddViewElementInstance("FinalReportDocumentTableAnnouncementFinalReportCell2",_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell2);
		}
	}
}
}
