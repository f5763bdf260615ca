/*
 * Builds part of the view-element tree for the buyer dossier second edit step: a per-row checkbox
 * bound to a phase configuration's Executed value, and an "Internal Documents" section nested as
 * row, cell, fieldset, table, rows, cells and label. Each null-guarded Initialize...Element method
 * creates its element only while its backing field is null. It sets Controller and ParentElement,
 * runs the child's initializer before adding that child to its own collection, and then registers
 * itself under a key through AddViewElementInstance. Because each field is assigned before its
 * child initializer runs, children can read it as their ParentElement, and a repeated call leaves
 * an existing subtree untouched.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.Transactions;
using System.Web;
using System.Web.Security;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Documents;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.MvcLib.Security;

using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using AlneDex.Entities;
using AlneDex.DataSheetManager.Entities;
using AlneDex.BLTemplate.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Security;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
	{

		/// <summary>
		/// Unlike the null-guarded initializers, this builds a new checkbox on every call and does
		/// not register it through AddViewElementInstance. Title and HelpText share one wrapper
		/// instance, so a later change to its value shows in both.
		/// </summary>
		public virtual MVCViewCheckBox InitializeIsExecutedSelectBoxP3GenElement(MVCViewElement isExecutedColumn, DossierPhaseConfigurationModelValueNode item, int rowIdxProcedurePhases)
		{  
			// fields  
			StringValueWrapper title = new StringValueWrapper("");
			MVCViewCheckBox returnValue;
		
			returnValue = new MVCViewCheckBox("BusinessLine.Tendering.BuyerDossierEditSecondStep.chkIsExecutedSelectBoxP3Gen@")
			{
				Controller = this,
				Id = $"chkIsExecutedSelectBoxP3Gen_{rowIdxProcedurePhases}",
				Name = $"chkIsExecutedSelectBoxP3Gen_{rowIdxProcedurePhases}",
				ValueNode = () => 
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.DossierPhaseConfigurationModelGenerated)item.Value).Executed,
				ParentElement = isExecutedColumn,
				HelpText = title,
				Title = title,
			};
			// The && chain short-circuits left to right, so Executed is checked for null before
			// IsEnabled is read. A row with no value, a null Executed or a disabled Executed keeps
			// its existing NodeId.
			if((item.HasValue)&&(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.DossierPhaseConfigurationModelGenerated)item.Value).Executed != null)&&(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.DossierPhaseConfigurationModelGenerated)item.Value).Executed.IsEnabled))
			{
				var executedNodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.DossierPhaseConfigurationModelGenerated)item.Value).Executed);
				// The identifier's Name is set to the same string as the checkbox's Name, so for
				// row 3 both read chkIsExecutedSelectBoxP3Gen_3.
				executedNodeIdentifier.Name = $"chkIsExecutedSelectBoxP3Gen_{rowIdxProcedurePhases}";
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.DossierPhaseConfigurationModelGenerated)item.Value).Executed.NodeId = executedNodeIdentifier;
			}
			
			// The checkbox is only linked upward through ParentElement; nothing here adds it to
			// isExecutedColumn's children.
			return returnValue;
		}
		#region Reference
		#endregion

		/// <summary>
		/// The new row's ParentElement is read from _tblRenderElementWithoutAnchor when the row is
		/// built, so that field has to be set before this runs or the row gets whatever value it
		/// holds at that moment.
		/// </summary>
		public virtual void InitializeInternalDocsElement()
		{

			if(this._trInternalDocs == null)
			{
				this._trInternalDocs = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trInternalDocs",
					ParentElement = this._tblRenderElementWithoutAnchor,
				};
				this._trInternalDocs.Cells = new MVCViewTableCellCollection();
				// This call fills _trInternalDocsTdCell1, so it has to come before the Add on the
				// next line, which reads that field.
				InitializeInternalDocsCell1Element();
				this._trInternalDocs.Cells.Add(this._trInternalDocsTdCell1);












				// Registration happens after the whole subtree is built, so registrations run
				// deepest first: the label, then its cell, row, table, fieldset, cell and finally
				// this row.
				AddViewElementInstance("InternalDocs", this._trInternalDocs);
			}
		}
		public virtual void InitializeInternalDocsCell1Element()
		{

			if(this._trInternalDocsTdCell1 == null)
			{
				this._trInternalDocsTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trInternalDocs_tdCell1",
					ParentElement = this._trInternalDocs,
				};
				this._trInternalDocsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child reads _trInternalDocsTdCell1 as its ParentElement, which is why the
				// field is assigned before this call.
				InitializeInternalDocsFsElement();
				this._trInternalDocsTdCell1.ChildElements.Add(this._fdsInternalDocsFs);






				AddViewElementInstance("InternalDocsCell1", this._trInternalDocsTdCell1);
			}
		}
		
		public virtual void InitializeInternalDocsFsElement()
		{
			// fields
			StringValueWrapper fieldSetTitle = new StringValueWrapper("Internal Documents");


			if(this._fdsInternalDocsFs == null)
			{
				this._fdsInternalDocsFs = new MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsInternalDocsFs")
				{
					Controller = this,
					Id = "fdsInternalDocsFs",
					ParentElement = this._trInternalDocsTdCell1,
					HelpText = fieldSetTitle,
					Title = fieldSetTitle,




				Legend = fieldSetTitle,
				SentenceCode="BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsInternalDocsFs.ScreenElementHelpText",

				};
				this._fdsInternalDocsFs.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInternalDocsFsInternalDocsTableElement();
				this._fdsInternalDocsFs.ChildElements.Add(this._fdsInternalDocsFsTblInternalDocsTable);






				AddViewElementInstance("InternalDocsFs", this._fdsInternalDocsFs);
			}
		}
		
		public virtual void InitializeInternalDocsFsInternalDocsTableElement()
		{

			if(this._fdsInternalDocsFsTblInternalDocsTable == null)
			{
				this._fdsInternalDocsFsTblInternalDocsTable = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsInternalDocsFs_tblInternalDocsTable",
					CssClass = "Form",
					ParentElement = this._fdsInternalDocsFs,
				};
				// This table holds its rows in ChildElements rather than in a Cells collection
				// like the rows do.
				this._fdsInternalDocsFsTblInternalDocsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order Row1, separator, Row2, and that is their order in
				// ChildElements.
				InitializeInternalDocsFsInternalDocsTableRow1Element();
				this._fdsInternalDocsFsTblInternalDocsTable.ChildElements.Add(this._fdsInternalDocsFsTblInternalDocsTableTrRow1);
				InitializeInternalDocsFsInternalDocsTableRowSeparatorElement();
				this._fdsInternalDocsFsTblInternalDocsTable.ChildElements.Add(this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator);
				InitializeInternalDocsFsInternalDocsTableRow2Element();
				this._fdsInternalDocsFsTblInternalDocsTable.ChildElements.Add(this._fdsInternalDocsFsTblInternalDocsTableTrRow2);






				AddViewElementInstance("InternalDocsFsInternalDocsTable", this._fdsInternalDocsFsTblInternalDocsTable);
			}
		}
		
		public virtual void InitializeInternalDocsFsInternalDocsTableRow1Element()
		{

			if(this._fdsInternalDocsFsTblInternalDocsTableTrRow1 == null)
			{
				this._fdsInternalDocsFsTblInternalDocsTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsInternalDocsFs_tblInternalDocsTable_trRow1",
					ParentElement = this._fdsInternalDocsFsTblInternalDocsTable,
				};
				this._fdsInternalDocsFsTblInternalDocsTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeInternalDocsFsInternalDocsTableRow1Cell1Element();
				this._fdsInternalDocsFsTblInternalDocsTableTrRow1.Cells.Add(this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1);












				AddViewElementInstance("InternalDocsFsInternalDocsTableRow1", this._fdsInternalDocsFsTblInternalDocsTableTrRow1);
			}
		}
		public virtual void InitializeInternalDocsFsInternalDocsTableRow1Cell1Element()
		{

			if(this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1 == null)
			{
				this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsInternalDocsFs_tblInternalDocsTable_trRow1_tdCell1",
					ParentElement = this._fdsInternalDocsFsTblInternalDocsTableTrRow1,
				};
				this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDocumentsUploadedInThisAreaAreGenElement();
				this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1.ChildElements.Add(this._lblDocumentsUploadedInThisAreaAreGen);






				AddViewElementInstance("InternalDocsFsInternalDocsTableRow1Cell1", this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Builds the notice telling the user that documents in this area stay internal, as a label
		/// under the first row's cell.
		/// </summary>
		public virtual void InitializeDocumentsUploadedInThisAreaAreGenElement()
		{
			// fields
			StringValueWrapper text = new StringValueWrapper("Documents uploaded in this area are internal to your company and will never be available to other companies.");


			if(this._lblDocumentsUploadedInThisAreaAreGen == null)
			{
				this._lblDocumentsUploadedInThisAreaAreGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditSecondStep.lblDocumentsUploadedInThisAreaAreGen")
				{
					Controller = this,
					Id = "lblDocumentsUploadedInThisAreaAreGen",
					ParentElement = this._fdsInternalDocsFsTblInternalDocsTableTrRow1TdCell1,
					HelpText = text,
					Title = text,
					Text = text,
				};
				// The attribute is written only when Text is a StringFormatValueWrapper; with any
				// other wrapper the label gets no data-sentencevalues attribute.
				if(this._lblDocumentsUploadedInThisAreaAreGen.Text is StringFormatValueWrapper)
				{
					var textVariables= new List<object>();
					var sentencevalues= this._lblDocumentsUploadedInThisAreaAreGen.Text as StringFormatValueWrapper;
					foreach(var item in sentencevalues.Values)
					{
						// Each format value becomes an entry with an empty name, and a value that
						// has none becomes an empty string. Values [x, none] serialize as
						// [{name:"",value:x},{name:"",value:""}].
						textVariables.Add(new {name=string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}  
					// The list is serialized through the HTML-attribute helper of the library's
					// JsonHelper so it can sit inside the attribute.
					this._lblDocumentsUploadedInThisAreaAreGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textVariables);
				}
				AddViewElementInstance("DocumentsUploadedInThisAreaAreGen", this._lblDocumentsUploadedInThisAreaAreGen);
			}
		}
		
		/// <summary>
		/// Builds the middle row that sits between Row1 and Row2 in the internal documents table.
		/// </summary>
		public virtual void InitializeInternalDocsFsInternalDocsTableRowSeparatorElement()
		{

			if(this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator == null)
			{
				this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsInternalDocsFs_tblInternalDocsTable_trRowSeparator",
					ParentElement = this._fdsInternalDocsFsTblInternalDocsTable,
				};
				this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
				InitializeInternalDocsFsInternalDocsTableRowSeparatorCell1Element();
				this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator.Cells.Add(this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparatorTdCell1);












				AddViewElementInstance("InternalDocsFsInternalDocsTableRowSeparator", this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator);
			}
		}
		public virtual void InitializeInternalDocsFsInternalDocsTableRowSeparatorCell1Element()
		{

			if(this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparatorTdCell1 == null)
			{
				// This cell gets no ChildElements collection and no children; it only links to its
				// row and registers itself.
				this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparatorTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsInternalDocsFs_tblInternalDocsTable_trRowSeparator_tdCell1",
					ParentElement = this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparator,
				};






				AddViewElementInstance("InternalDocsFsInternalDocsTableRowSeparatorCell1", this._fdsInternalDocsFsTblInternalDocsTableTrRowSeparatorTdCell1);
			}
		}
		
		public virtual void InitializeInternalDocsFsInternalDocsTableRow2Element()
		{

			if(this._fdsInternalDocsFsTblInternalDocsTableTrRow2 == null)
			{
				// Row2 follows the same pattern as Row1, with its single cell coming from
				// InitializeInternalDocsFsInternalDocsTableRow2Cell1Element.
				this._fdsInternalDocsFsTblInternalDocsTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsInternalDocsFs_tblInternalDocsTable_trRow2",
					ParentElement = this._fdsInternalDocsFsTblInternalDocsTable,
				};
				this._fdsInternalDocsFsTblInternalDocsTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeInternalDocsFsInternalDocsTableRow2Cell1Element();
				// The cell's initializer must run first, because this Add reads the field that
				// call assigns.
				this._fdsInternalDocsFsTblInternalDocsTableTrRow2.Cells.Add(this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1);












				AddViewElementInstance("InternalDocsFsInternalDocsTableRow2", this._fdsInternalDocsFsTblInternalDocsTableTrRow2);
			}
		}
	}
}
