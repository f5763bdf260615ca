/*
 * Builds, on demand, the view elements for part of a reply-edit page: a two-cell warning row with
 * an icon and an encryption-failure message, and an envelopes row whose cell holds a summary
 * widget titled "Required Documents" with a status table in its header and a repeater over the
 * current reply's envelopes in its body. Each initializer tests its field for null, creates the
 * element once, sets Controller to this controller and ParentElement from a field, calls its
 * children's initializers and adds them, then registers itself by name through
 * AddViewElementInstance. ParentElement is read from a field at the moment a child is created, so
 * a parent's field must already be assigned when its children are built, which the top-down call
 * order inside each initializer provides. Every initializer is virtual, so a derived controller
 * can replace any one step.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using AlneDex.BLTemplate;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
	{  
        /// <summary>
        /// Each field stays null until its initializer runs; the null tests make repeated
        /// initializer calls leave an existing element and its children untouched.
        /// </summary>
        protected MVCViewTable _tblTblEnvelopesMain;
		protected MVCViewTableRow _divWarnigPanel22TblWarnigTable22TrWarnigRow22;
		protected MVCViewTableCell _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12;
		protected MVCViewImage _imgWaning2P2Gen2;
		protected MVCViewTableCell _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22;
		protected MVCViewSpan _spnWarnigMessage22;
		protected MVCViewTableRow _tblTblEnvelopesMainTrEnvelopesRow;
		protected MVCViewTableCell _tblTblEnvelopesMainTrEnvelopesRowTdCell1;
		protected MVCViewSummaryWidget _sumEnvelopesP2Gen;
		protected MVCViewTable _sumEnvelopesP2GenTblEnvelopesTable;
		protected MVCViewRepeater _sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes;
		protected MVCViewTable _tblTableStatusInformation;
		
		/// <summary>
		/// The first warning cell gets its ParentElement from the warning-row field as it is at
		/// call time, so if that field is still null the cell keeps a null parent.
		/// </summary>
		public virtual void InitializeWarnigPanel22WarnigTable22WarnigRow22WarnigRow2Cell12Element()
		{
			if(_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12 == null)
			{
				_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divWarnigPanel22_tblWarnigTable22_trWarnigRow22_tdWarnigRow2Cell12",
					ParentElement = _divWarnigPanel22TblWarnigTable22TrWarnigRow22
				};				
				// The collection has to exist before the Add below, otherwise adding the image
				// would fail on a null collection.
				_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The image is built after the cell field is assigned, so the image's
				// ParentElement points at this cell, and before the Add, so the reference added is
				// not null.
				InitializeWaning2P2Gen2Element();
				_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12.ChildElements.Add(_imgWaning2P2Gen2);

				AddViewElementInstance("WarnigPanel22WarnigTable22WarnigRow22WarnigRow2Cell12", _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12);
			}
		}
		
	    public virtual void InitializeWaning2P2Gen2Element()
		{
			if(_imgWaning2P2Gen2 == null)
			{
				// One wrapper instance is shared by HelpText and Title, while Alt gets its own
				// wrapper carrying the same text.
				StringValueWrapper titleHelp = new StringValueWrapper("Envelope under Encryption");
				_imgWaning2P2Gen2 = new MVCViewImage("BusinessLine.Tendering.ProcedureReplyEdit.imgWaning2P2Gen2Alt")
				{
					Controller = this,
					Id = "imgWaning2P2Gen2",
                    Alt = new StringValueWrapper("Envelope under Encryption"),
					ParentElement = _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12,
					HelpText = titleHelp,
					Title = titleHelp,
					Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))			};

				// Registration comes last, after all properties are set, and happens only on the
				// call that created the image.
				AddViewElementInstance("Waning2P2Gen2", _imgWaning2P2Gen2);
			}
		}
		
		/// <summary>
		/// The second warning cell carries the "RequestCanceledMessage" CSS class and holds the
		/// message span, built the same way as the image cell.
		/// </summary>
		public virtual void InitializeWarnigPanel22WarnigTable22WarnigRow22WarnigRow2Cell22Element()
		{
			if(_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22 == null)
			{
				_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divWarnigPanel22_tblWarnigTable22_trWarnigRow22_tdWarnigRow2Cell22",
					CssClass = "RequestCanceledMessage",
					ParentElement = _divWarnigPanel22TblWarnigTable22TrWarnigRow22
				};				
				_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarnigMessage22Element();
				_divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22.ChildElements.Add(_spnWarnigMessage22);

				AddViewElementInstance("WarnigPanel22WarnigTable22WarnigRow22WarnigRow2Cell22", _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22);
			}
		}
		
	    public virtual void InitializeWarnigMessage22Element()
		{
			if(_spnWarnigMessage22 == null)
			{
				// One wrapper serves as help text, title and visible text of the span.
				StringValueWrapper helpTextWarnigMessage22 = new StringValueWrapper("There was an issue encrypting the Envelopes, please try again. If the problem persists, please contact the Support Team.");
				
				_spnWarnigMessage22 = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplyEdit.spnWarnigMessage22")
				{
					Controller = this,
					Id = "spnWarnigMessage22",
					ParentElement = _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22,
					HelpText = helpTextWarnigMessage22,
					Title = helpTextWarnigMessage22,
					Text = helpTextWarnigMessage22
				};


				// This block runs only if the Text object is a StringFormatValueWrapper; otherwise
				// the span gets no data-sentencevalues attribute.
				if(_spnWarnigMessage22.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesWarnigMessage22 = new List<object>();
                    var sentenceFormatterWarnigMessage22 = _spnWarnigMessage22.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in sentenceFormatterWarnigMessage22.Values)
					{
						// Name is always empty and a value without content becomes an empty
						// string, so values "A" and an empty wrapper give [{Name:"", Value:"A"},
						// {Name:"", Value:""}].
						sentenceValuesWarnigMessage22.Add(new { Name = String.Empty, Value = val.HasValue ? val.Value : String.Empty });
					} 
        			// The list is serialized with JsonHelper into a form meant for an HTML
        			// attribute and stored on the span.
        			_spnWarnigMessage22.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesWarnigMessage22);		
				}
	
				AddViewElementInstance("WarnigMessage22", _spnWarnigMessage22);
			}
		}
		
		/// <summary>
		/// The envelopes row belongs to _tblTblEnvelopesMain and holds its single cell in Cells,
		/// not ChildElements.
		/// </summary>
		public virtual void InitializeTblEnvelopesMainEnvelopesRowElement()
		{
			if(_tblTblEnvelopesMainTrEnvelopesRow == null)
			{
				_tblTblEnvelopesMainTrEnvelopesRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblTblEnvelopesMain_trEnvelopesRow",
					ParentElement = _tblTblEnvelopesMain
				};
				_tblTblEnvelopesMainTrEnvelopesRow.Cells = new MVCViewTableCellCollection();
				InitializeTblEnvelopesMainEnvelopesRowCell1Element();
				_tblTblEnvelopesMainTrEnvelopesRow.Cells.Add(_tblTblEnvelopesMainTrEnvelopesRowTdCell1);

				AddViewElementInstance("TblEnvelopesMainEnvelopesRow", _tblTblEnvelopesMainTrEnvelopesRow);
			}
		}
		
		public virtual void InitializeTblEnvelopesMainEnvelopesRowCell1Element()
		{
			if(_tblTblEnvelopesMainTrEnvelopesRowTdCell1 == null)
			{
				_tblTblEnvelopesMainTrEnvelopesRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblTblEnvelopesMain_trEnvelopesRow_tdCell1",
					ParentElement = _tblTblEnvelopesMainTrEnvelopesRow
				};				
				_tblTblEnvelopesMainTrEnvelopesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEnvelopesP2GenElement();
				_tblTblEnvelopesMainTrEnvelopesRowTdCell1.ChildElements.Add(_sumEnvelopesP2Gen);

				AddViewElementInstance("TblEnvelopesMainEnvelopesRowCell1", _tblTblEnvelopesMainTrEnvelopesRowTdCell1);
			}
		}
		
	    /// <summary>
	    /// The summary widget keeps two collections, with the status table going into the header
	    /// and the envelopes table into the body.
	    /// </summary>
	    public virtual void InitializeEnvelopesP2GenElement()
		{
			if(_sumEnvelopesP2Gen == null)
			{
				_sumEnvelopesP2Gen = new MVCViewSummaryWidget("BusinessLine.Tendering.ProcedureReplyEdit.sumEnvelopesP2Gen")
				{
					Controller = this,
					Id = "sumEnvelopesP2Gen",
					ParentElement = _tblTblEnvelopesMainTrEnvelopesRowTdCell1		};
				_sumEnvelopesP2Gen.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumEnvelopesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    _sumEnvelopesP2Gen.WidgetTitle = new StringValueWrapper("Required Documents");
					// Elevator off and title shown; OpenContentPosition takes the enum's default
					// value.
					_sumEnvelopesP2Gen.UseElevator = BooleanValueWrapper.FALSE;
					_sumEnvelopesP2Gen.ShowTitle = BooleanValueWrapper.TRUE;
					_sumEnvelopesP2Gen.OpenContentPosition = default(SummaryWidgetOpenContentPosition);
				// The header receives whatever _tblTableStatusInformation holds after this call.
				InitializeTableStatusInformationElement();
				_sumEnvelopesP2Gen.HeaderChildElements.Add(_tblTableStatusInformation);
				InitializeEnvelopesP2GenEnvelopesTableElement();
				_sumEnvelopesP2Gen.ChildElements.Add(_sumEnvelopesP2GenTblEnvelopesTable);

				AddViewElementInstance("EnvelopesP2Gen", _sumEnvelopesP2Gen);
			}
		}
		
		public virtual void InitializeEnvelopesP2GenEnvelopesTableElement()
		{
			if(_sumEnvelopesP2GenTblEnvelopesTable == null)
			{
				_sumEnvelopesP2GenTblEnvelopesTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "sumEnvelopesP2Gen_tblEnvelopesTable",
					CssClass = "Form",
					ParentElement = _sumEnvelopesP2Gen				};

                // The envelopes table's only child is the repeater, created before the Add so the
                // added reference is set.
                _sumEnvelopesP2GenTblEnvelopesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEnvelopesP2GenEnvelopesTableEnvelopesElement();
                _sumEnvelopesP2GenTblEnvelopesTable.ChildElements.Add(_sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes);

				AddViewElementInstance("EnvelopesP2GenEnvelopesTable", _sumEnvelopesP2GenTblEnvelopesTable);
			}
		}
		
		/// <summary>
		/// ValueNode is a lambda, so the envelopes node is looked up each time the repeater reads
		/// it rather than once at construction.
		/// </summary>
		public virtual void InitializeEnvelopesP2GenEnvelopesTableEnvelopesElement()
		{
			if(_sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes == null)
			{
				_sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes = new MVCViewRepeater(null)
				{
					Controller = this,
					Id = "sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes",
                    ValueNode = () => Model.CurrentReply.Value.ReplyEnvelopes,
                    ParentElement = _sumEnvelopesP2GenTblEnvelopesTable
				};
                
                // For each envelope the creator builds one repeater element tagged with the row
                // index, gives it a single item, and fills that item with the row returned by
                // InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Element for this
                // envelope and index.
                MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode> elementCreator = (int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode item) =>
				{
                    MVCViewRepeaterElement parentElement = new MVCViewRepeaterElement(_sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes, rowIdxEnvelopes, null) {  Controller = this};
                    MVCViewRepeaterElementItem repElItemEnvelopes = new MVCViewRepeaterElementItem(parentElement, null) {  ParentElement = parentElement };
                    parentElement.Items.Add(repElItemEnvelopes);
                    MVCViewTableRow _tblEnvelopesTblEnvelopesP2Gen_rptEnvelopes_trEnvelopesElement = InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Element(repElItemEnvelopes, item, rowIdxEnvelopes);
                    repElItemEnvelopes.Elements.Add(_tblEnvelopesTblEnvelopesP2Gen_rptEnvelopes_trEnvelopesElement);
                    
					return parentElement;
				};

                // Unlike ValueNode, this argument reads Model.CurrentReply.Value.ReplyEnvelopes
                // right away, so the model's current reply is accessed when this initializer runs.
                _sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModel>(Model.CurrentReply.Value.ReplyEnvelopes, elementCreator);
				// The node identifier is attached only when a reply is present, its envelopes node
				// is not null and that node is enabled; its name equals the repeater's Id, tying
				// the model node to this element.
				if(Model.CurrentReply.HasValue && !ReferenceEquals(Model.CurrentReply.Value.ReplyEnvelopes, null) && Model.CurrentReply.Value.ReplyEnvelopes.IsEnabled)
				{
					var it = new MVCViewElementNodeIdentifier(Model.CurrentReply.Value.ReplyEnvelopes);
					it.Name = "sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes";
					Model.CurrentReply.Value.ReplyEnvelopes.NodeId = it;
				}

				// Registration happens once, after the element creator and the optional node
				// identifier are in place.
				AddViewElementInstance("EnvelopesP2GenEnvelopesTableEnvelopes", _sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes);
			}
		}		       
	}
}
