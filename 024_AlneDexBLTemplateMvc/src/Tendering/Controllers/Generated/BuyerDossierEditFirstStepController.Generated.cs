/*
 * Builds part of the view-element tree for the first step of a buyer dossier edit screen. Each
 * Initialize method creates one element only if its backing field is still null, stores it, fills
 * its children by calling the child initializers, and then registers it with the controller under
 * a fixed key. The visible chain runs from the contracting authority area row, through its single
 * cell, a field set, the company selection table and its first row, down to that row's cells. A
 * related-dossier autocomplete row also gets a name span per result item, and that span is linked
 * back to the item's name node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Web;
using B = System.Boolean;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;

using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;



using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Common;
using Fenlalio.BI.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;
using MvcMarketplaceModels = AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Extensions;
using Newtonsoft.Json;
using AlneDex.DataSheetManager;

using System.Web.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Community.Common;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller with base features defined
	/// </summary>
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
	{
		/// <summary>
		/// Builds the name span for one autocomplete result row. The row index makes the Id unique,
		/// so index 3 gives "lkpRelatedDossier_acplAutoComplete2_spnItemContractName_3". A new span
		/// is created on every call; it is not cached in a field.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRelatedDossierAutoComplete2ItemContractNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete2)
		{
			// ValueNode is a lambda, so item.Value.Name is read only when the span asks for it,
			// not while the span is being built.
			var element =
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("lkpRelatedDossier_acplAutoComplete2_"+ "spnItemContractName_{0}", rowIdxAutoComplete2), ValueNode = ()=>item.Value.Name, ParentElement = parent };
			
			// When the item has no value, or its Name has no value, Text becomes null and the
			// sentence-values block below is skipped.
			element.Text = (((item.HasValue && item.Value.Name.HasValue)) ? item.Value.Name : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null);
			
			// Only format-style wrappers carry separate values that need to go to the client, so
			// plain string text adds no data attribute.
			if (element.Text != null && element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var list = new List<object>();

				var val = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach(var itm in val.Values)
				{
					// A null or valueless entry becomes an empty string, which keeps each list
					// position matched to its format argument. Every key is empty.
					list.Add(new { key = string.Empty, val = ((itm != null && itm.HasValue) ? itm.Value : string.Empty) });
				}

				// The list is serialized into an HTML attribute so that the client side can fill
				// the formatted sentence.
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			
			
			// This check differs from the Text check above: it requires Name to be non-null and
			// enabled, not to have a value. A disabled name gets no node identifier.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
				
				// The identifier name is the same string as the span's Id. This ties the model
				// node to the rendered span for the same row.
				identifier.Name = string.Format(string.Format("lkpRelatedDossier_acplAutoComplete2_"+ "spnItemContractName_{0}", rowIdxAutoComplete2));
				item.Value.Name.NodeId = identifier;
			}
			
			return element;
		}
		
		#region Element Initializers
		
		/// <summary>
		/// Lazy creation: a second call finds the field set and does nothing, so each element is
		/// built and registered once per controller instance.
		/// </summary>
		public virtual void InitializeRelatedDossierRowCell3Element()
		{
			if (_trRelatedDossierRowTdCell3 == null)
			{
			
				// ParentElement takes whatever _trRelatedDossierRow holds at this moment. If the
				// row has not been initialized yet, the cell is left without a parent.
				var element =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trRelatedDossierRow_"+ "tdCell3", CssClass = "Validation", ParentElement = _trRelatedDossierRow };
				_trRelatedDossierRowTdCell3 = element;
				
				// The registry key differs from the HTML Id ("trRelatedDossierRow_tdCell3").
				// Lookups by key must use the key.
				this.AddViewElementInstance("RelatedDossierRowCell3", (MVCViewElement)_trRelatedDossierRowTdCell3);
			}
		}
		
		/// <summary>
		/// Creates the row that holds the contracting authority area, with exactly one cell.
		/// </summary>
		public virtual void InitializeBuyerDossierFirstStepTableInternalContractingAuthorityAreaRowElement()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow == null)
			{
			
				var element =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblBuyerDossierFirstStepTableInternal_"+ "trContractingAuthorityAreaRow", ParentElement = _tblBuyerDossierFirstStepTableInternal };
				_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow = element;
				
				// The collection must exist before the cell is added. The child initializer is
				// then called so that the field read on the next line is non-null.
				_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// The row field is assigned before this call. That way the cell picks up this row
				// as its ParentElement.
				this.InitializeBuyerDossierFirstStepTableInternalContractingAuthorityAreaRowCell1Element();
				_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow.Cells.Add(_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1);
				this.AddViewElementInstance("BuyerDossierFirstStepTableInternalContractingAuthorityAreaRow", (MVCViewElement)_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow);
			}
		}
		
		/// <summary>
		/// The cell's only child is the contracting authority field set, built through its own
		/// initializer.
		/// </summary>
		public virtual void InitializeBuyerDossierFirstStepTableInternalContractingAuthorityAreaRowCell1Element()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1 == null)
			{
			
				var element =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblBuyerDossierFirstStepTableInternal_"+ "trContractingAuthorityAreaRow_"+ "tdCell1", ParentElement = _tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow };
				_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1 = element;
				
				_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				this.InitializeContractingAuthorityAreaElement();
				_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1.ChildElements.Add(_fdsContractingAuthorityArea);
				this.AddViewElementInstance("BuyerDossierFirstStepTableInternalContractingAuthorityAreaRowCell1", (MVCViewElement)_tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the field set whose single child is the company selection table.
		/// </summary>
		public virtual void InitializeContractingAuthorityAreaElement()
		{
			if (_fdsContractingAuthorityArea == null)
			{
				// The same wrapper object serves as HelpText, Title and Legend. All three
				// therefore show the same literal text.
				var helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contracting Authority");
				var title = helpTextValue;
			
				// The constructor argument and SentenceCode are fixed code strings tied to this
				// screen element. SentenceCode adds a ".ScreenElementHelpText" suffix.
				var element =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsContractingAuthorityArea") { Controller = this, Id = "fdsContractingAuthorityArea", ParentElement = _tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1, HelpText = helpTextValue, Title = title, Legend = helpTextValue, SentenceCode = "BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsContractingAuthorityArea.ScreenElementHelpText" };
				_fdsContractingAuthorityArea = element;
				
				_fdsContractingAuthorityArea.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				this.InitializeCompanySelectionElement();
				_fdsContractingAuthorityArea.ChildElements.Add(_tblCompanySelection);
				this.AddViewElementInstance("ContractingAuthorityArea", (MVCViewElement)_fdsContractingAuthorityArea);
			}
		}
		
		/// <summary>
		/// Builds the company selection table with the "Form" CSS class. Its first row is added as
		/// its only child.
		/// </summary>
		public virtual void InitializeCompanySelectionElement()
		{
			if (_tblCompanySelection == null)
			{
			
				var element =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tblCompanySelection", CssClass = "Form", ParentElement = _fdsContractingAuthorityArea };
				_tblCompanySelection = element;
				
				_tblCompanySelection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				this.InitializeCompanySelectionRow1Element();
				_tblCompanySelection.ChildElements.Add(_tblCompanySelectionTrRow1);
				this.AddViewElementInstance("CompanySelection", (MVCViewElement)_tblCompanySelection);
			}
		}
		
		
		/// <summary>
		/// The row is created even when it will be hidden. Visibility is decided later through the
		/// delegate.
		/// </summary>
		public virtual void InitializeCompanySelectionRow1Element()
		{
			if (_tblCompanySelectionTrRow1 == null)
			{
			
				var element =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblCompanySelection_"+ "trRow1", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
				// This is evaluated each time visibility is read, and it follows the visibility of
				// the ContractingAuthorityIsTheManagingAuthority field. At that point
				// Model.CurrentDossier must hold a value.
				return this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsVisible;
			}), ParentElement = _tblCompanySelection };
				_tblCompanySelectionTrRow1 = element;
				
				_tblCompanySelectionTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// The cells are added in call order, so cell 1 comes before cell 2 in the row.
				this.InitializeCompanySelectionRow1Cell1Element();
				_tblCompanySelectionTrRow1.Cells.Add(_tblCompanySelectionTrRow1TdCell1);
				
				this.InitializeCompanySelectionRow1Cell2Element();
				_tblCompanySelectionTrRow1.Cells.Add(_tblCompanySelectionTrRow1TdCell2);
				this.AddViewElementInstance("CompanySelectionRow1", (MVCViewElement)_tblCompanySelectionTrRow1);
			}
		}

		/// <summary>
		/// Builds the first cell of the company selection row.
		/// </summary>
		public virtual void InitializeCompanySelectionRow1Cell1Element()
		{
			if (_tblCompanySelectionTrRow1TdCell1 == null)
			{
			
				var element =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblCompanySelection_"+ "trRow1_"+ "tdCell1", ParentElement = _tblCompanySelectionTrRow1 };
				_tblCompanySelectionTrRow1TdCell1 = element;
				
				_tblCompanySelectionTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The initializer fills _rdbgContractingAuthorityTypeP2Gen, which is then added as
				// this cell's only child.
				this.InitializeContractingAuthorityTypeP2GenElement();
				_tblCompanySelectionTrRow1TdCell1.ChildElements.Add(_rdbgContractingAuthorityTypeP2Gen);
				this.AddViewElementInstance("CompanySelectionRow1Cell1", (MVCViewElement)_tblCompanySelectionTrRow1TdCell1);
			}
		}
		
		
		#endregion Element Initializers
	}
}
