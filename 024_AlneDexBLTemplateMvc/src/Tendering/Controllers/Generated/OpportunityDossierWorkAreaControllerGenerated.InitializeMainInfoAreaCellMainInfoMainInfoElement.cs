/*
 * Lazily builds the "Main Info" part of a controller's view-element tree: a summary widget with a
 * header and a detail table, the table's rows, and the first row's cells and label. Each
 * initializer does nothing if its controller field is already set. Otherwise it creates the
 * element with Controller set to this controller and ParentElement set to the enclosing element's
 * field, then fills its child collection by calling child initializers and adding the fields they
 * set. Finally it registers the element by a key through AddViewElementInstance. Parents must be
 * initialized before their children, because a child copies the parent field when it is created
 * and is never rebuilt.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Screens;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MetaModels.Forms;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Documents;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
		public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
		{
								/// <summary>
								/// Builds the summary widget, then its header and detail table, and
								/// registers it under "MainInfoAreaCellMainInfoMainInfo".
								/// </summary>
								public virtual void InitializeMainInfoAreaCellMainInfoMainInfoElement()
				{
						// The null check makes repeated calls no-ops, so the widget, its children
						// and its registration are created at most once per controller instance.
						if (_trMainInfoAreaTdCellMainInfoSumMainInfo == null)
						{
								// The same wrapper instance becomes both HelpText and Title, so
								// both show the same "Main Info" text.
								StringValueWrapper widgetTitle = new StringValueWrapper("Main Info");
								_trMainInfoAreaTdCellMainInfoSumMainInfo = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trMainInfoArea_tdCellMainInfo_sumMainInfo")
								{
										Controller = this,
										Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo",
										ParentElement = _trMainInfoAreaTdCellMainInfo,
										HelpText = widgetTitle,
										Title = widgetTitle
								};
								// Both collections must exist before the Add calls below, which
								// would otherwise operate on unset collections.
								_trMainInfoAreaTdCellMainInfoSumMainInfo.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
								_trMainInfoAreaTdCellMainInfoSumMainInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

								// WidgetTitle gets its own wrapper with the same text, separate
								// from the one shared by Title and HelpText.
								_trMainInfoAreaTdCellMainInfoSumMainInfo.WidgetTitle = new StringValueWrapper("Main Info");
								// These settings turn the elevator off, show the title, leave the
								// content open initially and place open content before the footer.
								_trMainInfoAreaTdCellMainInfoSumMainInfo.UseElevator = BooleanValueWrapper.FALSE;
								_trMainInfoAreaTdCellMainInfoSumMainInfo.ShowTitle = BooleanValueWrapper.TRUE;
								_trMainInfoAreaTdCellMainInfoSumMainInfo.ContentStartsClosed = new BooleanValueWrapper(false);
								_trMainInfoAreaTdCellMainInfoSumMainInfo.OpenContentPosition = SummaryWidgetOpenContentPosition.BeforeFooter;
								// The widget field is already assigned at this point, so child
								// initializers that reference it as their parent get the widget
								// and not null.
								InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderElement();
								// Adds whatever the header initializer left in the field; if that
								// field was set earlier, the existing instance is added again
								// without being rebuilt.
								_trMainInfoAreaTdCellMainInfoSumMainInfo.HeaderChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailElement();
								_trMainInfoAreaTdCellMainInfoSumMainInfo.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail);
								// The widget is registered only after its header and detail
								// children are attached.
								AddViewElementInstance("MainInfoAreaCellMainInfoMainInfo", _trMainInfoAreaTdCellMainInfoSumMainInfo);
						}
				}
						/// <summary>
						/// Builds the detail table inside the widget and fills it with its rows.
						/// </summary>
						public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailElement()
				{
						if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail == null)
						{
								// The table takes the widget field as its parent, so calling this
								// before the widget initializer would give it a null parent that
								// is never corrected later.
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail = new MVCViewTable(null)
								{
										Controller = this,
										Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail",
										CssClass = "Form",
										ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfo
								};

								// Rows are appended in the order of the calls below: Row1,
								// ProcessCode, Row2, Row3, Row4, ReplyingAuthority, Source, Row5,
								// Row6, RelatedLead, Row7, Row8, Row81, Row9.
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								// Each pair first makes sure the row field is set, then appends
								// that row to the table.
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeElement();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityElement();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceElement();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow5Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadElement();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow8Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8);
								// Row81 goes between Row8 and Row9 because rows are added in call
								// order, not sorted by name.
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow9Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9);
								// Registration comes after all fourteen rows are added.
								AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetail", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail);
						}
				}
				/// <summary>
				/// Builds the first detail row and its three cells, which are kept in a Cells
				/// collection rather than ChildElements.
				/// </summary>
				public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Element()
				{
						if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1 == null)
						{
				
								// The row's parent is the detail table field, so the table must
								// already exist when this runs.
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1 = new MVCViewTableRow(null)
								{
										Controller = this,
										Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow1",
										ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail
								};

								// Cells must be created before the three Add calls that follow.
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell1Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell2Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2);
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell3Element();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell3);
								AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1);
						}
				}
				/// <summary>
				/// Builds the first cell of row 1, styled "Label", which holds the dossier
				/// identifier caption.
				/// </summary>
				public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell1Element()
				{
						if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1 == null)
						{
				
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1 = new MVCViewTableCell(null)
								{
										Controller = this,
										Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow1_tdCell1",
										CssClass = "Label",
										ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1
								};

								// The cell holds a single child, the caption label.
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								// This initializer sets the label's parent from this cell's field,
								// which is assigned just above, so the label gets this cell as its
								// parent.
								InitializeDossierUniqueIdentifierGenElement();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1.ChildElements.Add(_lblDossierUniqueIdentifierGen);
								AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow1Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1);
						}
				}
				/// <summary>
				/// Builds the caption label and, when its text is a format wrapper, stores the
				/// format values as a serialized HTML attribute.
				/// </summary>
				public virtual void InitializeDossierUniqueIdentifierGenElement()
				{
						if (_lblDossierUniqueIdentifierGen == null)
						{
								// One wrapper supplies HelpText, Title and Text, so all three show
								// "Dossier Unique Identifier".
								StringValueWrapper key = new StringValueWrapper("Dossier Unique Identifier");
								_lblDossierUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblDossierUniqueIdentifierGen")
								{
										Controller = this,
										Id = "lblDossierUniqueIdentifierGen",
										ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1,
										HelpText = key,
										Title = key,
										Text = key,
								};

								// The branch runs only when Text holds a StringFormatValueWrapper;
								// otherwise no data-sentencevalues attribute is written.
								if (_lblDossierUniqueIdentifierGen.Text is StringFormatValueWrapper)
								{
										List<object> sentenceValues = new List<object>();
								StringFormatValueWrapper expression=_lblDossierUniqueIdentifierGen.Text as StringFormatValueWrapper;
								// For each format value, an entry with an empty PropertyName is
								// recorded; a value that has no value is recorded as an empty
								// string.
								foreach (IValueWrapper<string> iValueWrapper in expression.Values)
								{
										// Example: values "A" (set) and one that is not set give
										// [{PropertyName:"",Value:"A"},{PropertyName:"",Value:""}]
										// in Values order.
										sentenceValues.Add(new { PropertyName = string.Empty, Value = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
								}
					// The list is serialized with the helper meant for HTML attributes and stored
					// under "data-sentencevalues", overwriting any earlier value for that key.
					_lblDossierUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);;
								};

								// The label is registered whether or not the attribute was
								// written.
								AddViewElementInstance("DossierUniqueIdentifierGen", _lblDossierUniqueIdentifierGen);
						}
				}
				/// <summary>
				/// Builds the second cell of row 1, styled "Field", which holds the span for the
				/// identifier value.
				/// </summary>
				public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell2Element()
				{
						if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2 == null)
						{
				
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2 = new MVCViewTableCell(null)
								{
										Controller = this,
										Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow1_tdCell2",
										CssClass = "Field",
										ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1
								};

								// The cell's only child is the unique identifier span, added after
								// its initializer has set the span field.
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell2UniqueIdentifierElement();
								_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier);
								// The cell is registered under its own key after its span is
								// attached; the third cell is built by its own initializer when
								// the row calls it.
								AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow1Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2);
						}
				}
		}
}
