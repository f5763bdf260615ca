/*
 * Builds the "External References" part of the procedure edit form as a tree of view elements. The
 * tree is a field set holding a one-row table whose three cells hold a label, a text area bound to
 * the current request's ExternalReferences node, and a validation cell with no children. Each
 * Initialize method builds its element only while its field is still null, so repeat calls reuse
 * the same instance. Each one sets Controller and ParentElement, runs its children's initializers,
 * adds the children in order and then registers itself with AddViewElementInstance. Calling
 * InitializeExternalReferencesElement builds the whole subtree from the top down.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
		/// <summary>
		/// Lazily created; its null check makes InitializeExternalReferencesTableElement run its
		/// body once per controller instance.
		/// </summary>
		protected MVCViewTable _tblExternalReferencesTable;
		
		protected MVCViewTableRow _tblExternalReferencesTableTrRow1;
		
		protected MVCViewTableCell _tblExternalReferencesTableTrRow1TdCell1;
		
		/// <summary>
		/// Label in the first cell; its text, title and help text come from one shared wrapper.
		/// </summary>
		protected MVCViewLabel _lblReferencesIDsGen;

		protected MVCViewTableCell _tblExternalReferencesTableTrRow1TdCell2;
		
		/// <summary>
		/// Text area in the second cell, bound to Model.CurrentRequest.Value.ExternalReferences.
		/// </summary>
		protected MVCViewTextArea _txaExternalReferencesGen;

		/// <summary>
		/// Validation cell; no child elements are attached to it.
		/// </summary>
		protected MVCViewTableCell _tblExternalReferencesTableTrRow1TdCell3;
		
		/// <summary>
		/// IsVisible is a delegate, so visibility is read from the request's ExternalReferences
		/// node when it is evaluated, not fixed here. ParentElement takes whatever
		/// _divRequestSettingsWrapper holds at this moment, so that wrapper needs to exist before
		/// this runs for the link to be set.
		/// </summary>
		public virtual void InitializeExternalReferencesElement()
		{
			if(_fdsExternalReferences == null)
			{
				_fdsExternalReferences = new MVCViewFieldSet(@"BusinessLine.Tendering.ProcedureEdit.fdsExternalReferences")
				{
					Controller = this,
					Id = @"fdsExternalReferences",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.ExternalReferences.IsVisible),
					ParentElement = _divRequestSettingsWrapper,
					SentenceCode = @"BusinessLine.Tendering.ProcedureEdit.fdsExternalReferences"
				};
				
				_fdsExternalReferences.Legend = new StringValueWrapper(@"External References");
				_fdsExternalReferences.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The field set must be assigned before this call, because the table copies
				// _fdsExternalReferences into its ParentElement when it is built.
				InitializeExternalReferencesTableElement();
				_fdsExternalReferences.ChildElements.Add(_tblExternalReferencesTable);
				
				// Registration comes after the child initializers, so the table, row, cells and
				// controls are registered before the field set itself.
				AddViewElementInstance(@"ExternalReferences", _fdsExternalReferences);
			}
		}
		
		public virtual void InitializeExternalReferencesTableElement()
		{
			if(_tblExternalReferencesTable == null)
			{
				// When this method is called on its own before the field set exists, ParentElement
				// ends up null, because it only copies the current field value.
				_tblExternalReferencesTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"tblExternalReferencesTable",
					CssClass = @"Form",
					ParentElement = _fdsExternalReferences
				};
				
				_tblExternalReferencesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeExternalReferencesTableRow1Element();
				_tblExternalReferencesTable.ChildElements.Add(_tblExternalReferencesTableTrRow1);
				
				AddViewElementInstance(@"ExternalReferencesTable", _tblExternalReferencesTable);
			}
		}
		
		public virtual void InitializeExternalReferencesTableRow1Element()
		{
			if(_tblExternalReferencesTableTrRow1 == null)
			{
				_tblExternalReferencesTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tblExternalReferencesTable_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.ExternalReferences.IsVisible),
					ParentElement = _tblExternalReferencesTable
				};
				
				_tblExternalReferencesTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// The order of these three Add calls sets the column order: label, then field,
				// then validation.
				InitializeExternalReferencesTableRow1Cell1Element();
				_tblExternalReferencesTableTrRow1.Cells.Add(_tblExternalReferencesTableTrRow1TdCell1);
				
				InitializeExternalReferencesTableRow1Cell2Element();
				_tblExternalReferencesTableTrRow1.Cells.Add(_tblExternalReferencesTableTrRow1TdCell2);
				
				InitializeExternalReferencesTableRow1Cell3Element();
				_tblExternalReferencesTableTrRow1.Cells.Add(_tblExternalReferencesTableTrRow1TdCell3);
				
				AddViewElementInstance(@"ExternalReferencesTableRow1", _tblExternalReferencesTableTrRow1);
			}
		}
		
		public virtual void InitializeExternalReferencesTableRow1Cell1Element()
		{
			if(_tblExternalReferencesTableTrRow1TdCell1 == null)
			{
				_tblExternalReferencesTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblExternalReferencesTable_trRow1_tdCell1",
					CssClass = @"Label",
					ParentElement = _tblExternalReferencesTableTrRow1
				};
				
				_tblExternalReferencesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeReferencesIDsGenElement();
				_tblExternalReferencesTableTrRow1TdCell1.ChildElements.Add(_lblReferencesIDsGen);
				
				AddViewElementInstance(@"ExternalReferencesTableRow1Cell1", _tblExternalReferencesTableTrRow1TdCell1);
			}
		}
		
		public virtual void InitializeReferencesIDsGenElement()
		{
			if(_lblReferencesIDsGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same sentence.
				var sentenceValueWrapper = new StringValueWrapper(@"References/IDs");
				
				_lblReferencesIDsGen = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblReferencesIDsGen")
				{
					Controller = this,
					Id = @"lblReferencesIDsGen",
					ParentElement = _tblExternalReferencesTableTrRow1TdCell1,
					HelpText = sentenceValueWrapper,
					Title = sentenceValueWrapper,
					Text = sentenceValueWrapper
				};
				
				// This branch runs only if the Text wrapper is a StringFormatValueWrapper. In that
				// case each format value becomes an entry with an empty name and its value, or an
				// empty string when the wrapper has no value. For example, two values where only
				// the first has a value "X" give [{name:"",value:"X"},{name:"",value:""}], which
				// is then stored in the data-sentencevalues attribute.
				if(_lblReferencesIDsGen.Text is StringFormatValueWrapper)
				{
					var formatOptions = new List<object>();
					var stringFormatWrapper = _lblReferencesIDsGen.Text as StringFormatValueWrapper;
					
					foreach(var valueWrapper in stringFormatWrapper.Values)
					{
						formatOptions.Add(new { name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					
					_lblReferencesIDsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatOptions);
				}
				
				AddViewElementInstance(@"ReferencesIDsGen", _lblReferencesIDsGen);
			}
		}

		public virtual void InitializeExternalReferencesTableRow1Cell2Element()
		{
			if(_tblExternalReferencesTableTrRow1TdCell2 == null)
			{
				_tblExternalReferencesTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblExternalReferencesTable_trRow1_tdCell2",
					CssClass = @"Field",
					ParentElement = _tblExternalReferencesTableTrRow1
				};
				
				_tblExternalReferencesTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeExternalReferencesGenElement();
				_tblExternalReferencesTableTrRow1TdCell2.ChildElements.Add(_txaExternalReferencesGen);
				
				AddViewElementInstance(@"ExternalReferencesTableRow1Cell2", _tblExternalReferencesTableTrRow1TdCell2);
			}
		}
		
		public virtual void InitializeExternalReferencesGenElement()
		{
			if(_txaExternalReferencesGen == null)
			{
				var sentenceValueWrapper = new StringValueWrapper(@"");
				
				// ValueNode is a delegate that looks up the node each time it is called, whereas
				// Value reads Model.CurrentRequest.Value.ExternalReferences once, while this
				// initializer runs.
				_txaExternalReferencesGen = new MVCViewTextArea(@"BusinessLine.Tendering.ProcedureEdit.txaExternalReferencesGen")
				{
					Controller = this,
					Id = @"txaExternalReferencesGen",
					Name = @"txaExternalReferencesGen",
					ValueNode = () => Model.CurrentRequest.Value.ExternalReferences,
					ParentElement = _tblExternalReferencesTableTrRow1TdCell2,
					HelpText = sentenceValueWrapper,
					Title = sentenceValueWrapper,
					Value = Model.CurrentRequest.Value.ExternalReferences,
					Rows = new ShortValueWrapper((short)3)
				};
				
				// The node gets an identifier only when the request is present, the node is
				// non-null and the node is enabled. The identifier's name is set to the same
				// string as the text area's Name, which ties the model node to this control.
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ExternalReferences != null && Model.CurrentRequest.Value.ExternalReferences.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.ExternalReferences);
					nodeId.Name = @"txaExternalReferencesGen";
					Model.CurrentRequest.Value.ExternalReferences.NodeId = nodeId;
				}
				
				AddViewElementInstance(@"ExternalReferencesGen", _txaExternalReferencesGen);
			}
		}
		
		public virtual void InitializeExternalReferencesTableRow1Cell3Element()
		{
			if(_tblExternalReferencesTableTrRow1TdCell3 == null)
			{
				_tblExternalReferencesTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblExternalReferencesTable_trRow1_tdCell3",
					CssClass = @"Validation",
					ParentElement = _tblExternalReferencesTableTrRow1
				};
				
				// Registered with no ChildElements collection, unlike the other two cells.
				AddViewElementInstance(@"ExternalReferencesTableRow1Cell3", _tblExternalReferencesTableTrRow1TdCell3);
			}
		}
	}
}
