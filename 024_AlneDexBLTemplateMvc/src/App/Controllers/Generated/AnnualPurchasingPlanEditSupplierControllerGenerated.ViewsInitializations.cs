/*
 * Builds, each on its first call, the view elements for the year part of a general-info table: a
 * year label, a span bound to the plan's year, the table cells that hold them, a cell hosting a
 * company business-card content zone, and a row holding a spacer span and a break. Each method
 * creates its element only while the backing field is null, points ParentElement at an already
 * assigned parent field, and for containers creates the child collection, calls the child
 * initializer, then adds the child field. The parent is stored as-is, so a parent field that is
 * still null at that moment stays null on the child. Text elements whose Text is a
 * StringFormatValueWrapper also get their format values written to a data-sentencevalues attribute
 * as JSON.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Contains the UI components for <see cref="AnnualPurchasingPlanEditSupplier" />
    /// </summary>
    abstract public partial class AnnualPurchasingPlanEditSupplierControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        #region Views Initializations
        /// <summary>
        /// Builds the year caption label; Text, Title and HelpText share one wrapper instance, so
        /// all three show the same string.
        /// </summary>
        public virtual void InitializeYearLabelElement()
		{
			// The null check makes the method idempotent: a second call leaves the existing label
			// untouched, so nothing below is re-run.
			if(_lblYearLabel == null)
			{
    			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtYearLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year: ");
				var _result = this;


				// IsVisible wraps a delegate, so the model's Year.IsVisible is read whenever the
				// wrapper is evaluated rather than copied once here; the label therefore tracks
				// the same flag as the year span.
				_lblYearLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblYearLabel") {  Controller = this
					, Id = @"lblYearLabel"
					, 
            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return Model.CurrentAnnualPurchasingPlan.Value.Year.IsVisible; })
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1
					, HelpText = _txtYearLabel
					, Title = _txtYearLabel
					, Text = _txtYearLabel
					
				};
                // Only a format wrapper gets the attribute; each of its values becomes an object
                // with an empty Pre and the value, or an empty string when the wrapper has none.
                // For values "A" and an empty wrapper the list is
                // [{Pre:"",Value:"A"},{Pre:"",Value:""}].
                if (_lblYearLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                  List<Object> _sentenceTexts = new List<Object>();
                  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (_lblYearLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                  
                  foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _valueWrapper in _stringFormatValueWrapper.Values)
                  {
                    _sentenceTexts.Add(new {Pre = @"", Value = _valueWrapper.HasValue ? _valueWrapper.Value : @""});
                  }

                  _lblYearLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceTexts);
                }
			}
		}
        
        
        /// <summary>
        /// Creates the field cell that holds the year span.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell2Element()
        {
			if(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2 == null)
			{
				var _result = this;
				// The cell field is assigned before InitializeYearSpanElement runs, because the
				// span reads this field as its ParentElement; calling the span initializer first
				// would leave the span with a null parent.
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
					, Id = @"fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCell2"
					, CssClass = @"Field"
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0
				};
				
				// The collection must exist before the Add call below, otherwise Add would run on
				// a null reference.
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeYearSpanElement();
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2.ChildElements.Add(_spnYearSpan);
			}
		}

        /// <summary>
        /// Builds the span that shows and binds the plan's year value.
        /// </summary>
        public virtual void InitializeYearSpanElement()
		{
			if(_spnYearSpan == null)
			{
			var _result = this;


				// ValueNode is a lambda, so the model node is looked up when it is invoked, not
				// while the span is built.
				_spnYearSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {  Controller = this
					, Id = @"spnYearSpan"
					
					
					, ValueNode = () => Model.CurrentAnnualPurchasingPlan.Value.Year
					
            , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return Model.CurrentAnnualPurchasingPlan.Value.Year.IsVisible; })
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2
					
				};
                
                // Text is filled after construction from the current model: the Year node when
                // both the plan and its Year have values, otherwise null, which also makes the
                // format-wrapper check below false.
                _spnYearSpan.Text = Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue ? Model.CurrentAnnualPurchasingPlan.Value.Year : null;
                if (_spnYearSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                  List<Object> _sentenceTexts = new List<Object>();
                  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (_spnYearSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                  
                  foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _valueWrapper in _stringFormatValueWrapper.Values)
                  {
                    _sentenceTexts.Add(new {Pre = @"", Value = _valueWrapper.HasValue ? _valueWrapper.Value : @""});
                  }

                  _spnYearSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceTexts);
                }
                
                // Registers the span as the year node's view identity only when a plan is present,
                // Year is non-null and enabled; a disabled year keeps whatever NodeId it had.
                if (Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Year != null && Model.CurrentAnnualPurchasingPlan.Value.Year.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.Year);
                    // The identifier name matches the span's Id, tying the model node to this
                    // element.
                    _nodeId.Name = @"spnYearSpan";
                    Model.CurrentAnnualPurchasingPlan.Value.Year.NodeId = _nodeId;
                }
			}
		}

        /// <summary>
        /// Creates the cell that hosts the business-card content zone, using the same
        /// create-parent, build-child, add-child order as the year cell.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardElement()
        {
			if(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard == null)
			{
				var _result = this;
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
					, Id = @"fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCellBCard"
					, CssClass = @"Field"
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0
				};
				
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardBusinessCardElement();
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard);
			}
		}

        /// <summary>
        /// Builds a content zone that renders the BusinessCard action of the configured MVC
        /// instance directly, with the company code and the user's language and culture as
        /// arguments.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardBusinessCardElement()
        {
			if(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard == null)
			{
			// Language and culture are read from the current user context once, when the zone is
			// built; because of the null guard, a later change of user context does not update
			// these arguments.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _FCTXT0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage);
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _FCTXT1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode);
			var _result = this;
				
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone() {  Controller = this
					, Id = @"fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCellBCard_ctzBusinessCard"
					
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard
					
				, Mode = ContentZoneModeEnum.Direct
				, MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard"
				, ActionName = @"BusinessCard"
					, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
        	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "code", Value = Model.CurrentAnnualPurchasingPlan.Value.APPCreateCompanyCode }
					, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentLanguage", Value = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper.CreateStringWrapper(_FCTXT0.Value) }
					, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentCulture", Value = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper.CreateStringWrapper(_FCTXT1.Value) }
					})};
                // Called after the zone and its arguments are fully set, with the single action
                // key as the list and the zone itself as the target.
                GetServiceActionConfiguration(new List<string> { @"CompanyBusinessCard.BusinessCard" }, _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard);
			}
		}

        /// <summary>
        /// Creates a row in the general-info table whose only cell holds a spacer span and a break.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearElement()
        {
			if(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear == null)
			{
				var _result = this;
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this
					, Id = @"fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear"
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTable
				};
				
				// The Cells collection is created before the cell initializer runs so the Add
				// below has a target.
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1Element();
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1);
			}
		}

        /// <summary>
        /// Builds the row's single cell; its children are added span first, then break, and that
        /// Add order is the order they hold in the collection.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1Element()
        {
			if(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 == null)
			{
				var _result = this;
				// The cell field is set before the child initializers run, since both children
				// take it as their ParentElement.
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this
					, Id = @"fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1"
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear
				};
				
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1SpanBrYearElement();
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear);
                InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1brYearElement();
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear);
			}
		}

        /// <summary>
        /// Builds a spacer span whose Text, Title and HelpText share one wrapper holding a single
        /// space.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1SpanBrYearElement()
        {
			if(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear == null)
			{
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txtspnSpanBrYear = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" ");
				var _result = this;
				_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_spnSpanBrYear") {  Controller = this
					, Id = @"fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_spnSpanBrYear"
					, ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1
					, HelpText = _txtspnSpanBrYear
					, Title = _txtspnSpanBrYear
					, Text = _txtspnSpanBrYear
					
				};
                // Same sentence-values step as for the label: it applies only when Text is a
                // format wrapper, and missing values become empty strings.
                if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                  List<Object> _sentenceTexts = new List<Object>();
                  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                  
                  foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _valueWrapper in _stringFormatValueWrapper.Values)
                  {
                    _sentenceTexts.Add(new {Pre = @"", Value = _valueWrapper.HasValue ? _valueWrapper.Value : @""});
                  }

                  _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceTexts);
                }
			}
		}
		#endregion
    }
 
}
