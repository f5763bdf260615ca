using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Objects;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Pagination;
using System.Web.Routing;
using System.IO;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ThereAreNOTAcquisitionsForPAACurrentYearSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureEditModel>
    {
    	/// <summary>
    	/// Area and controller names are fixed here and returned by the AreaName and ControllerName
    	/// overrides. Each postback trigger in this class copies those two properties, so changing
    	/// these constants changes where the radio group, hidden button and Confirm button post.
    	/// </summary>
    	private const string AREA_NAME = "Tendering";
    	private const string CONTROLLER_NAME = "ThereAreNOTAcquisitionsForPAACurrentYearSupport";
		/// <summary>
		/// Application-relative path of the .aspx view that every View call in this class renders
		/// through ViewName. It is used on success, and also on a non-Ajax request when the credit
		/// check or the before-action hook refuses the action.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/ThereAreNOTAcquisitionsForPAACurrentYearSupportView.aspx";

		/// <summary>
		/// Override of the base release name. The crediting calls in the actions pass the literal
		/// "BusinessLine" directly and do not read this property.
		/// </summary>
		public override string ReleaseName 
		{
			get
			{
				return "BusinessLine";
			}
		}
        
		/// <summary>
		/// Returns the constant rather than a computed value, so derived controllers share the area
		/// unless they override this property.
		/// </summary>
		public override string AreaName
		{
			get
			{
				return ThereAreNOTAcquisitionsForPAACurrentYearSupportControllerGenerated.AREA_NAME;
			}
		}
		
		/// <summary>
		/// Returned value is what the triggers put in ControllerName, so it must match the route
		/// name of the controller that serves these actions.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return ThereAreNOTAcquisitionsForPAACurrentYearSupportControllerGenerated.CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Overridable, and each View call reads this property rather than VIEW_NAME, so an
		/// override redirects every render in this class.
		/// </summary>
		public override string ViewName 
		{
			get
			{				
				return ThereAreNOTAcquisitionsForPAACurrentYearSupportControllerGenerated.VIEW_NAME;
			}
		}
		
    	// child objects Screen Code
		public override string ScreenCode 
		{
			get
			{
				// Prefix for the credit keys and for the dotted identifiers passed to element
				// constructors. For example, Index credits
				// "BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.ThereAreNOTAcquisitionsForPAACurrentYearSupport.Index",
				// and the message span's identifier is this code plus
				// ".spnNoAcquisitionsCurrentAPPPSelectedCATSpan".
				return "BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear";
			}
		}
		
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call on this
		/// controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Builds the five screen codes on the first call and then returns the same list instance
		/// every time. A caller that adds to or removes from the returned list therefore changes
		/// what later calls on this instance see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
				this.availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
			}
			
			return this.availableScreenCodes;
		}
		
		/// <summary>
		/// Each field below caches one node of the element tree. A null field means that node has
		/// not been built, and its Initialize method builds it at most once. Long field names spell
		/// out the path from the form down, for example frmMainForm, the content table, row1,
		/// cell1, then divWarning2. The shorter names belong to elements that carry their own ids.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblmodalContentTable;
		protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1;
		protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1;
		protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
		protected MVCViewSpan _spnNoAcquisitionsCurrentAPPPSelectedCATSpan;
		protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
		protected MVCViewTable _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable;
		protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
		protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
		protected MVCViewSpan _spnProceedProcedureCreationSpan;
		protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2;
		/// <summary>
		/// Yes/No radio group bound to Model.NoAcquisitionsProceedProcedureCreation; the value it
		/// sets drives the visibility of _divWarning3Div.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgDefineReasonSupportP2Gen;
		/// <summary>
		/// Holds the reason label, text area and red marker; shown only while the proceed choice is
		/// true.
		/// </summary>
		protected MVCViewDiv _divWarning3Div;
		protected MVCViewTable _divWarning3DivTblmodalContentTableReason;
		protected MVCViewTableRow _divWarning3DivTblmodalContentTableReasonTrrow1;
		protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1;
		protected MVCViewLabel _lblProceedProcedureCreationReasonLabelGen;
		protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2;
		/// <summary>
		/// Multi-line input bound to Model.NoAcquisitionsProceedProcedureCreationReason.
		/// </summary>
		protected MVCViewTextArea _txaProceedProcedureCreationReasonReason;
		protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3;
		protected MVCViewSpan _spnspanRedYear;
		protected MVCViewDiv _divThereAreNOTAcquisitionsForPAACurrentYearButtons;
		protected MVCViewButton _btnHiddenGen;
		protected MVCViewButton _btnCancelGen;
		protected MVCViewButton _btnConfirmThereAreNOTAcquisitionsButon;

        /// <summary>
        /// Root of the build chain. The form field is assigned before the child initializer runs,
        /// so the table can take the form as its ParentElement; the same assign-then-descend order
        /// repeats at every level below. Once the form exists the whole body is skipped, so a
        /// second call neither rebuilds nor re-adds children, and ViewData keeps the first
        /// instance.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			if(this._frmMainForm == null)
			{
				
				// Controller is set on every element in the tree, which is how the triggers and
				// visibility delegates built later reach this controller's AreaName,
				// ControllerName and Model.
				this._frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};
				
				// A new child collection must exist before Add is called. Because it sits inside
				// the null guard, it is created once per form instance.
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeMainFormmodalContentTableElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblmodalContentTable);			

			   
			    // Only the root form goes into ViewData, under the key frmMainForm; its
			    // descendants are reached through ChildElements and Cells, not through their own
			    // keys.
			    this.ViewData["frmMainForm"] = this._frmMainForm;
			}
			
						
        }
        
        /// <summary>
        /// Meant to be called from InitializeMainFormElement after _frmMainForm is set. Called
        /// first on its own, it captures a null ParentElement. The guard then skips the body on the
        /// later parent build, which adds this table without correcting that parent link.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTableElement()
        {
			if(this._frmMainFormTblmodalContentTable == null)
			{
				
				this._frmMainFormTblmodalContentTable = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable",
					ParentElement = this._frmMainForm
				};
				
				// Inline style goes through AddAttributes as a StringValueWrapper: full width with
				// a 10px top margin above the modal content.
				this._frmMainFormTblmodalContentTable.AddAttributes["style"] = new StringValueWrapper("width:100%; margin-top: 10px;");
				this._frmMainFormTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeMainFormmodalContentTablerow1Element();
				this._frmMainFormTblmodalContentTable.ChildElements.Add(this._frmMainFormTblmodalContentTableTrrow1);			
			}
			
						
        }
        
        /// <summary>
        /// A table row keeps its children in Cells, an MVCViewTableCellCollection, while the table
        /// itself holds the row in ChildElements. Mixing the two collections up leaves the cell
        /// outside the row.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1Element()
        {
			if(this._frmMainFormTblmodalContentTableTrrow1 == null)
			{
				
				this._frmMainFormTblmodalContentTableTrrow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1",
					ParentElement = this._frmMainFormTblmodalContentTable
				};
				
				this._frmMainFormTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
				
				// Construct child items
				this.InitializeMainFormmodalContentTablerow1cell1Element();
				this._frmMainFormTblmodalContentTableTrrow1.Cells.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1);			
			}
			
						
        }
        
        /// <summary>
        /// The single content cell, styled bWarning, holds three children in this order: the
        /// message div, the question div and the button div. Each child initializer runs just
        /// before its Add, so the field added is never null.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Element()
        {
			if(this._frmMainFormTblmodalContentTableTrrow1Tdcell1 == null)
			{
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1",
					CssClass = "bWarning", 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1
				};
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeMainFormmodalContentTablerow1cell1Warning1Element();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1);			
				this.InitializeMainFormmodalContentTablerow1cell1Warning2Element();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2);			
				this.InitializeThereAreNOTAcquisitionsForPAACurrentYearButtonsElement();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._divThereAreNOTAcquisitionsForPAACurrentYearButtons);			
			}
			
						
        }
        
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning1Element()
        {
			if(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
			{
				
				// First box of the content cell; its only child is the message span.
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning1", 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1
				};
				
				// Fixed 30px height with overflow auto, so a message longer than one line scrolls
				// inside the box instead of pushing the question down.
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes["style"] = new StringValueWrapper("overflow: auto; height: 30px; width:100%; position: relative");
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeNoAcquisitionsCurrentAPPPSelectedCATSpanElement();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(this._spnNoAcquisitionsCurrentAPPPSelectedCATSpan);			
			}
			
						
        }
        
        /// <summary>
        /// Builds the message span once. A single wrapper object is shared by HelpText, Title and
        /// Text, so the tooltip and help show the same sentence as the span.
        /// </summary>
        public virtual void InitializeNoAcquisitionsCurrentAPPPSelectedCATSpanElement()
        {
			if(this._spnNoAcquisitionsCurrentAPPPSelectedCATSpan == null)
			{
				StringValueWrapper __Sentence1_ValueWrapper__ = new StringValueWrapper("There aren't acquisitions from the current APP for the selected category!");
				// Dotted identifier is ScreenCode plus the element id, the same pattern every
				// labelled element in this class uses.
				this._spnNoAcquisitionsCurrentAPPPSelectedCATSpan = new MVCViewSpan("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.spnNoAcquisitionsCurrentAPPPSelectedCATSpan")
				{
					Controller = this,
					Id = "spnNoAcquisitionsCurrentAPPPSelectedCATSpan", 
					CssClass = "bMessage", 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1,
					HelpText = __Sentence1_ValueWrapper__, 
					Title = __Sentence1_ValueWrapper__, 
					Text = __Sentence1_ValueWrapper__
				};
				
				// Construct child items
				

				if(this._spnNoAcquisitionsCurrentAPPPSelectedCATSpan.Text is StringFormatValueWrapper)
				{
					// Runs only when Text is a format wrapper. Each format value becomes an entry
					// with an empty Id and its text, or an empty string when that value is unset,
					// and the list is serialized into the data-sentencevalues attribute. For two
					// values where the first holds "A" and the second is unset, the attribute
					// carries two entries with texts "A" and "".
					List<object> formatSentenceValueNodes = new List<object>();
					var cText1 = this._spnNoAcquisitionsCurrentAPPPSelectedCATSpan.Text as StringFormatValueWrapper;
					foreach(var s in cText1.Values)
					{
						formatSentenceValueNodes.Add(new { Id = string.Empty, Text = s.HasValue ? s.Value : string.Empty });
					}
					this._spnNoAcquisitionsCurrentAPPPSelectedCATSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValueNodes);
				}
			}
			
						
        }
        
        /// <summary>
        /// Holds the question table and then the reason div. With a fixed 150px height and overflow
        /// auto, the reason block appears inside this box rather than growing the modal.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2Element()
        {
			if(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
			{
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2", 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1
				};
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes["style"] = new StringValueWrapper("overflow: auto; height: 150px; width:100%; position: relative");
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable);			
				this.InitializeWarning3DivElement();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(this._divWarning3Div);			
			}
			
						
        }
        /// <summary>
        /// Initializes the frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable Element
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement()
        {
			// Table with one row; the row's first cell holds the question text and its second cell
			// holds the radio group.
			if(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable == null)
			{
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable", 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2
				};
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ChildElements.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1);			
			}
			
						
        }
        /// <summary>
        /// Initializes the frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1 Table Row
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element()
        {
			if(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 == null)
			{
				
				// Parent is the radio table, which is assigned before this call, following the
				// same order as the outer rows.
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1",	
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable
				};
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells = new MVCViewTableCellCollection();
				
				// Construct child items
				this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element();
				// Cells are added question first and radio group second. Their order in Cells is
				// the order the row holds them.
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1);			
				this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2);			
			}
			
						
        }
        
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element()
        {
			if(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 == null)
			{
				
				// Left cell of the question row; it has no CSS class of its own and inherits
				// styling from its ancestors.
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1_tdradioCell1",
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1
				};
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeProceedProcedureCreationSpanElement();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ChildElements.Add(this._spnProceedProcedureCreationSpan);			
			}
			
						
        }
        
        /// <summary>
        /// Question text span, built with the same shared-wrapper pattern as the message span and
        /// its own dotted identifier.
        /// </summary>
        public virtual void InitializeProceedProcedureCreationSpanElement()
        {
			if(this._spnProceedProcedureCreationSpan == null)
			{
				StringValueWrapper __Sentence1_ValueWrapper__ = new StringValueWrapper("Do you want to proceed with the procedure creation?");
				this._spnProceedProcedureCreationSpan = new MVCViewSpan("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.spnProceedProcedureCreationSpan")
				{
					Controller = this,
					Id = "spnProceedProcedureCreationSpan", 
					CssClass = "bMessage", 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1,
					HelpText = __Sentence1_ValueWrapper__, 
					Title = __Sentence1_ValueWrapper__, 
					Text = __Sentence1_ValueWrapper__
				};
				
				// Construct child items
				

				if(this._spnProceedProcedureCreationSpan.Text is StringFormatValueWrapper)
				{
					// Same format-value serialization as the message span, applied to this span's
					// Text.
					List<object> formatSentenceValueNodes = new List<object>();
					var cText1 = this._spnProceedProcedureCreationSpan.Text as StringFormatValueWrapper;
					foreach(var s in cText1.Values)
					{
						formatSentenceValueNodes.Add(new { Id = string.Empty, Text = s.HasValue ? s.Value : string.Empty });
					}
					this._spnProceedProcedureCreationSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValueNodes);
				}
			}
			
						
        }
        
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element()
        {
			if(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 == null)
			{
				
				// Right cell of the question row; its only child is the radio group.
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1_tdradioCell2",
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1
				};
				
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeDefineReasonSupportP2GenElement();
				this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ChildElements.Add(this._rdbgDefineReasonSupportP2Gen);			
			}
			
						
        }
        
        public virtual void InitializeDefineReasonSupportP2GenElement() 
        { 
 			// Builds the radio group once. ValueNode is a lambda, so it reads
 			// Model.NoAcquisitionsProceedProcedureCreation each time it is invoked. The
 			// ItemCreator and the NodeId step below instead use the node the model holds at build
 			// time.
 			if(this._rdbgDefineReasonSupportP2Gen == null)
			{
				// Expression wrappers
				StringValueWrapper __HelpText_ValueWrapper__ = new StringValueWrapper("");
					

				
				// Constructor
				this._rdbgDefineReasonSupportP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.rdbgDefineReasonSupportP2GenFalseText")
				{
				Controller = this,
				Id = "rdbgDefineReasonSupportP2Gen", 
				Name = "rdbgDefineReasonSupportP2Gen",
				ValueNode = () => { return this.Model.NoAcquisitionsProceedProcedureCreation; }, 
				ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2,
				HelpText =	__HelpText_ValueWrapper__ , 
				Title = __HelpText_ValueWrapper__ 
				};
				
				// Each click posts the form through Ajax to SelectOptionProceedProcedureCreation
				// on this controller and blocks the form meanwhile. That action applies the posted
				// value, builds the elements and returns the view, so the reason div's visibility
				// is worked out again from the new choice.
				_rdbgDefineReasonSupportP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SelectOptionProceedProcedureCreation",  UseAjax = true, BlockForm = true});
				
				// Creates the two items with the display texts "Yes" and "No", paired with the
				// TrueText and FalseText identifiers. The identifier given to the group's
				// constructor is the FalseText one.
				this._rdbgDefineReasonSupportP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDefineReasonSupportP2Gen, this.Model.NoAcquisitionsProceedProcedureCreation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.rdbgDefineReasonSupportP2GenTrueText", "BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.rdbgDefineReasonSupportP2GenFalseText");
				
				// The node id is attached only when the node exists and is enabled. A null or
				// disabled node gets no identifier named after this element.
				if (!ReferenceEquals(this.Model.NoAcquisitionsProceedProcedureCreation, null) && this.Model.NoAcquisitionsProceedProcedureCreation.IsEnabled)
				{
					// The identifier wraps the model node and is renamed to the element's Name,
					// rdbgDefineReasonSupportP2Gen, which matches the form field name the radio
					// group posts under.
					var identifier = new MVCViewElementNodeIdentifier(this.Model.NoAcquisitionsProceedProcedureCreation);
					identifier.Name = "rdbgDefineReasonSupportP2Gen";
					this.Model.NoAcquisitionsProceedProcedureCreation.NodeId = identifier;
				}
				
				// Registers the element with the service-action entry for
				// SelectOptionProceedProcedureCreation, using the name qualified by the support
				// controller.
				GetServiceActionConfiguration(new List<string>(){"ThereAreNOTAcquisitionsForPAACurrentYearSupport.SelectOptionProceedProcedureCreation"}, _rdbgDefineReasonSupportP2Gen);
			}
        }
        
        public virtual void InitializeWarning3DivElement()
        {
			if(this._divWarning3Div == null)
			{
				
				// IsVisible is a delegate, read when visibility is asked for, not at build time,
				// so the div follows the current model value. With the default of true from
				// SetModelDefaultValues it is visible. After the user picks No and the postback
				// stores false, it is hidden. The delegate dereferences
				// NoAcquisitionsProceedProcedureCreation, so that node must be present whenever
				// visibility is read.
				this._divWarning3Div = new MVCViewDiv()
				{
					Controller = this,
					Id = "divWarning3Div", 
					CssClass = "PaddingTop10",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(this.Model.NoAcquisitionsProceedProcedureCreation.Value.Value, true); }), 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2
				};
				
				// 80% wide and 65px high, nested inside the 150px question div; the padding class
				// adds space above it.
				this._divWarning3Div.AddAttributes["style"] = new StringValueWrapper("overflow: auto; height: 65px; width:80%; position: relative");
				this._divWarning3Div.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeWarning3DivmodalContentTableReasonElement();
				this._divWarning3Div.ChildElements.Add(this._divWarning3DivTblmodalContentTableReason);			
			}
			
						
        }
        
        public virtual void InitializeWarning3DivmodalContentTableReasonElement()
        {
			if(this._divWarning3DivTblmodalContentTableReason == null)
			{
				
				// Width is set as a Unit of 100% instead of an inline style, unlike the outer
				// content table.
				this._divWarning3DivTblmodalContentTableReason = new MVCViewTable()
				{
					Controller = this,
					Id = "divWarning3Div_tblmodalContentTableReason", 
					Width = new System.Web.UI.WebControls.Unit("100%"), 
					ParentElement = this._divWarning3Div
				};
				
				// Construct child items
				this._divWarning3DivTblmodalContentTableReason.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				this.InitializeWarning3DivmodalContentTableReasonrow1Element();
				this._divWarning3DivTblmodalContentTableReason.ChildElements.Add(this._divWarning3DivTblmodalContentTableReasonTrrow1);			
			}
			
						
        }
        
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Element()
        {
			if(this._divWarning3DivTblmodalContentTableReasonTrrow1 == null)
			{
				
				// One row whose three cells are, in order, the label, the text area and the red
				// marker.
				this._divWarning3DivTblmodalContentTableReasonTrrow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "divWarning3Div_tblmodalContentTableReason_trrow1",	
					ParentElement = this._divWarning3DivTblmodalContentTableReason
				};
				
				this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells = new MVCViewTableCellCollection();
				
				// Construct child items
				this.InitializeWarning3DivmodalContentTableReasonrow1Cell1Element();
				this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1);			
				this.InitializeWarning3DivmodalContentTableReasonrow1Cell2Element();
				this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2);			
				this.InitializeWarning3DivmodalContentTableReasonrow1Cell3Element();
				this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3);			
			}
			
						
        }
        
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell1Element()
        {
			if(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 == null)
			{
				
				// Label cell; the VerticalAlignTop class keeps "Reason" aligned with the top of
				// the four-row text area.
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell1", 
					CssClass = "Label VerticalAlignTop",
					ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1
				};
				
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeProceedProcedureCreationReasonLabelGenElement();
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.ChildElements.Add(this._lblProceedProcedureCreationReasonLabelGen);			
			}
			
						
        }
        
        /// <summary>
        /// Builds the "Reason" label with the same shared-wrapper pattern as the spans.
        /// </summary>
        public virtual void InitializeProceedProcedureCreationReasonLabelGenElement()
        {
			if(this._lblProceedProcedureCreationReasonLabelGen == null)
			{
				StringValueWrapper __Sentence1_ValueWrapper__ = new StringValueWrapper("Reason");
				this._lblProceedProcedureCreationReasonLabelGen = new MVCViewLabel("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.lblProceedProcedureCreationReasonLabelGen")
				{
					Controller = this,
					Id = "lblProceedProcedureCreationReasonLabelGen", 
					ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1,
					HelpText = __Sentence1_ValueWrapper__, 
					Title = __Sentence1_ValueWrapper__, 
					Text = __Sentence1_ValueWrapper__
				};
				
				// Construct child items
				

				if(this._lblProceedProcedureCreationReasonLabelGen.Text is StringFormatValueWrapper)
				{
					// Same format-value serialization as the spans, applied to the label's Text.
					List<object> formatSentenceValueNodes = new List<object>();
					var cText1 = this._lblProceedProcedureCreationReasonLabelGen.Text as StringFormatValueWrapper;
					foreach(var s in cText1.Values)
					{
						formatSentenceValueNodes.Add(new { Id = string.Empty, Text = s.HasValue ? s.Value : string.Empty });
					}
					this._lblProceedProcedureCreationReasonLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValueNodes);
				}
			}
			
						
        }
        
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell2Element()
        {
			if(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 == null)
			{
				
				// Field cell holding the text area; its parent row must already be assigned, as
				// for the other cells.
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell2", 
					CssClass = "Field",
					ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1
				};
				
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeProceedProcedureCreationReasonReasonElement();
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.ChildElements.Add(this._txaProceedProcedureCreationReasonReason);			
			}
			
						
        }
        /// <summary>
        /// Initializes the txaProceedProcedureCreationReasonReason Element
        /// </summary>
        public virtual void InitializeProceedProcedureCreationReasonReasonElement() 
        { 
 			// The text area gets both a ValueNode lambda and a Value set to the model node at
 			// build time. It is in edit mode with four rows.
 			if(this._txaProceedProcedureCreationReasonReason == null)
			{
				// Expression wrappers
				StringValueWrapper __HelpText_ValueWrapper__ = new StringValueWrapper("");
					

				
				// Constructor
				this._txaProceedProcedureCreationReasonReason = new MVCViewTextArea("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.txaProceedProcedureCreationReasonReason")
				{
				Controller = this,
				Id = "txaProceedProcedureCreationReasonReason", 
				Name = "txaProceedProcedureCreationReasonReason",
				ValueNode = () => { return this.Model.NoAcquisitionsProceedProcedureCreationReason; }, 
				ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2,
				HelpText =	__HelpText_ValueWrapper__ , 
				Title = __HelpText_ValueWrapper__ , 
				Value = this.Model.NoAcquisitionsProceedProcedureCreationReason, 
				ValueMode=Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Edit,
				Rows = new ShortValueWrapper(4)
				};
				
				// Same check as the radio group: the node id is named after the text area only
				// when the reason node exists and is enabled.
				if (!ReferenceEquals(this.Model.NoAcquisitionsProceedProcedureCreationReason, null) && this.Model.NoAcquisitionsProceedProcedureCreationReason.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(this.Model.NoAcquisitionsProceedProcedureCreationReason);
					identifier.Name = "txaProceedProcedureCreationReasonReason";
					this.Model.NoAcquisitionsProceedProcedureCreationReason.NodeId = identifier;
				}
				

			}
        }
        
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell3Element()
        {
			if(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 == null)
			{
				
				// Third cell of the reason row, with the Validation class; its only child is the
				// red marker.
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell3", 
					CssClass = "Validation",
					ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1
				};
				
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializespanRedYearElement();
				this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.ChildElements.Add(this._spnspanRedYear);			
			}
			
						
        }
        
        public virtual void InitializespanRedYearElement()
        {
			if(this._spnspanRedYear == null)
			{
				// Short marker text placed in a RedText span next to the reason field. The same
				// wrapper also serves as its title and help text.
				StringValueWrapper __Sentence1_ValueWrapper__ = new StringValueWrapper(" *");
				this._spnspanRedYear = new MVCViewSpan("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.spnspanRedYear")
				{
					Controller = this,
					Id = "spnspanRedYear", 
					CssClass = "RedText", 
					ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3,
					HelpText = __Sentence1_ValueWrapper__, 
					Title = __Sentence1_ValueWrapper__, 
					Text = __Sentence1_ValueWrapper__
				};
				
				// Construct child items
				

				if(this._spnspanRedYear.Text is StringFormatValueWrapper)
				{
					// Same format-value serialization, applied to the marker's Text.
					List<object> formatSentenceValueNodes = new List<object>();
					var cText1 = this._spnspanRedYear.Text as StringFormatValueWrapper;
					foreach(var s in cText1.Values)
					{
						formatSentenceValueNodes.Add(new { Id = string.Empty, Text = s.HasValue ? s.Value : string.Empty });
					}
					this._spnspanRedYear.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValueNodes);
				}
			}
			
						
        }
        
        public virtual void InitializeThereAreNOTAcquisitionsForPAACurrentYearButtonsElement()
        {
			if(this._divThereAreNOTAcquisitionsForPAACurrentYearButtons == null)
			{
				
				// Button bar inside the content cell. Buttons are added in the order hidden,
				// Cancel, Confirm, and that is the order the bar's ChildElements holds them.
				this._divThereAreNOTAcquisitionsForPAACurrentYearButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = "divThereAreNOTAcquisitionsForPAACurrentYearButtons", 
					CssClass = "FenlalioButtonLine", 
					ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1
				};
				
				this._divThereAreNOTAcquisitionsForPAACurrentYearButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();								
				
				// Construct child items
								
				this.InitializeHiddenGenElement();
				this._divThereAreNOTAcquisitionsForPAACurrentYearButtons.ChildElements.Add(this._btnHiddenGen);			
				this.InitializeCancelGenElement();
				this._divThereAreNOTAcquisitionsForPAACurrentYearButtons.ChildElements.Add(this._btnCancelGen);			
				this.InitializeConfirmThereAreNOTAcquisitionsButonElement();
				this._divThereAreNOTAcquisitionsForPAACurrentYearButtons.ChildElements.Add(this._btnConfirmThereAreNOTAcquisitionsButon);			
			}
			
						
        }
        
        public virtual void InitializeHiddenGenElement()
        {
			if(this._btnHiddenGen == null)
			{
				// The visibility delegate always yields false. The button still gets a postback
				// trigger to the action named HiddenAction and a service-action entry, so it sits
				// in the tree with a click wired up.
				StringValueWrapper __Sentence1_ValueWrapper__ = new StringValueWrapper("Hidden");
				this._btnHiddenGen = new MVCViewButton("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.btnHiddenGen")
				{
					Controller = this,
					Id = "btnHiddenGen", 
					IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }), 
					ParentElement = this._divThereAreNOTAcquisitionsForPAACurrentYearButtons,
					HelpText = __Sentence1_ValueWrapper__, 
					Title = __Sentence1_ValueWrapper__, 
					Text = __Sentence1_ValueWrapper__
				};
				
				// Construct child items
				

				if(this._btnHiddenGen.Text is StringFormatValueWrapper)
				{
					// Same format-value serialization, applied to the hidden button's Text.
					List<object> formatSentenceValueNodes = new List<object>();
					var cText1 = this._btnHiddenGen.Text as StringFormatValueWrapper;
					foreach(var s in cText1.Values)
					{
						formatSentenceValueNodes.Add(new { Id = string.Empty, Text = s.HasValue ? s.Value : string.Empty });
					}
					this._btnHiddenGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValueNodes);
				}
				// Register triggers

				this._btnHiddenGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "HiddenAction",  UseAjax = true, BlockForm = true});
				
				// Registers the hidden button under the HiddenAction entry of this support
				// controller.
				GetServiceActionConfiguration(new List<string>(){"ThereAreNOTAcquisitionsForPAACurrentYearSupport.HiddenAction"}, _btnHiddenGen);
			
			}
			
						
        }
        
        public virtual void InitializeCancelGenElement()
        {
			if(this._btnCancelGen == null)
			{
				// Cancel is wired only to the client-side function CloseModalSupportView. It makes
				// no server postback and has no service-action registration, so no credit check,
				// hook or crediting runs when it is clicked.
				StringValueWrapper __Sentence1_ValueWrapper__ = new StringValueWrapper("Cancel");
				this._btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen", 
					CssClass = "FenlalioBlueButton HeaderUnderline", 
					ParentElement = this._divThereAreNOTAcquisitionsForPAACurrentYearButtons,
					HelpText = __Sentence1_ValueWrapper__, 
					Title = __Sentence1_ValueWrapper__, 
					Text = __Sentence1_ValueWrapper__
				};
				
				// Construct child items
				

				if(this._btnCancelGen.Text is StringFormatValueWrapper)
				{
					// Same format-value serialization, applied to the Cancel button's Text.
					List<object> formatSentenceValueNodes = new List<object>();
					var cText1 = this._btnCancelGen.Text as StringFormatValueWrapper;
					foreach(var s in cText1.Values)
					{
						formatSentenceValueNodes.Add(new { Id = string.Empty, Text = s.HasValue ? s.Value : string.Empty });
					}
					this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValueNodes);
				}
				// Register triggers

				this._btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView"});
				
			
			}
			
						
        }
        
        public virtual void InitializeConfirmThereAreNOTAcquisitionsButonElement()
        {
			if(this._btnConfirmThereAreNOTAcquisitionsButon == null)
			{
				// Confirm posts through Ajax to ConfirmThereAreNOTAcquisitionsForPAACurrentYear.
				// That action applies the posted form through UpdateValueNodes first, so the
				// chosen option and the reason text are in the model before its Internal method
				// runs.
				StringValueWrapper __Sentence1_ValueWrapper__ = new StringValueWrapper("Confirm");
				this._btnConfirmThereAreNOTAcquisitionsButon = new MVCViewButton("BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.btnConfirmThereAreNOTAcquisitionsButon")
				{
					Controller = this,
					Id = "btnConfirmThereAreNOTAcquisitionsButon", 
					CssClass = "ModalDialogBlueButton", 
					ParentElement = this._divThereAreNOTAcquisitionsForPAACurrentYearButtons,
					HelpText = __Sentence1_ValueWrapper__, 
					Title = __Sentence1_ValueWrapper__, 
					Text = __Sentence1_ValueWrapper__
				};
				
				// Construct child items
				

				if(this._btnConfirmThereAreNOTAcquisitionsButon.Text is StringFormatValueWrapper)
				{
					// Same format-value serialization, applied to the Confirm button's Text.
					List<object> formatSentenceValueNodes = new List<object>();
					var cText1 = this._btnConfirmThereAreNOTAcquisitionsButon.Text as StringFormatValueWrapper;
					foreach(var s in cText1.Values)
					{
						formatSentenceValueNodes.Add(new { Id = string.Empty, Text = s.HasValue ? s.Value : string.Empty });
					}
					this._btnConfirmThereAreNOTAcquisitionsButon.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValueNodes);
				}
				// Register triggers

				this._btnConfirmThereAreNOTAcquisitionsButon.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ConfirmThereAreNOTAcquisitionsForPAACurrentYear",  UseAjax = true, BlockForm = true});
				
				// Registers Confirm under its own service-action entry, separate from the radio
				// group's entry.
				GetServiceActionConfiguration(new List<string>(){"ThereAreNOTAcquisitionsForPAACurrentYearSupport.ConfirmThereAreNOTAcquisitionsForPAACurrentYear"}, _btnConfirmThereAreNOTAcquisitionsButon);
			
			}
			
						
        }
        public override void InitializeElements()
        {
			// Base elements are built first, then this form's tree, then the
			// OnAfterInitializeElements hook. The hook can therefore read each element field the
			// chain has set.
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Nulls each element field, so the next InitializeElements rebuilds the whole tree instead
		/// of returning early at the form guard. It does not touch ViewData or
		/// availableScreenCodes, and it must run before InitializeElements for a rebuild to happen.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._frmMainFormTblmodalContentTable = null;
			this._frmMainFormTblmodalContentTableTrrow1 = null;
			this._frmMainFormTblmodalContentTableTrrow1Tdcell1 = null;
			this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
			this._spnNoAcquisitionsCurrentAPPPSelectedCATSpan = null;
			this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = null;
			this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = null;
			this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = null;
			this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = null;
			this._spnProceedProcedureCreationSpan = null;
			this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = null;
			this._rdbgDefineReasonSupportP2Gen = null;
			this._divWarning3Div = null;
			this._divWarning3DivTblmodalContentTableReason = null;
			this._divWarning3DivTblmodalContentTableReasonTrrow1 = null;
			this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 = null;
			this._lblProceedProcedureCreationReasonLabelGen = null;
			this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 = null;
			this._txaProceedProcedureCreationReasonReason = null;
			this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 = null;
			this._spnspanRedYear = null;
			this._divThereAreNOTAcquisitionsForPAACurrentYearButtons = null;
			this._btnHiddenGen = null;
			this._btnCancelGen = null;
			this._btnConfirmThereAreNOTAcquisitionsButon = null;
		}
		
		/// <summary>
		/// Fills only values that are still unset (HasValue false), so values already present from
		/// storage or an earlier post are kept. Most defaults are plain constants; the branches on
		/// InitAction choose values that depend on the mode.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!this.Model.IsOpened.HasValue)
				{
					this.Model.IsOpened.Value = false;
				}
				// DataSheetQuestionsAvailabilityMode: Amendment gets Amendment, View and Create
				// both get View, and any other InitAction leaves it unset.
				if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
				{
					if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
					{
						this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Amendment;
					}
				}
				else if (Model.InitAction == ProcedureEditInitActionEnum.View)
				{
					if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
					{
						this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
					}
				}
				else if (Model.InitAction == ProcedureEditInitActionEnum.Create && !this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
				}
				if (!this.Model.OnLotImport.HasValue)
				{
					this.Model.OnLotImport.Value = false;
				}
				if (!this.Model.UseDataSheetSummary.HasValue)
				{
					this.Model.UseDataSheetSummary.Value = true;
				}
				if (!this.Model.OnPostItEdition.HasValue)
				{
					this.Model.OnPostItEdition.Value = false;
				}
				if (!this.Model.BiddersGridListEndIndex.HasValue)
				{
					// int.Parse needs the DefaultGridPageSize app setting to hold an integer
					// string. A setting of "20" gives an end index of 20, alongside the start
					// index of 1 and page number of 0 set further down.
					this.Model.BiddersGridListEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				}
				if (!this.Model.IsEditActionAvailable.HasValue)
				{
					this.Model.IsEditActionAvailable.Value = true;
				}
				if (!this.Model.ValidateProcedureTeam.HasValue)
				{
					this.Model.ValidateProcedureTeam.Value = false;
				}
				if (!this.Model.LotsEnabled.HasValue)
				{
					this.Model.LotsEnabled.Value = true;
				}
				if (!this.Model.IsRegisterToReplyAvailable.HasValue)
				{
					this.Model.IsRegisterToReplyAvailable.Value = false;
				}
				if (!this.Model.DataSheetIsInStepManager.HasValue)
				{
					this.Model.DataSheetIsInStepManager.Value = true;
				}
				if (!this.Model.HasAccessToManageTeam.HasValue)
				{
					this.Model.HasAccessToManageTeam.Value = false;
				}
				// FlatTreeSort defaults to true for Amendment, View and Create; only other
				// InitAction values reach the final branch and get false.
				if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
				{
					if (!this.Model.FlatTreeSort.HasValue)
					{
						this.Model.FlatTreeSort.Value = true;
					}
				}
				else if (Model.InitAction == ProcedureEditInitActionEnum.View)
				{
					if (!this.Model.FlatTreeSort.HasValue)
					{
						this.Model.FlatTreeSort.Value = true;
					}
				}
				else if (Model.InitAction == ProcedureEditInitActionEnum.Create)
				{
					if (!this.Model.FlatTreeSort.HasValue)
					{
						this.Model.FlatTreeSort.Value = true;
					}
				}
				else if (!this.Model.FlatTreeSort.HasValue)
				{
					this.Model.FlatTreeSort.Value = false;
				}
				if (!this.Model.AssociateAquisitionsWithProcedure.HasValue)
				{
					this.Model.AssociateAquisitionsWithProcedure.Value = true;
				}
				if (!this.Model.HasPriceListQuestions.HasValue)
				{
					this.Model.HasPriceListQuestions.Value = true;
				}
				if (!this.Model.IsViewAsSupplierActionAvailable.HasValue)
				{
					this.Model.IsViewAsSupplierActionAvailable.Value = true;
				}
				if (!this.Model.IsPrintPdfActionAvailable.HasValue)
				{
					this.Model.IsPrintPdfActionAvailable.Value = true;
				}
				if (!this.Model.CustomSupplierBusinessCardName.HasValue)
				{
					// Verbatim string default for the business-card name, used only when no name
					// was stored.
					this.Model.CustomSupplierBusinessCardName.Value = @"RequestViewBusinessCard";
				}
				if (!this.Model.IsCopyRequestActionAvailable.HasValue)
				{
					this.Model.IsCopyRequestActionAvailable.Value = false;
				}
				if (!this.Model.BiddersGridListPageNumber.HasValue)
				{
					this.Model.BiddersGridListPageNumber.Value = 0;
				}
				if (!this.Model.SupplierBusinessCardLocation.HasValue)
				{
					this.Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Add;
				}
				if (!this.Model.SummaryMode.HasValue)
				{
					this.Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.Manage;
				}
				if (!this.Model.IsPublicityAmendment.HasValue)
				{
					this.Model.IsPublicityAmendment.Value = false;
				}
				if (!this.Model.SupplierBusinessCardType.HasValue)
				{
					this.Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.SupplierRegistration;
				}
				if (!this.Model.ItemBoxVisible.HasValue)
				{
					this.Model.ItemBoxVisible.Value = false;
				}
				if (!this.Model.BiddersGridListStartIndex.HasValue)
				{
					this.Model.BiddersGridListStartIndex.Value = 1;
				}
				// Reads through CurrentDossier.Value, so the dossier object must exist by now;
				// InitializeModelAttributes assigns a new BuyerDossierModel to it.
				if (!this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
				{
					this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
				}
				if (!this.Model.IsOnPrintMode.HasValue)
				{
					this.Model.IsOnPrintMode.Value = false;
				}
				if (!this.Model.TaskOwnersValidation.HasValue)
				{
					this.Model.TaskOwnersValidation.Value = false;
				}
				// With this default of true, the reason div's visibility delegate sees true on the
				// first display unless a value was already stored.
				if (!this.Model.NoAcquisitionsProceedProcedureCreation.HasValue)
				{
					this.Model.NoAcquisitionsProceedProcedureCreation.Value = true;
				}
				if (!this.Model.IsCreateAmendmentActionAvailable.HasValue)
				{
					this.Model.IsCreateAmendmentActionAvailable.Value = false;
				}
				if (!this.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
				{
					this.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
				}
				if (!this.Model.DataSheetSummaryDisplayed.HasValue)
				{
					this.Model.DataSheetSummaryDisplayed.Value = true;
				}
				if (!this.Model.IsExportableToExcel.HasValue)
				{
					this.Model.IsExportableToExcel.Value = false;
				}
				if (!this.Model.UseDataSheetManagerItemBox.HasValue)
				{
					this.Model.UseDataSheetManagerItemBox.Value = true;
				}
				if (!this.Model.SuggestDatesAvailable.HasValue)
				{
					this.Model.SuggestDatesAvailable.Value = false;
				}
				if (!this.Model.BasePriceHigherThanAquisitionsValue.HasValue)
				{
					this.Model.BasePriceHigherThanAquisitionsValue.Value = false;
				}
				if (!this.Model.IsTeamEditable.HasValue)
				{
					this.Model.IsTeamEditable.Value = false;
				}
				if (!this.Model.IsExportAllActionAvailable.HasValue)
				{
					this.Model.IsExportAllActionAvailable.Value = true;
				}
		}
		
		/// <summary>
		/// Unlike SetModelDefaultValues, assigns unconditionally: each listed attribute gets a new
		/// object, replacing any value it held. Collection nodes followed by InitializeChildNodes
		/// have their child list prepared at once. FoundBusinessOperations, FoundDossiers,
		/// FoundBuyerCatalogs and FoundFrameworkAgreements are left as bare NodeBase instances.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
                this.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
                this.Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
                this.Model.FoundDossiers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
                this.Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
                // InitializeChildNodes is called on the instance just assigned, so it acts on the
                // new collection, not on any earlier one.
                this.Model.FoundLocations.Value.InitializeChildNodes();
                this.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
                this.Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
                this.Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
                this.Model.DocumentsList.Value.InitializeChildNodes();
                this.Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
                this.Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
                this.Model.LanguageOptionsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
                this.Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
                this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
                this.Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
                this.Model.PhasesInEdition.Value.InitializeChildNodes();
                this.Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
                this.Model.DeliveryConditions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
                this.Model.DeliveryConditions.Value.InitializeChildNodes();
                this.Model.StandardDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
                this.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
                this.Model.IncotermsDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
                this.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
                this.Model.PaymentMethods.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
                this.Model.PaymentMethods.Value.InitializeChildNodes();
                this.Model.PaymentTerms.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
                this.Model.PaymentTerms.Value.InitializeChildNodes();
                this.Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
                this.Model.CurrentLots.Value.InitializeChildNodes();
                this.Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
                this.Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
                this.Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
                this.Model.QuestionsList.Value.InitializeChildNodes();
                this.Model.RequestAttestationDocs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
                this.Model.RequestAttestationDocs.Value.InitializeChildNodes();
                this.Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
                this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
                this.Model.FoundFrameworkAgreements.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
                // Single document models such as this one are created empty, with no child
                // initialization, unlike the document lists above.
                this.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
                this.Model.CountryRootCode.Value = (string)new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
                this.Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                this.Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
                this.Model.WarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
                this.Model.WarrantyDocuments.Value.InitializeChildNodes();
                this.Model.AmendmentWarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
                this.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
		}
        
        /// <summary>
        /// Protected, and the class is abstract, so only a derived controller can be created; the
        /// constructor adds nothing to the base constructor.
        /// </summary>
        protected ThereAreNOTAcquisitionsForPAACurrentYearSupportControllerGenerated() : base()
        {
		}

		#pragma warning disable 1591

		
		/// <summary>
		/// Handles the radio group's Ajax postback. The later steps share the same order, so a new
		/// check belongs at the matching point in the other actions as well.
		/// </summary>
		public ActionResult SelectOptionProceedProcedureCreation(FormCollection frmData)
		{
			// Builds a model only when model storage is off and none is present; with storage on,
			// a null Model is left as it is.
			if (!ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			
			// Posted form data is applied through UpdateValueNodes before the credit check, so it
			// is applied whether or not the action then runs.
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();

			// An Ajax request refused by the credit check or the before-action hook gets this
			// EmptyResult back; only non-Ajax requests get the view rendered again with the
			// message.
			ActionResult result = new EmptyResult();
			if (!HasCreditsToPerformAction("ThereAreNOTAcquisitionsForPAACurrentYearSupport.SelectOptionProceedProcedureCreation"))
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result =  View(this.ViewName, this.Model);
				}
				return result;
			}

			// The before-action hook decides whether the Internal method runs. Once it has run,
			// the after-action hook fires whatever the result, and crediting happens only if
			// IsActionSuccesful reports success.
			bool executeBeforeAction = ExecuteBeforeActionMetaAction("SelectOptionProceedProcedureCreation");
			if (executeBeforeAction)
			{
				result = SelectOptionProceedProcedureCreationInternal(frmData);
				ExecuteAfterActionMetaAction("SelectOptionProceedProcedureCreation");
				if(IsActionSuccesful()) 
				{
					// The credit key is ScreenCode plus the support-controller and action suffix,
					// passed with CONTROLLER_NAME and the release literal.
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ThereAreNOTAcquisitionsForPAACurrentYearSupport.SelectOptionProceedProcedureCreation", CONTROLLER_NAME, "BusinessLine");
				}

			}
			else
			{
				// A refused hook adds a message named after the action. As with the credit check,
				// the view is rendered only outside Ajax.
				AddExecuteBeforeActionFailedMessage("SelectOptionProceedProcedureCreation");
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result =  View(this.ViewName, this.Model);
				}
			}

			return result;

		}

		/// <summary>
		/// Virtual hook holding this action's work. Here it only builds the elements and returns
		/// the view, so the posted choice shows up through the reason div's visibility.
		/// </summary>
		protected virtual ActionResult SelectOptionProceedProcedureCreationInternal(FormCollection frmData)
		{
			
		
			// Initialize UI elements
			this.InitializeElements();

            // Show Index View
            return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Same sequence as SelectOptionProceedProcedureCreation, with its own credit key and hook
		/// name, reached from the Confirm button.
		/// </summary>
		public ActionResult ConfirmThereAreNOTAcquisitionsForPAACurrentYear(FormCollection frmData)
		{
			if (!ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (!HasCreditsToPerformAction("ThereAreNOTAcquisitionsForPAACurrentYearSupport.ConfirmThereAreNOTAcquisitionsForPAACurrentYear"))
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result =  View(this.ViewName, this.Model);
				}
				return result;
			}

			bool executeBeforeAction = ExecuteBeforeActionMetaAction("ConfirmThereAreNOTAcquisitionsForPAACurrentYear");
			if (executeBeforeAction)
			{
				result = ConfirmThereAreNOTAcquisitionsForPAACurrentYearInternal(frmData);
				ExecuteAfterActionMetaAction("ConfirmThereAreNOTAcquisitionsForPAACurrentYear");
				if(IsActionSuccesful()) 
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ThereAreNOTAcquisitionsForPAACurrentYearSupport.ConfirmThereAreNOTAcquisitionsForPAACurrentYear", CONTROLLER_NAME, "BusinessLine");
				}

			}
			else
			{
				AddExecuteBeforeActionFailedMessage("ConfirmThereAreNOTAcquisitionsForPAACurrentYear");
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result =  View(this.ViewName, this.Model);
				}
			}

			return result;

		}

		/// <summary>
		/// Virtual hook. Here it builds the elements and returns the same view with the model as
		/// updated from the post.
		/// </summary>
		protected virtual ActionResult ConfirmThereAreNOTAcquisitionsForPAACurrentYearInternal(FormCollection frmData)
		{
			
		
			// Initialize UI elements
			this.InitializeElements();

            // Show Index View
            return View(this.ViewName, this.Model);
		}

		
		
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		//Internal methods
		private void MainFormUpdateReferenceDataVersionNorm()
        {
		    
        }
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// GET entry point. Unlike the post actions, it never calls InitializeModel or
		/// UpdateValueNodes; with no model it closes the modal at once and skips the credit check
		/// and the hooks.
		/// </summary>
		[System.Web.Mvc.HttpGet]
		public ActionResult Index()
		{
			if (this.Model == null)
				return this.CloseModal();

			ActionResult result = new EmptyResult();
			// Credit check keyed on the Index action of this support controller, with the same
			// Ajax and non-Ajax split as the post actions.
			if (!HasCreditsToPerformAction("ThereAreNOTAcquisitionsForPAACurrentYearSupport.Index"))
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result =  View(this.ViewName, this.Model);
				}
				return result;
			}

			bool executeBeforeAction = ExecuteBeforeActionMetaAction("Index");
			if (executeBeforeAction)
			{
				// Hooks and crediting wrap IndexInternal in the same way as the post actions wrap
				// their Internal methods.
				result = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
				if(IsActionSuccesful()) 
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ThereAreNOTAcquisitionsForPAACurrentYearSupport.Index", CONTROLLER_NAME, "BusinessLine");
				}

			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Index");
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result =  View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Only the Index path calls InitializeViewActions after building the elements; the
		/// Internal methods of the post actions do not.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			
		
			// Initialize UI elements
			this.InitializeElements();
            this.InitializeViewActions();
            // Show Index View

            return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Always true, marking this controller as a support controller for the base class.
		/// </summary>
		public override bool IsSupportController 
		{ 
			get 
			{
				return true; 
			}
		}
		
		#pragma warning disable 0693
		/// <summary>
		/// Maps two path strings to the model nodes bound by the radio group and the text area. Any
		/// other path returns null, and so does an attribute that is not an INode. For example,
		/// "Model_NoAcquisitionsProceedProcedureCreationReason" returns the text area's node.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true) 
		{
			 object modelAttribute = null;
			 switch (modelAttributePath)
					{
						case "Model_NoAcquisitionsProceedProcedureCreation":
							modelAttribute = Model.NoAcquisitionsProceedProcedureCreation; 
							break; 
			
						case "Model_NoAcquisitionsProceedProcedureCreationReason":
							modelAttribute = Model.NoAcquisitionsProceedProcedureCreationReason; 
							break; 

						}
			 // The as-cast after the is-check means a non-INode attribute falls through to null
			 // instead of throwing.
			 if (modelAttribute is INode)
			 {
				 return modelAttribute as INode;
			}
			return null;
		}
		#pragma warning restore 0693
}

}
