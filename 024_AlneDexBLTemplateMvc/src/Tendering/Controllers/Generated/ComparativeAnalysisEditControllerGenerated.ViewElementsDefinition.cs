/*
 * These members lazily build part of a tree of view elements for the comparative analysis edit
 * page: a left-side div that holds a table, whose rows hold cells, which hold a label span and a
 * link. Each Initialize method does nothing if its backing field is already set. Otherwise it
 * creates the element with this controller and a parent taken from the parent's field, fills its
 * ChildElements or Cells by calling the child Initialize methods, and registers it by name through
 * AddViewElementInstance. Because ParentElement is copied from a field when the element is
 * created, a parent has to be built before its children: a child initialized first gets a null
 * parent and keeps it, since later calls return early.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;

    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Community;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Enumerations;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MVCBase;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.ReferenceData.Services.Contracts;
	
    using AlneDex.CommonBusiness.Mvc;

    using Fenlalio.CommonLibrary.MvcLib;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

	using AlneDex.ProcurementProcedureDocuments.MetaModel;


	using AlneDex.Mvc.Marketplace.Tendering.Models;


	[BreadCrumb(ControllerName = "ComparativeAnalysisEdit", AreaName = AREA_NAME, ActionName = "View", ApplyAutomaticBehavior = true, IncludeCurrentAction = true)]
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {   
#region ViewElements definition

		/// <summary>
		/// Builds the ClearBoth div under the title div; this method only registers it, and never
		/// adds it to any parent's ChildElements.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeTitleClearBothElement()
        {
            if (_divComparativeAnalysisResumeTitleDivClearBoth == null)
            {
                this._divComparativeAnalysisResumeTitleDivClearBoth = (new MVCViewDiv() 
				{
					Controller = this,
					Id = "divComparativeAnalysisResumeTitle_divClearBoth",
					CssClass = @"ClearBoth",					
					
						ParentElement = _divComparativeAnalysisResumeTitle,
						
				}
				);
				// Registration sits inside the null guard, so each name is registered at most
				// once, however often the method is called.
				AddViewElementInstance("ComparativeAnalysisResumeTitleClearBoth", _divComparativeAnalysisResumeTitleDivClearBoth);
				
			}
			
		
		}

		
		/// <summary>
		/// Assigns the div field before building the table, so that the table's ParentElement picks
		/// up this div rather than null.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftSideDivElement()
        {
            if (_divComparativeAnalysisResumeLeftSideDiv == null)
            {
                this._divComparativeAnalysisResumeLeftSideDiv = (new MVCViewDiv() 
				{
					Controller = this,
					Id = "divComparativeAnalysisResumeLeftSideDiv",
					CssClass = @"ComparativeAnalysisResumeLeftSideDiv",					
					
						ParentElement = _divComparativeAnalysisResume,
						
				}
				);				
				// The collection is created before the child is added; the child field is set only
				// by its own Initialize call, so that call must run before the Add that follows
				// it.
				this._divComparativeAnalysisResumeLeftSideDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeComparativeAnalysisResumeLeftSideElement();
				this._divComparativeAnalysisResumeLeftSideDiv.ChildElements.Add(_tblComparativeAnalysisResumeLeftSide);
				
				AddViewElementInstance("ComparativeAnalysisResumeLeftSideDiv", _divComparativeAnalysisResumeLeftSideDiv);
				
			}
			
		
		}
		
		/// <summary>
		/// Called from the left-side div method after that div's field is set; if it is called
		/// directly first, the table's parent stays null.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftSideElement()
        {
            if (_tblComparativeAnalysisResumeLeftSide == null)
            {
                this._tblComparativeAnalysisResumeLeftSide = (new MVCViewTable() 
				{
					Controller = this,
					Id = "tblComparativeAnalysisResumeLeftSide",										
					ParentElement = _divComparativeAnalysisResumeLeftSideDiv, 									
				}
				);
				// The order of the Add calls below sets the order of rows in ChildElements:
				// references, description, lot, business operation, comments, separator, then the
				// publishing, deadline and expected award date rows.
				_tblComparativeAnalysisResumeLeftSide.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeComparativeAnalysisResumeLeftSideReferencesRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_tblComparativeAnalysisResumeLeftSideTrReferencesRow);
				InitializeComparativeAnalysisResumeLeftSideDescriptionRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_tblComparativeAnalysisResumeLeftSideTrDescriptionRow);
				InitializeLotRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_trLotRow);
				InitializeComparativeAnalysisResumeLeftSideBusinessOperationRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow);
				InitializeCommentsRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_trCommentsRow);
				InitializeComparativeAnalysisResumeLeftSideSeparatorElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_tblComparativeAnalysisResumeLeftSideTrSeparator);
				InitializeRequestPublishingDateRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_trRequestPublishingDateRow);
				InitializeRequestDeadlineDateRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_trRequestDeadlineDateRow);
				InitializeRequestExpectedAwardDateRowElement();
				this._tblComparativeAnalysisResumeLeftSide.ChildElements.Add(_trRequestExpectedAwardDateRow);
				
				AddViewElementInstance("ComparativeAnalysisResumeLeftSide", _tblComparativeAnalysisResumeLeftSide);
				
			}
			
		
		}

		
		/// <summary>
		/// Table rows keep their children in Cells, a MVCViewTableCellCollection, instead of
		/// ChildElements.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftSideReferencesRowElement()
        {
            if (_tblComparativeAnalysisResumeLeftSideTrReferencesRow == null)
            {
                this._tblComparativeAnalysisResumeLeftSideTrReferencesRow = (new MVCViewTableRow() 
				{
					Controller = this,
					Id = "tblComparativeAnalysisResumeLeftSide_trReferencesRow",															
					ParentElement = _tblComparativeAnalysisResumeLeftSide, 									
				}
				);
				_tblComparativeAnalysisResumeLeftSideTrReferencesRow.Cells = new MVCViewTableCellCollection();
				
				InitializeComparativeAnalysisResumeLeftSideReferencesRowCell1Element();
				this._tblComparativeAnalysisResumeLeftSideTrReferencesRow.Cells.Add(_tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1);
				
				AddViewElementInstance("ComparativeAnalysisResumeLeftSideReferencesRow", _tblComparativeAnalysisResumeLeftSideTrReferencesRow);
				
			}
			
		
		}

		
		/// <summary>
		/// The cell holds two children in order: the procedure profile label span, then the request
		/// identifier link. Both read this cell's field as their parent.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftSideReferencesRowCell1Element()
        {
            if (_tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1 == null)
            {
                this._tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1 = (new MVCViewTableCell() 
				{
					Controller = this,
					Id = "tblComparativeAnalysisResumeLeftSide_trReferencesRow_tdCell1",										
					ParentElement = _tblComparativeAnalysisResumeLeftSideTrReferencesRow,
				}
				);
				_tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeProcedureProfileLabelElement();
				this._tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1.ChildElements.Add(_spnProcedureProfileLabel);
				InitializeLinkRequestUniqueIdentifierGenElement();
				this._tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1.ChildElements.Add(_lnkLinkRequestUniqueIdentifierGen);
				
				AddViewElementInstance("ComparativeAnalysisResumeLeftSideReferencesRowCell1", _tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1);
				
			}
			
		
		}

		
		/// <summary>
		/// The span's Text is assigned after construction, from the model, so this.Model must be
		/// available when this method runs.
		/// </summary>
		public virtual void InitializeProcedureProfileLabelElement()
        {
            if (_spnProcedureProfileLabel == null)
            {
                this._spnProcedureProfileLabel = (new MVCViewSpan() 
				{
					Controller = this,
					Id = "spnProcedureProfileLabel",
					CssClass = @"ResumeTitle",					
					
						ParentElement = _tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1,
						
					
				}
				);
				
				// The text joins, in order, the model's ProcedureProfileLabel wrapper and a
				// literal " - " wrapper; with a label of "Open Tender" the parts are "Open Tender"
				// and " - ".
				this._spnProcedureProfileLabel.Text = (new StringBuilderValueWrapper()
				{
					Values = new CustomList<IValueWrapper<string>>(
					this.Model.ProcedureProfileLabel
					, new StringValueWrapper(" - ")					
			)
			});
			// The block runs only when Text is a StringFormatValueWrapper. It copies each of that
			// wrapper's values into a list of FormatValue/Value pairs and stores the list as JSON
			// in the data-sentencevalues attribute.
			if(_spnProcedureProfileLabel.Text is StringFormatValueWrapper)
			{
				var sharpSentenceValuesList=new List<object>();
				var stringFormatValueWrapper = (_spnProcedureProfileLabel.Text as StringFormatValueWrapper);
				foreach(var value in stringFormatValueWrapper.Values)
				{
				    // A value without HasValue becomes an empty string, so values ["A", unset]
				    // become [{FormatValue:"", Value:"A"}, {FormatValue:"", Value:""}];
				    // FormatValue is always empty.
				    sharpSentenceValuesList.Add(new {FormatValue=string.Empty, Value=value.HasValue?value.Value:string.Empty});
				}
				
				 this._spnProcedureProfileLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sharpSentenceValuesList);
			}
				
				AddViewElementInstance("ProcedureProfileLabel", _spnProcedureProfileLabel);
				
			}
			
			
		}
		
		public virtual void InitializeLinkRequestUniqueIdentifierGenElement()
        {
            if (_lnkLinkRequestUniqueIdentifierGen == null)
            {
				// The link text joins the translated RequestUniqueIdentifier entry, " - " and the
				// translated RequestName entry, both from the AlneDex.Mvc.Marketplace set with
				// edit mode on. OpenInNewWindow is a delegate that always yields true.
				this._lnkLinkRequestUniqueIdentifierGen = (new MVCViewLink() 
				{
					Controller = this,
					Id = "lnkLinkRequestUniqueIdentifierGen",
					CssClass = @"ResumeTitleSupport",					
					
						ParentElement = _tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1,
						
					Text = (new StringBuilderValueWrapper()
				{
					Values = new CustomList<IValueWrapper<string>>(
					new AlneDex.CommonBusiness.Mvc.Expressions.TranslatableValueWrapper("AlneDex.Mvc.Marketplace","RequestUniqueIdentifier"){
					EditModeEnabled = true,
					ParentController=this}				
					, new StringValueWrapper(" - ")					
					, new AlneDex.CommonBusiness.Mvc.Expressions.TranslatableValueWrapper("AlneDex.Mvc.Marketplace","RequestName"){
					EditModeEnabled = true,
					ParentController=this}				
			)
			}),
			OpenInNewWindow = new DelegateValueWrapper<bool>(()=> true),
				
				}
				);
				if(_lnkLinkRequestUniqueIdentifierGen.Text is StringFormatValueWrapper)
			{
				var sharpSentenceValuesList=new List<object>();
				var stringFormatValueWrapper = (_lnkLinkRequestUniqueIdentifierGen.Text as StringFormatValueWrapper);
				foreach(var value in stringFormatValueWrapper.Values)
				{
				    // Unlike the span, each value also needs HasReference here; a value with no
				    // reference, or with a reference but no value, gives an empty string.
				    sharpSentenceValuesList.Add(new {FormatValue=string.Empty, Value=value.HasReference?value.HasValue?value.Value:string.Empty:string.Empty});
				}
				
				 this._lnkLinkRequestUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sharpSentenceValuesList);
			}
			{
				
				// CurrentAnalysis must be a ValueNodeBase<ComparativeAnalysisModel,INode>.
				// Otherwise the as cast yields null and reading Value throws a
				// NullReferenceException before the link is registered.
				var arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
				Name = "docUniqueIdentifier",
				Value = (this.Model.CurrentAnalysis as ValueNodeBase<ComparativeAnalysisModel,INode>).Value.RequestUniqueIdentifier,	
				}
, });
				// The URL targets the View action of ProcedureEdit in this controller's area and
				// passes the request's unique identifier as docUniqueIdentifier, so the link opens
				// the procedure that the current analysis belongs to.
				_lnkLinkRequestUniqueIdentifierGen.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureEdit",  "View",  arguments));				
				// The action key "ProcedureEdit.View" names the same controller and action as the
				// Href. If the URL target changes, this key has to change with it.
				GetServiceActionConfiguration(new List<string>() {"ProcedureEdit.View"}, _lnkLinkRequestUniqueIdentifierGen);
				// Registration comes last, after Text, the sentence-values attribute and Href have
				// been set.
				AddViewElementInstance("LinkRequestUniqueIdentifierGen", _lnkLinkRequestUniqueIdentifierGen);
				
			}
			}
			
			
		}
		
		/// <summary>
		/// Built in the same way as the references row: a row with a single cell, whose parent is
		/// the left-side table field.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftSideDescriptionRowElement()
        {
            if (_tblComparativeAnalysisResumeLeftSideTrDescriptionRow == null)
            {
                this._tblComparativeAnalysisResumeLeftSideTrDescriptionRow = (new MVCViewTableRow() 
				{
					Controller = this,
					Id = "tblComparativeAnalysisResumeLeftSide_trDescriptionRow",															
					ParentElement = _tblComparativeAnalysisResumeLeftSide, 									
				}
				);
				// Cells is created before the cell method runs, so the Add below has a collection
				// to add to.
				_tblComparativeAnalysisResumeLeftSideTrDescriptionRow.Cells = new MVCViewTableCellCollection();
				
				InitializeComparativeAnalysisResumeLeftSideDescriptionRowCell1Element();
				this._tblComparativeAnalysisResumeLeftSideTrDescriptionRow.Cells.Add(_tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1);
				
				AddViewElementInstance("ComparativeAnalysisResumeLeftSideDescriptionRow", _tblComparativeAnalysisResumeLeftSideTrDescriptionRow);
				
			}
			
		
		}

		
		/// <summary>
		/// The description cell has a single child, the request description span, added after its
		/// Initialize call has set the field.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftSideDescriptionRowCell1Element()
        {
            if (_tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1 == null)
            {
                this._tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1 = (new MVCViewTableCell() 
				{
					Controller = this,
					Id = "tblComparativeAnalysisResumeLeftSide_trDescriptionRow_tdCell1",										
					ParentElement = _tblComparativeAnalysisResumeLeftSideTrDescriptionRow,
				}
				);
				_tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// InitializeRequestDescriptionElement must set _spnRequestDescription before the
				// Add; if the field is still null, null is what gets added to the cell.
				InitializeRequestDescriptionElement();
				this._tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1.ChildElements.Add(_spnRequestDescription);
				
				// Registered under its own name, so the cell can be looked up directly apart from
				// its row.
				AddViewElementInstance("ComparativeAnalysisResumeLeftSideDescriptionRowCell1", _tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1);
				
			}
			
		
		}

#endregion ViewElements Definition
}
}
