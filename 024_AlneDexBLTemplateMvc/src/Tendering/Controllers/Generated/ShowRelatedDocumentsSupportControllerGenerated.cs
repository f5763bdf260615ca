/*
 * Builds the element tree of a read-only screen that lists related administrative document
 * templates, and serves the GET View action that renders it. InitializeElements starts at
 * InitializeMainFormElement, which walks down through initializers (form, fieldset, table, two
 * rows, a label cell and a grid cell). Each one builds its element only when its field is still
 * null, links ParentElement and adds itself to its parent's collection. Grid rows come from a row
 * creator that calls five span initializers, one per column, for each item in
 * Model.RelatedDocuments. View checks the model, action credits and a before-action hook before it
 * renders anything.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract, so it is used only through a subclass; the virtual initializers, hooks and
	/// Internal methods are the points such a subclass can override. The type argument fixes what
	/// Model is throughout.
	/// </summary>
	public abstract class ShowRelatedDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<RequestAttestationDocumentsModel>
	{
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "ShowRelatedDocumentsSupport";
		/// <summary>
		/// Every View(ViewName, Model) call in this class renders this view, including the
		/// re-render after a failed credit or hook check.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/RequestAttestationDocuments/ShowRelatedDocumentsSupportView.aspx";
		/// <summary>
		/// Each element field holds one node of the tree and stays null until its initializer runs;
		/// the initializers test these for null, so later calls reuse the instances already built.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _fdsShowRelatedDocuments;
		protected MVCViewTable _fdsShowRelatedDocumentsTblTableNewDoc;
		protected MVCViewTableRow _fdsShowRelatedDocumentsTblTableNewDocTrRow1;
		protected MVCViewTableCell _fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1;
		protected MVCViewLabel _lblThisAdministativeDocumentCanBeGen;
		protected MVCViewTableRow _fdsShowRelatedDocumentsTblTableNewDocTrRow2;
		protected MVCViewTableCell _fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2;
		protected MVCViewGrid _grdGridRelatedDocumentsP2Gen;
		public override string ReleaseName { get { return "BusinessLine"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// Also prefixes the credit action name recorded after a successful View, giving
		/// "BusinessLine.Tendering.ShowRelatedDocuments.ShowRelatedDocumentsSupport.View".
		/// </summary>
		public override string ScreenCode { get { return "BusinessLine.Tendering.ShowRelatedDocuments"; } }
		/// <summary>
		/// Holds the argument of the last View call; View sets it before any other step, so
		/// ProcessViewBoundArguments can already read it.
		/// </summary>
		private long? _viewAdministratriveDocumentId;
		public long? ViewAdministratriveDocumentId { get { return _viewAdministratriveDocumentId; } set { _viewAdministratriveDocumentId = value; } }

		/// <summary>
		/// Built on first use and then kept for the lifetime of the controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Returns the same list instance on every call, so a caller that adds to it changes what
		/// later calls return; it starts with a single screen code.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.RequestAttestationDocuments");
			}
			
			return availableScreenCodes;
		}
		#region View Elements Initialization Methods
		/// <summary>
		/// Root of the tree and the only place the tree is published to the view, through
		/// ViewData["frmMainForm"]. The field is assigned before the child initializer runs,
		/// because the child reads _frmMainForm to set its ParentElement. If the child were built
		/// first, its ParentElement would stay null, and the null test would stop it from ever
		/// being rebuilt.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm"
				};
			
				// The collection has to exist before the child is added to it two steps later.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeShowRelatedDocumentsElement();
			
				_frmMainForm.ChildElements.Add(_fdsShowRelatedDocuments);
			
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
													
		/// <summary>
		/// One StringValueWrapper instance serves as HelpText, Title and Legend alike. The
		/// constructor key and SentenceCode are both qualified with the screen code.
		/// </summary>
		public virtual void InitializeShowRelatedDocumentsElement()
		{
			if(_fdsShowRelatedDocuments == null)
			{
				var valueWrapper = new StringValueWrapper("Related Documents");
			
				_fdsShowRelatedDocuments = new MVCViewFieldSet("BusinessLine.Tendering.ShowRelatedDocuments.fdsShowRelatedDocuments")
				{
					Controller = this,
					Id = "fdsShowRelatedDocuments", 
					ParentElement = _frmMainForm, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Legend = valueWrapper, 
					SentenceCode = "BusinessLine.Tendering.ShowRelatedDocuments.fdsShowRelatedDocuments.ScreenElementHelpText"
				};
			
				_fdsShowRelatedDocuments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeShowRelatedDocumentsTableNewDocElement();
			
				_fdsShowRelatedDocuments.ChildElements.Add(_fdsShowRelatedDocumentsTblTableNewDoc);
			}
		}
													
		/// <summary>
		/// Spans the full width; row 1 is added before row 2, so the label sits above the grid.
		/// </summary>
		public virtual void InitializeShowRelatedDocumentsTableNewDocElement()
		{
			if(_fdsShowRelatedDocumentsTblTableNewDoc == null)
			{
				_fdsShowRelatedDocumentsTblTableNewDoc = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsShowRelatedDocuments_tblTableNewDoc",
					Width = new Unit("100%"), 
					ParentElement = _fdsShowRelatedDocuments
				};
			
				_fdsShowRelatedDocumentsTblTableNewDoc.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeShowRelatedDocumentsTableNewDocRow1Element();
			
				_fdsShowRelatedDocumentsTblTableNewDoc.ChildElements.Add(_fdsShowRelatedDocumentsTblTableNewDocTrRow1);
			
				InitializeShowRelatedDocumentsTableNewDocRow2Element();
			
				_fdsShowRelatedDocumentsTblTableNewDoc.ChildElements.Add(_fdsShowRelatedDocumentsTblTableNewDocTrRow2);
			}
		}
													
		/// <summary>
		/// Rows keep their children in Cells, not ChildElements, so the cell is added there.
		/// </summary>
		public virtual void InitializeShowRelatedDocumentsTableNewDocRow1Element()
		{
			if(_fdsShowRelatedDocumentsTblTableNewDocTrRow1 == null)
			{
				_fdsShowRelatedDocumentsTblTableNewDocTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsShowRelatedDocuments_tblTableNewDoc_trRow1", 
					ParentElement = _fdsShowRelatedDocumentsTblTableNewDoc
				};
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow1.Cells = new MVCViewTableCellCollection();
			
				InitializeShowRelatedDocumentsTableNewDocRow1Cell1Element();
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow1.Cells.Add(_fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1);
			}
		}
													
		/// <summary>
		/// The "Label" CSS class sets this cell apart from the "Field" cell of row 2.
		/// </summary>
		public virtual void InitializeShowRelatedDocumentsTableNewDocRow1Cell1Element()
		{
			if(_fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1 == null)
			{
				_fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsShowRelatedDocuments_tblTableNewDoc_trRow1_tdCell1",
					CssClass = "Label", 
					ParentElement = _fdsShowRelatedDocumentsTblTableNewDocTrRow1
				};
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeThisAdministativeDocumentCanBeGenElement();
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1.ChildElements.Add(_lblThisAdministativeDocumentCanBeGen);
			}
		}
													
		/// <summary>
		/// The label shares one wrapper for HelpText, Title and Text. When Text is a
		/// StringFormatValueWrapper, each of its values is written into the data-sentencevalues
		/// HTML attribute as a pair with an empty Key, and a value without content becomes an empty
		/// string.
		/// </summary>
		public virtual void InitializeThisAdministativeDocumentCanBeGenElement()
		{
			if(_lblThisAdministativeDocumentCanBeGen == null)
			{
				var valueWrapper = new StringValueWrapper("This administative document can be replaced by the following administrative documents:");
			
				_lblThisAdministativeDocumentCanBeGen = new MVCViewLabel("BusinessLine.Tendering.ShowRelatedDocuments.lblThisAdministativeDocumentCanBeGen")
				{
					Controller = this,
					Id = "lblThisAdministativeDocumentCanBeGen", 
					ParentElement = _fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper
				};
			
				if(_lblThisAdministativeDocumentCanBeGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
			
					var valueIwrapperSTRING = _lblThisAdministativeDocumentCanBeGen.Text as StringFormatValueWrapper;
			
					foreach(var val in valueIwrapperSTRING.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty } );
					}
					_lblThisAdministativeDocumentCanBeGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
													
		/// <summary>
		/// Second row of the table; it holds the single cell that contains the grid.
		/// </summary>
		public virtual void InitializeShowRelatedDocumentsTableNewDocRow2Element()
		{
			if(_fdsShowRelatedDocumentsTblTableNewDocTrRow2 == null)
			{
				_fdsShowRelatedDocumentsTblTableNewDocTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsShowRelatedDocuments_tblTableNewDoc_trRow2", 
					ParentElement = _fdsShowRelatedDocumentsTblTableNewDoc
				};
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow2.Cells = new MVCViewTableCellCollection();
			
				InitializeShowRelatedDocumentsTableNewDocRow2Cell2Element();
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow2.Cells.Add(_fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2);
			}
		}
													
		/// <summary>
		/// Same pattern as the label cell: the cell field is set first, so the grid can name it as
		/// its ParentElement.
		/// </summary>
		public virtual void InitializeShowRelatedDocumentsTableNewDocRow2Cell2Element()
		{
			if(_fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2 == null)
			{
				_fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsShowRelatedDocuments_tblTableNewDoc_trRow2_tdCell2",
					CssClass = "Field", 
					ParentElement = _fdsShowRelatedDocumentsTblTableNewDocTrRow2
				};
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeGridRelatedDocumentsP2GenElement();
			
				_fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2.ChildElements.Add(_grdGridRelatedDocumentsP2Gen);
			}
		}
													
		/// <summary>
		/// The grid's ValueNode is a lambda, so Model.RelatedDocuments is read only when the lambda
		/// runs. Rows cannot be selected and no header allows ordering. The grid's HelpText and
		/// Title share one wrapper holding an empty string.
		/// </summary>
		public virtual void InitializeGridRelatedDocumentsP2GenElement()
		{
			if(_grdGridRelatedDocumentsP2Gen == null)
			{
				var valueWrapper = new StringValueWrapper("");
			
				_grdGridRelatedDocumentsP2Gen = new MVCViewGrid("BusinessLine.Tendering.ShowRelatedDocuments.grdGridRelatedDocumentsP2Gen")
				{
					Controller = this,
					Id = "grdGridRelatedDocumentsP2Gen", 
					ValueNode = () => Model.RelatedDocuments, 
					ParentElement = _fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = false
				};
			
				// The header Id must match the HeaderId of the cell column built in the row
				// creator below. The order of the Add calls sets the column order: name, family,
				// dossier, document origin, company origin.
				var gridHeader1Column = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ShowRelatedDocuments.tdRelatedDocumentNameP2Gen@")
				{
					Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentName",
					Text = new StringValueWrapper("Document Name"),
					DisplayOrderBy = false
				};
			
				_grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(gridHeader1Column);
			
				var gridHeader2Column = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ShowRelatedDocuments.tdRelatedDocumentFamilyP2Gen@")
				{
					Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentFamily",
					Text = new StringValueWrapper("Family"),
					DisplayOrderBy = false
				};
			
				_grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(gridHeader2Column);
			
				// The header text is "Dossier", and its cells show DossierTemplateName even though
				// the Ids say Country.
				var gridHeader3Column = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ShowRelatedDocuments.tdRelatedDocumentCountryP2Gen@")
				{
					Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentCountry",
					Text = new StringValueWrapper("Dossier"),
					DisplayOrderBy = false
				};
			
				_grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(gridHeader3Column);
			
				var gridHeader4Column = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ShowRelatedDocuments.tdRelatedDocumentTemplateDocumenP2Gen@")
				{
					Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateDocumentType",
					Text = new StringValueWrapper("Document Origin"),
					DisplayOrderBy = false
				};
			
				_grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(gridHeader4Column);
			
				var gridHeader5Column = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ShowRelatedDocuments.tdRelatedDocumentTemplateCompanyP2Gen@")
				{
					Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateCompanyType",
					Text = new StringValueWrapper("Company Origin"),
					DisplayOrderBy = false
				};
			
				_grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(gridHeader5Column);

				// The row creator is called with a row index and an item, and returns one row
				// holding five columns in the same order as the headers. Each column gets a span
				// from its initializer, and the span Id carries the row index.
				MVCViewGridRowCreator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>((rowIdxgridRelatedDocuments, item) =>
				{
								
					// The new row takes the grid's IsVisible, so hiding the grid before rows are
					// created hides the rows too.
					var row3 = new MVCViewGridRow(_grdGridRelatedDocumentsP2Gen, rowIdxgridRelatedDocuments)
					{
								
						Controller = this,
						IsVisible = _grdGridRelatedDocumentsP2Gen.IsVisible
								
					};
								
								
					// Column Ids are the same in every row; only the span Ids inside them carry
					// the row index.
					var column4 = new MVCViewGridColumn(row3)
					{
						Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentName",
						HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentName"
					};
								
					row3.Columns.Add(column4);
							
					// The span initializer takes the column so it can set the span's
					// ParentElement; the caller still has to add the returned span to
					// column4.Elements.
					var relatedDocumentNameInitialized = InitializeRelatedDocumentNameP2GenspDocumentNameElement(column4, item, rowIdxgridRelatedDocuments);
								
					column4.Elements.Add(relatedDocumentNameInitialized);
								
								
					var column5 = new MVCViewGridColumn(row3)
					{
						Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentFamily",
						HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentFamily"
					};
								
					row3.Columns.Add(column5);
							
					var relatedDocumentFamilyInitialized = InitializeRelatedDocumentFamilyP2GenspDocumentFamilyElement(column5, item, rowIdxgridRelatedDocuments);
								
					column5.Elements.Add(relatedDocumentFamilyInitialized);
								
								
					var column6 = new MVCViewGridColumn(row3)
					{
						Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentCountry",
						HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentCountry"
					};
								
					row3.Columns.Add(column6);
							
					var relatedDocumentCountryInitialized = InitializeRelatedDocumentCountryP2GenspDocumentDossierElement(column6, item, rowIdxgridRelatedDocuments);
								
					column6.Elements.Add(relatedDocumentCountryInitialized);
								
								
					var column7 = new MVCViewGridColumn(row3)
					{
						Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentTemplateDocumentType",
						HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateDocumentType"
					};
								
					row3.Columns.Add(column7);
							
					var relatedDocumentTemplateDocumenInitialized = InitializeRelatedDocumentTemplateDocumenP2GenspDocumentTemplateDocumentTypeElement(column7, item, rowIdxgridRelatedDocuments);
								
					column7.Elements.Add(relatedDocumentTemplateDocumenInitialized);
								
								
					var column8 = new MVCViewGridColumn(row3)
					{
						Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentTemplateCompanyType",
						HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateCompanyType"
					};
								
					row3.Columns.Add(column8);
							
					var relatedDocumentTemplateCompanyInitialized = InitializeRelatedDocumentTemplateCompanyP2GenspDocumentTemplateCompanyTypeElement(column8, item, rowIdxgridRelatedDocuments);
								
					column8.Elements.Add(relatedDocumentTemplateCompanyInitialized);
								
					return row3;
				});
							
				// Unlike the grid's ValueNode lambda, Model.RelatedDocuments is read here when the
				// grid is built, so rows come from the collection present at that moment.
				_grdGridRelatedDocumentsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>(Model.RelatedDocuments, rowCreator);
			
				// The reference check comes first, so IsEnabled is never read on a null node.
				// Naming the NodeId after the grid Id ties the model node to this grid element.
				if(!ReferenceEquals(Model.RelatedDocuments, null) && Model.RelatedDocuments.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.RelatedDocuments);
					nodeId.Name = "grdGridRelatedDocumentsP2Gen";
			
					Model.RelatedDocuments.NodeId = nodeId;
				}
			}
		}
													
		/// <summary>
		/// No null-field check here: each call builds a new span, one per row. The Id gets the row
		/// index as a suffix, so row 2 gives "tdRelatedDocumentNameP2Gen_spnspDocumentName_2". The
		/// ValueNode lambda reads item.Value only when it is called.
		/// </summary>
		public virtual MVCViewSpan InitializeRelatedDocumentNameP2GenspDocumentNameElement(MVCViewElement relatedDocumentNameColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxgridRelatedDocuments)
		{
			var relatedDocumentNameInitialized = new MVCViewSpan(null) 
			{
							
				Controller = this,
				Id = $"tdRelatedDocumentNameP2Gen_spnspDocumentName_{rowIdxgridRelatedDocuments}",
				ValueNode = () => item.Value.DocumentTemplateName, 
				ParentElement = relatedDocumentNameColumn
							
			};
			// Text stays null unless both the item and its DocumentTemplateName have a value; the
			// && evaluation order means item.Value is not read when item.HasValue is false.
			relatedDocumentNameInitialized.Text = item.HasValue && item.Value.DocumentTemplateName.HasValue ? item.Value.DocumentTemplateName : null;
				
			// Same data-sentencevalues step as the label: it runs only when Text is a
			// StringFormatValueWrapper, and missing values become empty strings.
			if(relatedDocumentNameInitialized.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
					
				var valueIwrapperSTRING = relatedDocumentNameInitialized.Text as StringFormatValueWrapper;
					
				foreach(var val in valueIwrapperSTRING.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty } );
				}
				relatedDocumentNameInitialized.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
						
			// The NodeId gets the span's exact Id, so each row's model node and its span share one
			// identifier; disabled or null nodes are left without a NodeId.
			if(item.HasValue && !ReferenceEquals(item.Value.DocumentTemplateName, null) && item.Value.DocumentTemplateName.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateName);
				nodeId.Name = $"tdRelatedDocumentNameP2Gen_spnspDocumentName_{rowIdxgridRelatedDocuments}";
			
				item.Value.DocumentTemplateName.NodeId = nodeId;
			}
			return relatedDocumentNameInitialized;
		}
													
		/// <summary>
		/// Same steps as the name span, applied to DocumentTemplateFamilyName with the family Id
		/// prefix and the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeRelatedDocumentFamilyP2GenspDocumentFamilyElement(MVCViewElement relatedDocumentFamilyColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxgridRelatedDocuments)
		{
			var relatedDocumentFamilyInitialized = new MVCViewSpan(null) 
			{
							
				Controller = this,
				Id = $"tdRelatedDocumentFamilyP2Gen_spnspDocumentFamily_{rowIdxgridRelatedDocuments}",
				ValueNode = () => item.Value.DocumentTemplateFamilyName, 
				ParentElement = relatedDocumentFamilyColumn
							
			};
			relatedDocumentFamilyInitialized.Text = item.HasValue && item.Value.DocumentTemplateFamilyName.HasValue ? item.Value.DocumentTemplateFamilyName : null;
				
			if(relatedDocumentFamilyInitialized.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
					
				var valueIwrapperSTRING = relatedDocumentFamilyInitialized.Text as StringFormatValueWrapper;
					
				foreach(var val in valueIwrapperSTRING.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty } );
				}
				relatedDocumentFamilyInitialized.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
						
			if(item.HasValue && !ReferenceEquals(item.Value.DocumentTemplateFamilyName, null) && item.Value.DocumentTemplateFamilyName.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateFamilyName);
				nodeId.Name = $"tdRelatedDocumentFamilyP2Gen_spnspDocumentFamily_{rowIdxgridRelatedDocuments}";
			
				item.Value.DocumentTemplateFamilyName.NodeId = nodeId;
			}
			return relatedDocumentFamilyInitialized;
		}
													
		/// <summary>
		/// Same steps as the name span, applied to DossierTemplateName, which fills the column
		/// headed "Dossier".
		/// </summary>
		public virtual MVCViewSpan InitializeRelatedDocumentCountryP2GenspDocumentDossierElement(MVCViewElement relatedDocumentCountryColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxgridRelatedDocuments)
		{
			var relatedDocumentCountryInitialized = new MVCViewSpan(null) 
			{
							
				Controller = this,
				Id = $"tdRelatedDocumentCountryP2Gen_spnspDocumentDossier_{rowIdxgridRelatedDocuments}",
				ValueNode = () => item.Value.DossierTemplateName, 
				ParentElement = relatedDocumentCountryColumn
							
			};
			relatedDocumentCountryInitialized.Text = item.HasValue && item.Value.DossierTemplateName.HasValue ? item.Value.DossierTemplateName : null;
				
			if(relatedDocumentCountryInitialized.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
					
				var valueIwrapperSTRING = relatedDocumentCountryInitialized.Text as StringFormatValueWrapper;
					
				foreach(var val in valueIwrapperSTRING.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty } );
				}
				relatedDocumentCountryInitialized.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
						
			if(item.HasValue && !ReferenceEquals(item.Value.DossierTemplateName, null) && item.Value.DossierTemplateName.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.DossierTemplateName);
				nodeId.Name = $"tdRelatedDocumentCountryP2Gen_spnspDocumentDossier_{rowIdxgridRelatedDocuments}";
			
				item.Value.DossierTemplateName.NodeId = nodeId;
			}
			return relatedDocumentCountryInitialized;
		}
													
		/// <summary>
		/// Registers the Nationality screen code before building the span; AddIfNew keeps it to a
		/// single entry even though this runs once per row. The span key joins that code, a dot and
		/// the string form of DocumentTemplateDocumentType, so different values map to different
		/// keys.
		/// </summary>
		public virtual MVCViewSpan InitializeRelatedDocumentTemplateDocumenP2GenspDocumentTemplateDocumentTypeElement(MVCViewElement relatedDocumentTemplateDocumentTypeColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxgridRelatedDocuments)
		{
			IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.Nationality");
			var relatedDocumentTemplateDocumenInitialized = new MVCViewSpan("Community.Administrativedocuments.Nationality." + item.Value.DocumentTemplateDocumentType) 
			{
							
				Controller = this,
				Id = $"tdRelatedDocumentTemplateDocumenP2Gen_spnspDocumentTemplateDocumentType_{rowIdxgridRelatedDocuments}",
				ValueNode = () => item.Value.DocumentTemplateDocumentType, 
				ParentElement = relatedDocumentTemplateDocumentTypeColumn
							
			};
			relatedDocumentTemplateDocumenInitialized.Text = item.HasValue && item.Value.DocumentTemplateDocumentType.HasValue ? item.Value.DocumentTemplateDocumentType : null;
				
			if(relatedDocumentTemplateDocumenInitialized.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
					
				var valueIwrapperSTRING = relatedDocumentTemplateDocumenInitialized.Text as StringFormatValueWrapper;
					
				foreach(var val in valueIwrapperSTRING.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty } );
				}
				relatedDocumentTemplateDocumenInitialized.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
						
			if(item.HasValue && !ReferenceEquals(item.Value.DocumentTemplateDocumentType, null) && item.Value.DocumentTemplateDocumentType.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateDocumentType);
				nodeId.Name = $"tdRelatedDocumentTemplateDocumenP2Gen_spnspDocumentTemplateDocumentType_{rowIdxgridRelatedDocuments}";
			
				item.Value.DocumentTemplateDocumentType.NodeId = nodeId;
			}
			return relatedDocumentTemplateDocumenInitialized;
		}
													
		/// <summary>
		/// Same steps as the document-type span, applied to DocumentTemplateCompanyType: the
		/// Nationality code is registered and the key is built from the company-type value.
		/// </summary>
		public virtual MVCViewSpan InitializeRelatedDocumentTemplateCompanyP2GenspDocumentTemplateCompanyTypeElement(MVCViewElement relatedDocumentTemplateCompanyTypeColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxgridRelatedDocuments)
		{
			IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.Nationality");
			var relatedDocumentTemplateCompanyInitialized = new MVCViewSpan("Community.Administrativedocuments.Nationality." + item.Value.DocumentTemplateCompanyType) 
			{
							
				Controller = this,
				Id = $"tdRelatedDocumentTemplateCompanyP2Gen_spnspDocumentTemplateCompanyType_{rowIdxgridRelatedDocuments}",
				ValueNode = () => item.Value.DocumentTemplateCompanyType, 
				ParentElement = relatedDocumentTemplateCompanyTypeColumn
							
			};
			relatedDocumentTemplateCompanyInitialized.Text = item.HasValue && item.Value.DocumentTemplateCompanyType.HasValue ? item.Value.DocumentTemplateCompanyType : null;
				
			if(relatedDocumentTemplateCompanyInitialized.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
					
				var valueIwrapperSTRING = relatedDocumentTemplateCompanyInitialized.Text as StringFormatValueWrapper;
					
				foreach(var val in valueIwrapperSTRING.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty } );
				}
				relatedDocumentTemplateCompanyInitialized.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
						
			if(item.HasValue && !ReferenceEquals(item.Value.DocumentTemplateCompanyType, null) && item.Value.DocumentTemplateCompanyType.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateCompanyType);
				nodeId.Name = $"tdRelatedDocumentTemplateCompanyP2Gen_spnspDocumentTemplateCompanyType_{rowIdxgridRelatedDocuments}";
			
				item.Value.DocumentTemplateCompanyType.NodeId = nodeId;
			}
			return relatedDocumentTemplateCompanyInitialized;
		}
		#endregion
		
		/// <summary>
		/// The base class initializes first, then this screen's tree is built, so
		/// OnAfterInitializeElements runs with every element of the tree already in place.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Nulling these fields makes the next InitializeMainFormElement build fresh instances of
		/// the listed elements, since each initializer builds only while its field is null.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_fdsShowRelatedDocuments = null;
			_fdsShowRelatedDocumentsTblTableNewDoc = null;
			_fdsShowRelatedDocumentsTblTableNewDocTrRow1 = null;
			_fdsShowRelatedDocumentsTblTableNewDocTrRow1TdCell1 = null;
			_lblThisAdministativeDocumentCanBeGen = null;
			_fdsShowRelatedDocumentsTblTableNewDocTrRow2 = null;
			_fdsShowRelatedDocumentsTblTableNewDocTrRow2TdCell2 = null;
		}
		
		
		#region SetModelDefaultValues
		
		/// <summary>
		/// Only unset values are filled: the three select-all flags default to false and the prefix
		/// gets its fixed string. Values already present are kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if(!Model.IsAttestationPhaseOtherDocumentsSelectedAll.HasValue)
				Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = false;
			if(!Model.PrefixIncludePeriodSelection.HasValue)
				Model.PrefixIncludePeriodSelection.Value = "incAttestationDocumentsIncludeincDocumentPeriodSelection_";
			if(!Model.IsContractPhaseDocumentsSelectedAll.HasValue)
				Model.IsContractPhaseDocumentsSelectedAll.Value = false;
			if(!Model.IsAttestationPhaseDocumentsSelectedAll.HasValue)
				Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
			if(!Model.IsContractPhaseOtherDocumentsSelectedAll.HasValue)
				Model.IsContractPhaseOtherDocumentsSelectedAll.Value = false;
		}
		
		#endregion
		
		#region InitializeModelAttributes
		
		/// <summary>
		/// Unlike the defaults above, these assignments always run and replace any existing value
		/// with a new, empty NodeBase collection, whose child nodes are then initialized.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.OtherDocumentsToRemove.Value = new NodeBase<Int64ValueNode>();
			Model.OtherDocumentsToRemove.Value.InitializeChildNodes();
			Model.Result.Value = new NodeBase<RequestAttestationModelValueNode>();
			Model.Result.Value.InitializeChildNodes();
		}
		
		#endregion
		
		#region From FormCollection Bindings
		/// <summary>
		/// Binds nothing from the posted form here; it is virtual, so a subclass can override it.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}
		
		#endregion
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}
		private void MainFormExtensibleAttributesUpdate()
		{
			
		}
		
		/// <summary>
		/// Flow: store the argument, then optionally process arguments and the context URL, then
		/// close the modal when there is no model. After that come the credit check and the
		/// before-action hook; the view renders only when both pass. Credits are recorded only when
		/// IsActionSuccesful reports success after the after-action hook.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(long? administratriveDocumentId)
		{
			_viewAdministratriveDocumentId = administratriveDocumentId;
			// The arguments are processed before the Model null test, so ProcessViewBoundArguments
			// runs even when the action then closes the modal.
			if(ModelStorageEnabled)
			{
				ProcessViewBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null)
				return CloseModal();
				
			// An AJAX request that fails the credit or hook check gets this empty result; only
			// non-AJAX requests get the view re-rendered with the failure message.
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("ShowRelatedDocumentsSupport.View"))
			{
				if(ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ShowRelatedDocumentsSupport.View", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// For a non-AJAX request, the tree is built before View is called, because the
					// view reads the form from ViewData.
					AddExecuteBeforeActionFailedMessage("View");
					if(!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Elements are initialized before view actions; a subclass that overrides this must keep
		/// InitializeElements, or the view gets no form in ViewData.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitializeElements();
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Does nothing here; View calls it only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
			
		}
		
		
		#region GridOrderByActions
		
		#region gridRelatedDocumentsOrderBy
		
		/// <summary>
		/// Delegates straight to the virtual Internal method. No header column here has
		/// DisplayOrderBy set.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult gridRelatedDocumentsOrderBy(string columnId, string sort)
		{
			return gridRelatedDocumentsOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// Returns an empty result unless a subclass overrides it.
		/// </summary>
		protected virtual ActionResult gridRelatedDocumentsOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		
		#endregion
		#endregion

		public override bool IsSupportController { get { return true; } }
		/// <summary>
		/// Maps only "Model_RelatedDocuments" to a node. Any other path, including null, matches no
		/// case and returns null, and so does a RelatedDocuments value that is not an INode.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true) 
		{
			object iNodeValue = null;
			switch(modelAttributePath)
			{
				case "Model_RelatedDocuments":
					iNodeValue = Model.RelatedDocuments;
					break;
			}
			if(iNodeValue is INode)
				return iNodeValue as INode;
			return null;
		}
	}
}
