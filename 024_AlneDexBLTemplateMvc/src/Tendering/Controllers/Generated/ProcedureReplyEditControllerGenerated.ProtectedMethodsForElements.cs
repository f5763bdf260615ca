/*
 * Builds the view element tree for parts of the procedure reply edit screen: one table row per
 * reply envelope whose single cell includes the reply envelope view, a status table with a
 * "Status:" caption and the current reply's base state, and a rides row holding a fieldset around
 * the rides table. Per-envelope methods build new elements on every call, with ids suffixed by the
 * row index, and return them to the caller. The other methods build each element at most once,
 * keep it in a field, register it by name and link it to its parent through that parent's field.
 * Each parent assigns its own field before calling its child initializers, so a child always finds
 * its parent already set.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Windows;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Archive;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureReplyEditModel>
	{
	
		#region Protected methods for elements

		/// <summary>
		/// Builds a fresh row on each call and neither caches nor registers it, so the caller owns
		/// the returned element and must add it to its own parent collection.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			//BasicInfo
			var result = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}", rowIdxEnvelopes),
				ParentElement = parent,
			};
		
			//ViewElements
			MVCViewTableCell childViewElement_cell1;
			
			// The cell collection has to exist before the cast and Add below, which write straight
			// into it.
			result.Cells = new MVCViewTableCellCollection();
			
			// The same envelope node and row index are passed down, so the cell and the include
			// beneath it belong to the same envelope.
			childViewElement_cell1 = InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1Element(result, item, rowIdxEnvelopes);
			((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)((MVCViewTableRow)result).Cells).Add(childViewElement_cell1);
	
			return result;
		}
		
		/// <summary>
		/// Wraps the envelope include in one cell; like the row, it is rebuilt per call and takes
		/// its id from the row id plus "_tdCell1".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			//BasicInfo
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}_tdCell1", rowIdxEnvelopes),
				ParentElement = parent,
			};
		
			//ViewElements
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ReplyEnvelopeController, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel> childViewElement_replyEnvelope;
			
			((MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)result).ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The include is created with this cell as parent and then added to the cell's child
			// collection, which was created just above.
			childViewElement_replyEnvelope = InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelopeElement(result, item, rowIdxEnvelopes);
			((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)result).ChildElements).Add(childViewElement_replyEnvelope);
	
			return result;
		}
		
		/// <summary>
		/// Returns an include of the reply envelope view for one envelope; Id and Name are the same
		/// row-specific string, so each envelope include can be told apart by either.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ReplyEnvelopeController, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel> InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelopeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			//BasicInfo
			var result = new MVCViewInclude<ReplyEnvelopeController, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>("")
			{
				Controller = this,
				Id = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}_tdCell1_incReplyEnvelope", rowIdxEnvelopes),
				Name = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}_tdCell1_incReplyEnvelope", rowIdxEnvelopes),
				ParentElement = parent,
				RenderElementId = "MainFormContent",
			};
			// The model creator gets the whole edit model together with this envelope node and its
			// index, so the included view builds its model for this envelope rather than for the
			// procedure as a whole.
			result.ModelCreator = new ProcedureReplyEditReplyEnvelopeModelCreator(Model, item, rowIdxEnvelopes);
			
			return result;
		}
		
		/// <summary>
		/// Lazy singleton: after the first call the field is non-null and later calls return at
		/// once, so the table is built and registered only once.
		/// </summary>
		public virtual void InitializeTableStatusInformationElement()
		{
			if (_tblTableStatusInformation == null)
			{
				_tblTableStatusInformation = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblTableStatusInformation",
					ParentElement = _sumEnvelopesP2Gen,
				};
		
				//ViewElements
				
				_tblTableStatusInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// This call fills _tblTableStatusInformationTrRow0, which the next line reads;
				// running the Add first would add whatever the field held before, null on a first
				// build.
				InitializeTableStatusInformationRow0Element();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblTableStatusInformation).ChildElements).Add(_tblTableStatusInformationTrRow0);
	
				// Registers the finished table under "TableStatusInformation" after its children
				// are attached, so the registered element is complete.
				AddViewElementInstance("TableStatusInformation", _tblTableStatusInformation);
			}
		}
		
		/// <summary>
		/// Builds the only row of the status table, with the caption cell first and the state cell
		/// second; the order of the two Add calls sets the on-screen column order.
		/// </summary>
		public virtual void InitializeTableStatusInformationRow0Element()
		{
			if (_tblTableStatusInformationTrRow0 == null)
			{
				_tblTableStatusInformationTrRow0 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblTableStatusInformation_trRow0",
					ParentElement = _tblTableStatusInformation,
				};
				// The cell collection must exist before the cell initializers' results are added
				// to it below.
				_tblTableStatusInformationTrRow0.Cells = new MVCViewTableCellCollection();
				
				// Each cell initializer stores its cell in a field that the following line adds;
				// the same guard makes repeat calls reuse the existing cell.
				InitializeTableStatusInformationRow0Cell1Element();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)_tblTableStatusInformationTrRow0.Cells).Add(_tblTableStatusInformationTrRow0TdCell1);
				InitializeTableStatusInformationRow0Cell2Element();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)_tblTableStatusInformationTrRow0.Cells).Add(_tblTableStatusInformationTrRow0TdCell2);
	
				AddViewElementInstance("TableStatusInformationRow0", _tblTableStatusInformationTrRow0);
			}
		}
		
		/// <summary>
		/// Cell that holds the "Status:" caption label; it takes the row field as parent, so it
		/// depends on the row initializer having assigned that field first.
		/// </summary>
		public virtual void InitializeTableStatusInformationRow0Cell1Element()
		{
			if (_tblTableStatusInformationTrRow0TdCell1 == null)
			{
				_tblTableStatusInformationTrRow0TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblTableStatusInformation_trRow0_tdCell1",
					ParentElement = _tblTableStatusInformationTrRow0,
				};
		
				//ViewElements
				
				_tblTableStatusInformationTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Fills _lblStatusGen, which is then added as the cell's only child.
				InitializeStatusGenElement();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblTableStatusInformationTrRow0TdCell1).ChildElements).Add(_lblStatusGen);
	
				AddViewElementInstance("TableStatusInformationRow0Cell1", _tblTableStatusInformationTrRow0TdCell1);
			}
		}
		
		/// <summary>
		/// Builds the caption label, keyed by its sentence code, with the default text "Status:".
		/// </summary>
		public virtual void InitializeStatusGenElement()
		{
			if (_lblStatusGen == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				StringValueWrapper titleTx = new StringValueWrapper("Status:");
				_lblStatusGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblStatusGen")
				{
					Controller = this,
					Id = "lblStatusGen",
					ParentElement = _tblTableStatusInformationTrRow0TdCell1,
					HelpText = titleTx,
					Title = titleTx,
					Text = titleTx,
				};
				// Only a StringFormatValueWrapper carries format values; when the text is one,
				// those values are written to the label's data-sentencevalues attribute.
				if (_lblStatusGen.Text is StringFormatValueWrapper)
				{
					List<object> vals = new List<object>();
					var vw = _lblStatusGen.Text as StringFormatValueWrapper;
					foreach (var v in vw.Values)
					{
						// Each value becomes an entry with an empty key; a value without HasValue
						// is written as an empty string, so the list keeps one entry per format
						// value.
						vals.Add(new { key = string.Empty, val = v.HasValue ? v.Value : string.Empty });
					}
					_lblStatusGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				}
	
				AddViewElementInstance("StatusGen", _lblStatusGen);
			}
		}
		
		/// <summary>
		/// Cell that holds the reply state label, parented to the same row field as the caption
		/// cell.
		/// </summary>
		public virtual void InitializeTableStatusInformationRow0Cell2Element()
		{
			if (_tblTableStatusInformationTrRow0TdCell2 == null)
			{
				_tblTableStatusInformationTrRow0TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblTableStatusInformation_trRow0_tdCell2",
					ParentElement = _tblTableStatusInformationTrRow0,
				};
		
				//ViewElements
				
				_tblTableStatusInformationTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Fills _tblTableStatusInformationTrRow0TdCell2LblStatus before the next line adds
				// it to the cell.
				InitializeTableStatusInformationRow0Cell2StatusElement();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblTableStatusInformationTrRow0TdCell2).ChildElements).Add(_tblTableStatusInformationTrRow0TdCell2LblStatus);
	
				AddViewElementInstance("TableStatusInformationRow0Cell2", _tblTableStatusInformationTrRow0TdCell2);
			}
		}
		
		/// <summary>
		/// Builds the label that shows the current reply's base state, keyed by the reply-state
		/// screen code.
		/// </summary>
		public virtual void InitializeTableStatusInformationRow0Cell2StatusElement()
		{
			if (_tblTableStatusInformationTrRow0TdCell2LblStatus == null)
			{
				// Records the screen code that the label below is constructed with among the
				// controller's included screen codes.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyState");
				_tblTableStatusInformationTrRow0TdCell2LblStatus = new MVCViewLabel("Marketplace.Tendering.ReplyState")
				{
					Controller = this,
					Id = "tblTableStatusInformation_trRow0_tdCell2_lblStatus",
					ParentElement = _tblTableStatusInformationTrRow0TdCell2,
				};
		
				//Text Content
				_tblTableStatusInformationTrRow0TdCell2LblStatus.Text = (IValueWrapper<string>)(Model.CurrentReply.HasValue && Model.CurrentReply.Value.BaseState.HasValue ? Model.CurrentReply.Value.BaseState : null);
				// Same format-value export as for the caption label, applied to whatever text was
				// chosen above.
				if (_tblTableStatusInformationTrRow0TdCell2LblStatus.Text is StringFormatValueWrapper)
				{
					List<object> vals = new List<object>();
					var vw = _tblTableStatusInformationTrRow0TdCell2LblStatus.Text as StringFormatValueWrapper;
					foreach (var v in vw.Values)
					{
						vals.Add(new { key = string.Empty, val = v.HasValue ? v.Value : string.Empty });
					}
					_tblTableStatusInformationTrRow0TdCell2LblStatus.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				}
	
				AddViewElementInstance("TableStatusInformationRow0Cell2Status", _tblTableStatusInformationTrRow0TdCell2LblStatus);
			}
		}
		
		/// <summary>
		/// Builds the rides row once; its visibility is a delegate, so the check runs each time
		/// IsVisible is read, not once at construction.
		/// </summary>
		public virtual void InitializeTblEnvelopesMainRidesRowElement()
		{
			if (_tblTblEnvelopesMainTrRidesRow == null)
			{
				_tblTblEnvelopesMainTrRidesRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblTblEnvelopesMain_trRidesRow",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Shown only when IsReplyAvailableForRide has a value equal to true; a
						// missing value or false hides the row.
						return Model.IsReplyAvailableForRide.HasValue && Model.IsReplyAvailableForRide.Value.Equals(true);
					}),
					ParentElement = _tblTblEnvelopesMain,
				};
				// The cell collection is created before the single rides cell is added below.
				_tblTblEnvelopesMainTrRidesRow.Cells = new MVCViewTableCellCollection();
				
				InitializeTblEnvelopesMainRidesRowCell1Element();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)_tblTblEnvelopesMainTrRidesRow.Cells).Add(_tblTblEnvelopesMainTrRidesRowTdCell1);
	
				AddViewElementInstance("TblEnvelopesMainRidesRow", _tblTblEnvelopesMainTrRidesRow);
			}
		}
		
		/// <summary>
		/// Single cell of the rides row, holding the rides fieldset as its only child.
		/// </summary>
		public virtual void InitializeTblEnvelopesMainRidesRowCell1Element()
		{
			if (_tblTblEnvelopesMainTrRidesRowTdCell1 == null)
			{
				_tblTblEnvelopesMainTrRidesRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblTblEnvelopesMain_trRidesRow_tdCell1",
					ParentElement = _tblTblEnvelopesMainTrRidesRow,
				};
		
				//ViewElements
				
				_tblTblEnvelopesMainTrRidesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Fills _fdsRides, which the next line adds to the cell.
				InitializeRidesElement();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblTblEnvelopesMainTrRidesRowTdCell1).ChildElements).Add(_fdsRides);
	
				AddViewElementInstance("TblEnvelopesMainRidesRowCell1", _tblTblEnvelopesMainTrRidesRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the fieldset that frames the rides table, keyed by the same code that is set as
		/// its SentenceCode.
		/// </summary>
		public virtual void InitializeRidesElement()
		{
			if (_fdsRides == null)
			{
				_fdsRides = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsRides")
				{
					Controller = this,
					Id = "fdsRides",
					ParentElement = _tblTblEnvelopesMainTrRidesRowTdCell1,
				};
				// SentenceCode repeats the constructor code; the legend below gives the default
				// text "Rides".
				_fdsRides.SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsRides";
				_fdsRides.Legend = new StringValueWrapper("Rides");
		
				//ViewElements
				
				_fdsRides.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Fills _tblRidesTable before it is added as the fieldset's only child.
				InitializeRidesTableElement();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_fdsRides).ChildElements).Add(_tblRidesTable);
	
				// Registers the fieldset under "Rides" only after its table has been attached.
				AddViewElementInstance("Rides", _fdsRides);
			}
		}

		#endregion
	}

}
