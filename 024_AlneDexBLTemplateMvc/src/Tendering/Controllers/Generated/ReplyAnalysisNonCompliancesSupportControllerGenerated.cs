/*
 * Builds a tree of view elements that lists a reply's non-compliances for an award edit model, and
 * serves it through the GET Index action. Index stores the reply UID, checks credits and the
 * before-action hook, and then IndexInternal calls InitializeElements. That call descends from
 * InitializeMainFormElement through element fields that are each created once after a null check,
 * and each container is assigned before its children, which point back to it. A fieldset with a
 * header row and a repeater is visible when the model's AllNonCompliances node has child nodes;
 * otherwise a "no items" span is visible. The repeater builds its rows through a creator delegate,
 * and model nodes receive identifiers named after the element Ids that display them.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Código gerado automaticamente.
	/// </summary>
    public abstract class ReplyAnalysisNonCompliancesSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
		/// <summary>
		/// Area, controller and view names returned by the overriding properties below;
		/// CONTROLLER_NAME is also passed when Index credits a successful view action.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "ReplyAnalysisNonCompliancesSupport";
		/// <summary>
		/// View path returned by ViewName and rendered by the base.View calls in Index and
		/// IndexInternal.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/ReplyAnalysisNonCompliancesSupportView.aspx";

		
		/// <summary>
		/// Root form element; the fields below cache its descendants in nesting order: container
		/// table, container row, its single cell, then inside that cell the non-compliance fieldset
		/// and the no-items span. A non-null field makes its Initialize method return without
		/// rebuilding.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrContainerRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrContainerRowTdCell1;

		/// <summary>
		/// Fieldset wrapping the non-compliance list table. Its visibility and that of _spnNoItems
		/// are computed from the same model node with opposite conditions.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsTableAllNonCompliances;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsTableAllNonCompliancesTblDetailsRegion;

		/// <summary>
		/// Header row of the list table. It gets four cells, in order: description, justification,
		/// who added, and a remove column whose span has empty text.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTableAllNonCompliancesTblDetailsRegionTrHeader;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDescriptionGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnJustificationGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnWhoAddedGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove;

		/// <summary>
		/// Repeater for the data rows. The per-row cells and spans are not cached in fields; the
		/// creator delegate builds new ones for each row index and item it is called with.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptNonComplianceRepeater;


		/// <summary>
		/// Message span shown instead of the fieldset when AllNonCompliances has no value or no
		/// child nodes.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNoItems;

		#region Screen Code

		/// <summary>
		/// The same "BusinessLine" literal is passed as the last argument of the credit call in
		/// Index.
		/// </summary>
		public override string ReleaseName { get { return "BusinessLine"; } }

		public override string AreaName { get { return AREA_NAME; } }

		public override string ControllerName { get { return CONTROLLER_NAME; } }

		public override string ViewName { get { return VIEW_NAME; } }

		/// <summary>
		/// The screen code of the action/controller.
		/// </summary>
		public override string ScreenCode
		{
			// First part of the credit key built in Index. Appending
			// ".ReplyAnalysisNonCompliancesSupport.Index" gives
			// "BusinessLine.Tendering.ReplyAnalysisNonCompliances.ReplyAnalysisNonCompliancesSupport.Index".
			get { return "BusinessLine.Tendering.ReplyAnalysisNonCompliances"; }
		}

		

		#endregion Screen Code

		/// <summary>
		/// Set by Index as its first step, so the value is in place before
		/// ProcessIndexBoundArguments and the rest of the action run.
		/// </summary>
		private string _indexReplyUID;

		/// <summary>
		/// Gets / sets the IndexReplyUID.
		/// </summary>
		public string IndexReplyUID
		{
			get { return this._indexReplyUID; }
			set { this._indexReplyUID = value; }
		}


		/// <summary>
		/// Stays null until the first call to BreadCrumbAvailabledScreenCodes, which fills it once.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;

		/// <summary>
		/// Builds the list of five screen codes on the first call and returns that same instance on
		/// every later call. A caller that adds or removes entries therefore changes what the
		/// following calls return.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
				
					this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
					
					this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
					
					this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
					
					this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
					
					this.availableScreenCodes.Add("BusinessLine.Tendering.AwardEdit");
					
				

            }
            
            return this.availableScreenCodes;
		}

	
        /// <summary>
        /// Creates the form and, through InitializeMainFormContainerTableElement, the whole fixed
        /// part of the tree below it. It then stores the form in ViewData under "frmMainForm". When
        /// _frmMainForm is already set, nothing is rebuilt and ViewData is not written again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {   
			if (_frmMainForm == null)
			{
				// The form field is assigned before the child initializer runs because the
				// container table reads this._frmMainForm as its ParentElement. Calling the child
				// first would leave that parent null.
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(){ Controller = this, Id = "frmMainForm" };  
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The child initializer fills _frmMainFormTblContainerTable, which the Add on the
				// next line needs. If that field already held a table from an earlier build, that
				// existing table is added unchanged.
				this.InitializeMainFormContainerTableElement();  
				
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainerTable); 
				ViewData["frmMainForm"] = _frmMainForm;
			}
			 
        }

		/// <summary>
		/// Builds the outer layout table with CssClass "FormContainer" and its single row. The
		/// pattern is the same as in the other Initialize methods: assign the field, give it an
		/// empty child collection, build the child, then add it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement()
        {
       
			if (_frmMainFormTblContainerTable == null)
			{
				_frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){ Controller = this, Id = "frmMainForm_tblContainerTable", CssClass = "FormContainer", ParentElement = this._frmMainForm }; 
				_frmMainFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeMainFormContainerTableContainerRowElement();  
				
				this._frmMainFormTblContainerTable.ChildElements.Add(this._frmMainFormTblContainerTableTrContainerRow); 
			}
			 
        }

		/// <summary>
		/// Table rows keep their children in a Cells collection of table cells, not in
		/// ChildElements. This is why the row's cell is added through Cells.Add.
		/// </summary>
		public virtual void InitializeMainFormContainerTableContainerRowElement()
        {
       
			if (_frmMainFormTblContainerTableTrContainerRow == null)
			{
				_frmMainFormTblContainerTableTrContainerRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id = "frmMainForm_tblContainerTable_trContainerRow", ParentElement = this._frmMainFormTblContainerTable }; 
				_frmMainFormTblContainerTableTrContainerRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();  

				this.InitializeMainFormContainerTableContainerRowCell1Element();  

				this._frmMainFormTblContainerTableTrContainerRow.Cells.Add(_frmMainFormTblContainerTableTrContainerRowTdCell1); 

				 
			}
			 
        }

		/// <summary>
		/// Builds the single layout cell. It holds two children in order: the non-compliance
		/// fieldset and then the no-items span. Their visibility delegates are complementary, so
		/// for any non-negative child count exactly one of them is visible.
		/// </summary>
		public virtual void InitializeMainFormContainerTableContainerRowCell1Element()
        {
       
			if (_frmMainFormTblContainerTableTrContainerRowTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrContainerRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = "frmMainForm_tblContainerTable_trContainerRow_tdCell1", ParentElement = this._frmMainFormTblContainerTableTrContainerRow }; 
				_frmMainFormTblContainerTableTrContainerRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeTableAllNonCompliancesElement();  
				
				this._frmMainFormTblContainerTableTrContainerRowTdCell1.ChildElements.Add(this._fdsTableAllNonCompliances); 
				// The no-items span uses this cell as its ParentElement. The cell field is
				// assigned above, before this call, so that reference is available.
				this.InitializeNoItemsElement();  
				
				this._frmMainFormTblContainerTableTrContainerRowTdCell1.ChildElements.Add(this._spnNoItems); 
			}
			 
        }

		/// <summary>
		/// Builds the fieldset around the list. Its sentence code is
		/// "BusinessLine.Tendering.ReplyAnalysisNonCompliances.fdsTableAllNonCompliances", and its
		/// help text has a separate SentenceCode ending in ".ScreenElementHelpText".
		/// </summary>
		public virtual void InitializeTableAllNonCompliancesElement()
        {
       
			if (_fdsTableAllNonCompliances == null)
			{
				// A single wrapper instance is assigned to HelpText, Title and Legend, so all
				// three carry the same "All Non Compliances" text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Non Compliances");
				
				// IsVisible is a delegate, so the condition is checked against the current model
				// each time it is read, not once here. Examples: AllNonCompliances with 3 child
				// nodes gives true; with 0 child nodes, or with no value, it gives false, and
				// _spnNoItems becomes visible instead.
				_fdsTableAllNonCompliances = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisNonCompliances.fdsTableAllNonCompliances") 
				{ 
					Controller = this, Id = "fdsTableAllNonCompliances", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.AllNonCompliances.HasValue && base.Model.AllNonCompliances.Value.ChildNodesCount > 0), ParentElement = this._frmMainFormTblContainerTableTrContainerRowTdCell1, HelpText = title, Title = title, Legend = title, SentenceCode = "BusinessLine.Tendering.ReplyAnalysisNonCompliances.fdsTableAllNonCompliances.ScreenElementHelpText"
				}; 
				
				_fdsTableAllNonCompliances.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeTableAllNonCompliancesDetailsRegionElement();  
				
				this._fdsTableAllNonCompliances.ChildElements.Add(this._fdsTableAllNonCompliancesTblDetailsRegion); 
			}
			 
        }

		/// <summary>
		/// Builds the list table (CssClass "ListTable"). The header row is added before the
		/// repeater, so the caption row comes before the data rows in ChildElements.
		/// </summary>
		public virtual void InitializeTableAllNonCompliancesDetailsRegionElement()
        {
       
			if (_fdsTableAllNonCompliancesTblDetailsRegion == null)
			{
				_fdsTableAllNonCompliancesTblDetailsRegion = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){ Controller = this, Id = "fdsTableAllNonCompliances_tblDetailsRegion", CssClass = "ListTable", ParentElement = this._fdsTableAllNonCompliances }; 
				// Extra HTML attributes are keyed and valued by string wrappers. This adds an
				// inline style that stretches the list table to full width.
				_fdsTableAllNonCompliancesTblDetailsRegion.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("width:100%;");
                 
				_fdsTableAllNonCompliancesTblDetailsRegion.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeTableAllNonCompliancesDetailsRegionHeaderElement();  
				
				this._fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader); 
				this.InitializeNonComplianceRepeaterElement();  
				
				this._fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(this._rptNonComplianceRepeater); 
			}
			 
        }

		/// <summary>
		/// Builds the header row (CssClass "ListTableHeader") and adds its four cells in column
		/// order. Each cell initializer must run before its Add, because the Add reads the field
		/// that the initializer fills.
		/// </summary>
		public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderElement()
        {
       
			if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeader == null)
			{
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader", CssClass = "ListTableHeader", ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegion }; 
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();  

				this.InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement();  

				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription); 
				this.InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement();  

				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes); 
				this.InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement();  

				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol); 
				this.InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColElement();  

				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol); 

				 
			}
			 
        }

		/// <summary>
		/// Builds the description header cell and places the "Description" caption span inside it.
		/// </summary>
		public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement()
        {
       
			if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription == null)
			{
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdDescription", ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader }; 
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeDescriptionGenElement();  
				
				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ChildElements.Add(this._spnDescriptionGen); 
			}
			 
        }

		/// <summary>
		/// Builds the "Description" caption span with its own sentence code. HelpText, Title and
		/// Text share one wrapper instance.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
        {
       
			if (_spnDescriptionGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
				
				_spnDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisNonCompliances.spnDescriptionGen") 
				{ 
					Controller = this, Id = "spnDescriptionGen", ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription, HelpText = helpText, Title = helpText, Text = helpText
				}; 
				 
				// Runs only when the span's Text is a StringFormatValueWrapper. It turns each
				// format value into an object with an empty key and the value's text, or an empty
				// string when the value is unset. The resulting list is serialized into the
				// data-sentencevalues attribute. Example: format values "A" and one unset value
				// give two entries, with values "A" and "".
				if (_spnDescriptionGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> convertedValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (_spnDescriptionGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormat.Values)
					{
                        convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : String.Empty});
					}

					_spnDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
				}
			}
			 
        }

		/// <summary>
		/// Builds the second header cell and places the "Justification" caption span inside it. The
		/// matching data cell in each row shows the item's Notes.
		/// </summary>
		public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement()
        {
       
			if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes == null)
			{
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdNotes", ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader }; 
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeJustificationGenElement();  
				
				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ChildElements.Add(this._spnJustificationGen); 
			}
			 
        }

		/// <summary>
		/// Builds the "Justification" caption span with the same shared-wrapper setup and the same
		/// data-sentencevalues conversion as the description caption.
		/// </summary>
		public virtual void InitializeJustificationGenElement()
        {
       
			if (_spnJustificationGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Justification");
				
				_spnJustificationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisNonCompliances.spnJustificationGen") 
				{ 
					Controller = this, Id = "spnJustificationGen", ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes, HelpText = helpText, Title = helpText, Text = helpText
				}; 
				 
				if (_spnJustificationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> convertedValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (_spnJustificationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormat.Values)
					{
                        convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : String.Empty});
					}

					_spnJustificationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
				}
			}
			 
        }

		/// <summary>
		/// Builds the "Who added" header cell with a fixed width of 40%. The description and
		/// justification header cells set no width and share the remaining space.
		/// </summary>
		public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement()
        {
       
			if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol == null)
			{
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdUserCol", Width = new System.Web.UI.WebControls.Unit("40%"), ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader }; 
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeWhoAddedGenElement();  
				
				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ChildElements.Add(this._spnWhoAddedGen); 
			}
			 
        }

		/// <summary>
		/// Builds the "Who added" caption span. The data rows fill this column with a business-card
		/// content zone, not with a text span.
		/// </summary>
		public virtual void InitializeWhoAddedGenElement()
        {
       
			if (_spnWhoAddedGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Who added");
				
				_spnWhoAddedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisNonCompliances.spnWhoAddedGen") 
				{ 
					Controller = this, Id = "spnWhoAddedGen", ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol, HelpText = helpText, Title = helpText, Text = helpText
				}; 
				 
				if (_spnWhoAddedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> convertedValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (_spnWhoAddedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormat.Values)
					{
                        convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : String.Empty});
					}

					_spnWhoAddedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
				}
			}
			 
        }

		/// <summary>
		/// Builds the fourth header cell with a width of 10%. The rows built by
		/// InitializeNonComplianceRowElement have three cells.
		/// </summary>
		public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColElement()
        {
       
			if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol == null)
			{
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdRemoveCol", Width = new System.Web.UI.WebControls.Unit("10%"), ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader }; 
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
				
				this.InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColRemoveElement();  
				
				this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.ChildElements.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove); 
			}
			 
        }

		public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColRemoveElement()
        {
       
			if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove == null)
			{
				// Built with a null sentence code and then given an empty text wrapper, so this
				// header cell has no caption.
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){ Controller = this, Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdRemoveCol_spnRemove", ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol }; 
				_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
				if (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> convertedValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormat.Values)
					{
                        convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : String.Empty});
					}

					_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
				}
			}
			 
        }

		/// <summary>
		/// Builds the repeater once and connects it to the model. ValueNode is a lambda that reads
		/// Model.AllNonCompliances again each time it is invoked.
		/// </summary>
		public virtual void InitializeNonComplianceRepeaterElement()
        {
			if (_rptNonComplianceRepeater == null)
			{
				_rptNonComplianceRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(){ Controller = this, Id = "rptNonComplianceRepeater", ValueNode = () => this.Model.AllNonCompliances, ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegion };

				// The creator receives a row index and a non-compliance item. It builds one
				// repeater element tied to this repeater and that index, with a single item
				// holding one table row. Example: index 0 yields a row with Id
				// "trNonComplianceRow_0".
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode> creator = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode>)((rowIdxNonCompliance, item) =>
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._rptNonComplianceRepeater, rowIdxNonCompliance){ Controller = this };
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem repeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement){ ParentElement = repeaterElement };
					repeaterElement.Items.Add(repeaterElementItem);
					


					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow repeaterElementRow1Element = InitializeNonComplianceRowElement(repeaterElementItem, item, rowIdxNonCompliance);
					repeaterElementItem.Elements.Add(repeaterElementRow1Element);

					return repeaterElement;
				});

				// Unlike the ValueNode lambda, the element creator is given the AllNonCompliances
				// node object that exists when this line runs, together with the row creator
				// defined above.
				_rptNonComplianceRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModel>(Model.AllNonCompliances, creator);
                // Tags the model node with an identifier named like the repeater's Id, but only
                // when the node exists and is enabled. A null or disabled node gets no NodeId.
                if (!Object.ReferenceEquals(this.Model.AllNonCompliances, null) && this.Model.AllNonCompliances.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier allnoncompliancesIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AllNonCompliances);
                    allnoncompliancesIdentifier.Name = "rptNonComplianceRepeater";
                    Model.AllNonCompliances.NodeId = allnoncompliancesIdentifier;
                }
			}
        }

		/// <summary>
		/// Builds one data row (CssClass "ListTableRow") with three cells in order: description,
		/// notes and user. The row index is used in every child Id, so Ids stay unique across rows;
		/// for example, row 3 gets "trNonComplianceRow_3_tdNotesCol".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeNonComplianceRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id = String.Format("trNonComplianceRow_{0}", rowIdxNonCompliance), CssClass = "ListTableRow", ParentElement = parent };
			rowElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();  
				
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell repeaterElementRow1Column1Element = InitializeNonComplianceRowDescriptionColElement(rowElement, item, rowIdxNonCompliance);
			rowElement.Cells.Add(repeaterElementRow1Column1Element);

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell repeaterElementRow1Column2Element = InitializeNonComplianceRowNotesColElement(rowElement, item, rowIdxNonCompliance);
			rowElement.Cells.Add(repeaterElementRow1Column2Element);

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell repeaterElementRow1Column3Element = InitializeNonComplianceRowUserColElement(rowElement, item, rowIdxNonCompliance);
			rowElement.Cells.Add(repeaterElementRow1Column3Element);

			return rowElement;
		}

		

		/// <summary>
		/// The description cell holds two spans: one for a predefined non-compliance type and one
		/// for free text. Their visibility tests are opposite, so each row shows one of them.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeNonComplianceRowDescriptionColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell repeaterElementRow1Column1Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = String.Format("trNonComplianceRow_{0}_tdDescriptionCol", rowIdxNonCompliance), ParentElement = parent };
			repeaterElementRow1Column1Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan repeaterElementRow1Column1DescriptionElement = InitializeNonComplianceRowDescriptionColDescriptionElement(repeaterElementRow1Column1Element, item, rowIdxNonCompliance);
			repeaterElementRow1Column1Element.ChildElements.Add(repeaterElementRow1Column1DescriptionElement);

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan repeaterElementRow1Column1OtherDescriptionElement = InitializeNonComplianceRowDescriptionColOtherDescriptionElement(repeaterElementRow1Column1Element, item, rowIdxNonCompliance);
			repeaterElementRow1Column1Element.ChildElements.Add(repeaterElementRow1Column1OtherDescriptionElement);

			return repeaterElementRow1Column1Element;
		}

		/// <summary>
		/// Builds the span for a predefined type. It first registers the type's screen code, and
		/// AddIfNew keeps that code from being listed twice when many rows call this method.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNonComplianceRowDescriptionColDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeNonComplianceType");

			// The sentence code is the type prefix plus the type value's ToString. For a value
			// whose text is T, the code is
			// "Marketplace.Tendering.InboxEnvelopeNonComplianceType.T". The span is visible while
			// the type differs from Other.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan repeaterElementRow1Column1DescriptionElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.Tendering.InboxEnvelopeNonComplianceType." + item.Value.NonComplianceType.Value.ToString()){ Controller = this, Id = String.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance), ValueNode = () => item.Value.NonComplianceType, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Object.Equals(item.Value.NonComplianceType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract.Other)), ParentElement = parent };
			 
			// Text is bound to the type node only when both the item and its type have values;
			// otherwise Text is set to null.
			repeaterElementRow1Column1DescriptionElement.Text = item.HasValue && item.Value.NonComplianceType.HasValue ? item.Value.NonComplianceType : null;

			if (repeaterElementRow1Column1DescriptionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> convertedValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (repeaterElementRow1Column1DescriptionElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerItem in stringFormat.Values)
				{
					convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)innerItem).HasValue ? innerItem.Value : String.Empty});
				}

				repeaterElementRow1Column1DescriptionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
			}

			 
        	// Links the type node to this span by giving the node an identifier whose Name equals
        	// the span's Id, for example "trNonComplianceRow_2_tdDescriptionCol_spnDescription"
        	// for row 2. Nothing is linked when the item has no value or the node is null or
        	// disabled.
        	if (item.HasValue && !Object.ReferenceEquals(item.Value.NonComplianceType, null) && item.Value.NonComplianceType.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier repeaterElementRow1Column1DescriptionElementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.NonComplianceType);
                repeaterElementRow1Column1DescriptionElementIdentifier.Name = String.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnDescription", rowIdxNonCompliance);
				item.Value.NonComplianceType.NodeId = repeaterElementRow1Column1DescriptionElementIdentifier;
            }
			
			return repeaterElementRow1Column1DescriptionElement;
		}

		/// <summary>
		/// Builds the free-text span shown when the type equals Other. It has a null sentence code,
		/// so its content comes from the OtherNonCompliance node and not from a type caption.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNonComplianceRowDescriptionColOtherDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan repeaterElementRow1Column1OtherDescriptionElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){ Controller = this, Id = String.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription", rowIdxNonCompliance), ValueNode = () => item.Value.OtherNonCompliance, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Object.Equals(item.Value.NonComplianceType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract.Other)), ParentElement = parent };
			 
			// Text is bound to OtherNonCompliance only when the item and that node both have
			// values; otherwise it is null.
			repeaterElementRow1Column1OtherDescriptionElement.Text = item.HasValue && item.Value.OtherNonCompliance.HasValue ? item.Value.OtherNonCompliance : null;

			if (repeaterElementRow1Column1OtherDescriptionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> convertedValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (repeaterElementRow1Column1OtherDescriptionElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerItem in stringFormat.Values)
				{
					convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)innerItem).HasValue ? innerItem.Value : String.Empty});
				}

				repeaterElementRow1Column1OtherDescriptionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
			}

			 
        	// Gives OtherNonCompliance an identifier whose Name equals this span's Id, under the
        	// same has-value, non-null and enabled conditions as the type node.
        	if (item.HasValue && !Object.ReferenceEquals(item.Value.OtherNonCompliance, null) && item.Value.OtherNonCompliance.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier repeaterElementRow1Column1OtherDescriptionElementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.OtherNonCompliance);
                repeaterElementRow1Column1OtherDescriptionElementIdentifier.Name = String.Format("trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription", rowIdxNonCompliance);
				item.Value.OtherNonCompliance.NodeId = repeaterElementRow1Column1OtherDescriptionElementIdentifier;
            }
			
			return repeaterElementRow1Column1OtherDescriptionElement;
		}

		/// <summary>
		/// Builds the notes cell, which holds a single span bound to the item's Notes.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeNonComplianceRowNotesColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell repeaterElementRow1Column2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = String.Format("trNonComplianceRow_{0}_tdNotesCol", rowIdxNonCompliance), ParentElement = parent };
			repeaterElementRow1Column2Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan repeaterElementRow1Column2NotesElement = InitializeNonComplianceRowNotesColNotesElement(repeaterElementRow1Column2Element, item, rowIdxNonCompliance);
			repeaterElementRow1Column2Element.ChildElements.Add(repeaterElementRow1Column2NotesElement);

			return repeaterElementRow1Column2Element;
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNonComplianceRowNotesColNotesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan repeaterElementRow1Column2NotesElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){ Controller = this, Id = String.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance), ValueNode = () => item.Value.Notes, ParentElement = parent };
			 
			// Text is null when the item or its Notes has no value, so the cell is then left
			// without text.
			repeaterElementRow1Column2NotesElement.Text = item.HasValue && item.Value.Notes.HasValue ? item.Value.Notes : null;

			if (repeaterElementRow1Column2NotesElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> convertedValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (repeaterElementRow1Column2NotesElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerItem in stringFormat.Values)
				{
					convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)innerItem).HasValue ? innerItem.Value : String.Empty});
				}

				repeaterElementRow1Column2NotesElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
			}

			 
        	// Links the Notes node to this span through an identifier named
        	// "trNonComplianceRow_{index}_tdNotesCol_spnNotes", and only when Notes exists and is
        	// enabled.
        	if (item.HasValue && !Object.ReferenceEquals(item.Value.Notes, null) && item.Value.Notes.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier repeaterElementRow1Column2NotesElementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Notes);
                repeaterElementRow1Column2NotesElementIdentifier.Name = String.Format("trNonComplianceRow_{0}_tdNotesCol_spnNotes", rowIdxNonCompliance);
				item.Value.Notes.NodeId = repeaterElementRow1Column2NotesElementIdentifier;
            }
			
			return repeaterElementRow1Column2NotesElement;
		}

		/// <summary>
		/// Builds the user cell, which holds a content zone rather than a span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeNonComplianceRowUserColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell repeaterElementRow1Column3Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = String.Format("trNonComplianceRow_{0}_tdUserCol", rowIdxNonCompliance), ParentElement = parent };
			repeaterElementRow1Column3Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone repeaterElementRow1Column3UserIdentificationElement = InitializeNonComplianceRowUserColUserIdentificationElement(repeaterElementRow1Column3Element, item, rowIdxNonCompliance);
			repeaterElementRow1Column3Element.ChildElements.Add(repeaterElementRow1Column3UserIdentificationElement);

			return repeaterElementRow1Column3Element;
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeNonComplianceRowUserColUserIdentificationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance)
		{
			// The content zone runs in UserControl mode and calls the BusinessCard action of
			// "CommonLibrary.Businesscards.UserBusinessCard" with three arguments. "code" is the
			// item's UserCode node. "currentLanguage" and "currentCulture" are copied from the
			// current user context when the row is built and wrapped as fixed strings.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone repeaterElementRow1Column3UserIdentificationElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null){ Controller = this, Id = String.Format("trNonComplianceRow_{0}_tdUserCol_ctzUserIdentification", rowIdxNonCompliance), ParentElement = parent, Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.UserControl, MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard", ActionName = "BusinessCard", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "code", Value = item.Value.UserCode }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode) } } ) };


			// Applies the service-action configuration registered under
			// "UserBusinessCard.BusinessCard" to the content zone just built.
			this.GetServiceActionConfiguration(new string[] {"UserBusinessCard.BusinessCard"}, repeaterElementRow1Column3UserIdentificationElement);


			return repeaterElementRow1Column3UserIdentificationElement;
		}



		/// <summary>
		/// Builds the message span shown when there is nothing to list. It is placed in the layout
		/// cell next to the fieldset, not inside it.
		/// </summary>
		public virtual void InitializeNoItemsElement()
        {
       
			if (_spnNoItems == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No Non Compliances were inserted in the opening phase of the reply.");
				
				// The && binds tighter than ||, so the test reads as (has value and 0 child nodes)
				// or no value. A node with 0 children and a node with no value both show the
				// message; 5 children hide it.
				_spnNoItems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisNonCompliances.spnNoItems") 
				{ 
					Controller = this, Id = "spnNoItems", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.AllNonCompliances.HasValue && Object.Equals(base.Model.AllNonCompliances.Value.ChildNodesCount, 0) || !base.Model.AllNonCompliances.HasValue), ParentElement = this._frmMainFormTblContainerTableTrContainerRowTdCell1, HelpText = helpText, Title = helpText, Text = helpText
				}; 
				 
				// Same data-sentencevalues conversion as for the header captions, applied here to
				// the message text.
				if (_spnNoItems.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> convertedValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (_spnNoItems.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormat.Values)
					{
                        convertedValues.Add(new { key = String.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : String.Empty});
					}

					_spnNoItems.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedValues);
				}
			}
			 
        }


		/// <summary>
		/// Initializes the elements.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, then the element tree is built.
			// OnAfterInitializeElements runs last, so any code it calls sees the finished element
			// fields.
			base.InitializeElements();
			
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Nulling these fields makes the matching null checks in the Initialize methods build
		/// those elements again on the next call.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrContainerRow = null;
			_frmMainFormTblContainerTableTrContainerRowTdCell1 = null;
			_fdsTableAllNonCompliances = null;
			_fdsTableAllNonCompliancesTblDetailsRegion = null;
			_fdsTableAllNonCompliancesTblDetailsRegionTrHeader = null;
			_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = null;
			_spnDescriptionGen = null;
			_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = null;
			_spnJustificationGen = null;
			_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = null;
			_spnWhoAddedGen = null;
			_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol = null;
			_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove = null;
			_spnNoItems = null;
		}

		
		/// <summary>
		/// Sets model properties default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{	
		   	// Each property is set only when it has no value yet, so values already present in the
		   	// model are kept. Example: an unset NumberOfItemsPerPage becomes 50, while an existing
		   	// 20 stays 20.
		   	if(!Model.MandatoryToReplyAllObjections.HasValue)
			{
				Model.MandatoryToReplyAllObjections.Value = false;
			}
		   	if(!Model.BusinessItemConfigName.HasValue)
			{
				Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
			}
		   	if(!Model.IsSendPreliminaryReportActionAvailable.HasValue)
			{
				Model.IsSendPreliminaryReportActionAvailable.Value = false;
			}
		   	if(!Model.NumberOfItemsPerPage.HasValue)
			{
				// Default page size applied when the model does not carry one.
				Model.NumberOfItemsPerPage.Value = 50;
			}
		   	if(!Model.IsSelectedAllLots.HasValue)
			{
				Model.IsSelectedAllLots.Value = false;
			}
		   	if(!Model.SavePriceListBusinessItemLineValues.HasValue)
			{
				Model.SavePriceListBusinessItemLineValues.Value = false;
			}
		   	if(!Model.SaveBusinessItemLineValues.HasValue)
			{
				Model.SaveBusinessItemLineValues.Value = false;
			}
		   	if(!Model.CheckReports.HasValue)
			{
				Model.CheckReports.Value = true;
			}
		   	if(!Model.AllowMultipleAwardInstances.HasValue)
			{
				Model.AllowMultipleAwardInstances.Value = true;
			}
		   	if(!Model.CheckRepliesClassificationSection.HasValue)
			{
				Model.CheckRepliesClassificationSection.Value = false;
			}
		   	if(!Model.DisclaimerAgreement.HasValue)
			{
				Model.DisclaimerAgreement.Value = false;
			}
		   	if(!Model.ShowDisqualifyButton.HasValue)
			{
				Model.ShowDisqualifyButton.Value = false;
			}
		   	if(!Model.IsParticipantsViewSelected.HasValue)
			{
				Model.IsParticipantsViewSelected.Value = true;
			}
		   	if(!Model.IsEvaluationAreaVisible.HasValue)
			{
				Model.IsEvaluationAreaVisible.Value = false;
			}
		   	if(!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue)
			{
				Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
			}
		   	if(!Model.TaskOwnersValidation.HasValue)
			{
				Model.TaskOwnersValidation.Value = false;
			}
		   	if(!Model.HasAwardSupplierReports.HasValue)
			{
				Model.HasAwardSupplierReports.Value = false;
			}
		   	if(!Model.AllowOneContractPerLotOnly.HasValue)
			{
				Model.AllowOneContractPerLotOnly.Value = false;
			}
		   	if(!Model.CheckAwardReportsSequence.HasValue)
			{
				Model.CheckAwardReportsSequence.Value = true;
			}
		   	if(!Model.AcceptComposedResult.HasValue)
			{
				Model.AcceptComposedResult.Value = true;
			}
		   	if(!Model.AllowDefaultTypeOverride.HasValue)
			{
				Model.AllowDefaultTypeOverride.Value = false;
			}
		}


		protected override void InitializeModelAttributes()
		{
			// Unlike SetModelDefaultValues, these assignments run without checking existing
			// values, so each listed attribute is replaced by a new object. Most collection nodes
			// are followed by InitializeChildNodes, which prepares their child list.
			this.Model.CurrentAward.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel();
			this.Model.CurrentOpeningDetails.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNode>();
			this.Model.CurrentOpeningDetails.Value.InitializeChildNodes();
			this.Model.CurrentBasketItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			this.Model.CurrentBasketItems.Value.InitializeChildNodes();
		this.Model.CurrentAwardedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
		this.Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
		this.Model.CanceledAwardedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
		this.Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
			this.Model.CurrentObjectionDecision.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModel();
			this.Model.AvailableRequestLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			this.Model.AvailableRequestLots.Value.InitializeChildNodes();
			this.Model.BuyerCatalogDetails.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
			this.Model.FilteredReplies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
			this.Model.FilteredReplies.Value.InitializeChildNodes();
			this.Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			this.Model.CurrentLots.Value.InitializeChildNodes();
			this.Model.AwardAttachmentsSelector.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			this.Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
			this.Model.Attachments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			this.Model.Attachments.Value.InitializeChildNodes();
			this.Model.NonComplianceInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModel();
			this.Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
		this.Model.PreliminaryReportFinalDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
		this.Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
			this.Model.SelectedPRDocumentsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			this.Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
			this.Model.CurrentAwardedSuppliersContracts.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode>();
			this.Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
			this.Model.FinalReportDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			this.Model.FinalReportDocuments.Value.InitializeChildNodes();
			this.Model.CurrentFinalReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel();
			this.Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
		}

		
		/// <summary>
		/// Method that converts formCollection to model
		/// </summary>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

		
		private void MainFormUpdateReferenceDataVersionNorm()
		{

		}

		private void MainFormExtensibleAttributesUpdate()
		{

		}		
				

        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(string replyUID)
        {
        	// The argument is stored before any check, so it is kept even when the action returns
        	// early through CloseModal.
        	this._indexReplyUID = replyUID;
            // When model storage is enabled, the bound-argument hook runs before the current
            // context URL is updated.
            if (ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // A null model ends the action with CloseModal, before credits are checked or elements
            // are built.
            if (this.Model == null)
            {
           		return this.CloseModal();
            }
            
            // Default result: if a failure branch below sees an Ajax request, this empty result is
            // what the action returns.
            System.Web.Mvc.ActionResult returnActionResult = new System.Web.Mvc.EmptyResult();

            
            // Validate if user has credits to execute action
            if (this.HasCreditsToPerformAction("ReplyAnalysisNonCompliancesSupport" + ".Index"))
            {
                // IndexInternal runs only when the before-action hook returns true. The
                // after-action hook then runs regardless of what IndexInternal returned.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
               	    returnActionResult = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only when IsActionSuccesful reports success after
                        // both hooks, using the key formed from ScreenCode and the action suffix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, this.ScreenCode + "." + "ReplyAnalysisNonCompliancesSupport" + ".Index", CONTROLLER_NAME, "BusinessLine");
                    }
				}
                else
                {
                    // On a refused before-action hook, the failure message is added. A full page
                    // request then gets the view with freshly initialized elements, while an Ajax
                    // request gets the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Index");

					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
            
                        returnActionResult = base.View(this.ViewName, this.Model);  
                    }
                }
            }
            else
            {
                // With insufficient credits, the same rule applies: the message is added, a full
                // page request gets the view, and an Ajax request gets the empty result.
                this.AddCreditsInsufficientMessage();

                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
            
                    returnActionResult = base.View(this.ViewName, this.Model);  
                }
            }
            
            return returnActionResult;
        }

	

        /// <summary>
        /// Elements are initialized before the view actions, so the view actions are set up after
        /// the element fields have been built.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return base.View(this.ViewName, this.Model);  
        }

        /// <summary>
        /// Hook called by Index only when ModelStorageEnabled is true, after the reply UID is
        /// stored and before the context URL is updated.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }


		/// <summary>
		/// Marks this controller as a support controller for the base class.
		/// </summary>
		public override bool IsSupportController
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the datasource attribute by its Identifier Path.
		/// </summary>
		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			// Resolves a model path to its node. The single recognized path is
			// "Model_AllNonCompliances"; any other path leaves the object null.
			object modelAttributeObject = null;
    		    switch (modelAttributePath)
	    	    {
				case "Model_AllNonCompliances" :
					modelAttributeObject = this.Model.AllNonCompliances;
					break;
			}

			// A null result, whether from an unknown path or from a property that is not an INode,
			// falls through to return null.
			if (modelAttributeObject is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
			{
				return modelAttributeObject as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
			}
			else
			{
				return null;
			}
		}
    }
}
#pragma warning restore 1591
