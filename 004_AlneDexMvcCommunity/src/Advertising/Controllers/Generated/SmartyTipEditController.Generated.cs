/*
 * Builds part of the edit screen's view-element tree from the current model, one element per
 * method. Each method creates its element only while the matching field is null, so repeated calls
 * reuse the same instance. A method sets the element's parent from a field that must already hold
 * the parent. Container methods then make an empty child collection, call each child's
 * initializer, and add that child's field. This ordering is why a parent is always stored in its
 * field before its children are initialized. Visibility and value delegates read `Model` each time
 * they are evaluated, not only when the element is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
	{
        /// <summary>
        /// Initializes the DisplayTiplabel Business Element.
        /// </summary>
		public virtual void InitializeDisplayTiplabelElement()
	    {
		    // Lazy guard: once the field is set, later calls do nothing, so the element and the
		    // node identifier below are attached at most once per controller instance.
		    if (_txaDisplayTiplabel == null)
		    {
		    	// One empty wrapper is shared by `HelpText` and `Title`, so both show the same
		    	// empty text.
		    	var helpText = new StringValueWrapper("");
				
		        // Construction reads `_divDescriptionValueLabAreaDiv` as it stands now, so that
		        // container must be initialized first or the parent stays null. The eager `Value`
		        // reads `Model.CurrentSmartyTip.Value.TipDescription` immediately. This requires a
		        // current tip with a description before the `HasValue` check further down is
		        // reached.
		        var txaDisplayTiplabel = new MVCViewTextArea(@"Community.Advertising.SmartyTipEdit.txaDisplayTiplabel")
		        {
		            Controller = this,
		            Id = @"txaDisplayTiplabel",
		            Name = @"txaDisplayTiplabel",
		            ValueNode = delegate()
					{
						// Unlike the fixed `Value` snapshot, this delegate returns the description
						// node each time it is invoked. Later model changes are therefore seen
						// through `ValueNode`.
						return Model.CurrentSmartyTip.Value.TipDescription;
					},
		            IsVisible = new DelegateValueWrapper<bool?>(delegate()
					{
						// Evaluated on each read of `IsVisible`: the text area shows only while
						// the screen is in the Display perspective.
						return Equals(Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display);
					}),
		            ParentElement = _divDescriptionValueLabAreaDiv, HelpText = helpText, Title = helpText, Value = new StringValueWrapper(Model.CurrentSmartyTip.Value.TipDescription.GetValueFromCulture(true)), MaxLength = 500, ValueMode = RenderValueMode.ModelValue};
				
				// The field is assigned only after the object initializer has finished, so the
				// guard above sees either null or a fully configured element.
				_txaDisplayTiplabel = txaDisplayTiplabel;
				
				
				// An identifier is created only when a tip is present, its description is not null
				// and the description is enabled. If the description is disabled, for example, the
				// result is null and the description's existing `NodeId` is left unchanged.
				var viewElementIdentifier1 = Model.CurrentSmartyTip.HasValue && Model.CurrentSmartyTip.Value.TipDescription != null && Model.CurrentSmartyTip.Value.TipDescription.IsEnabled
					? new MVCViewElementNodeIdentifier(Model.CurrentSmartyTip.Value.TipDescription)
				{
						Name = @"txaDisplayTiplabel"
				}
					: null;
				if (viewElementIdentifier1 != null)
				Model.CurrentSmartyTip.Value.TipDescription.NodeId = viewElementIdentifier1;	
		    }
        }

        /// <summary>
        /// Initializes the tblTipInformationTable_trRow3DescriptionValue_tdCell3 Business Element.
        /// </summary>
		public virtual void InitializeTipInformationTipInformationTableRow3DescriptionValueCell3Element()
	    {
		    // Leaf cell with the `Validation` CSS class and no child elements. Its parent is the
		    // row field, so that row must already be initialized.
		    if (_fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell3 == null)
		    {
		        _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell3 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = @"fdsTipInformation_tblTipInformationTable_trRow3DescriptionValue_tdCell3",
		            CssClass = @"Validation",
		            ParentElement = _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue};
		    }
    	}

        /// <summary>
        /// Initializes the fdsTipFilters Business Element.
        /// </summary>
		public virtual void InitializeTipFiltersElement()
	    {
		    if (_fdsTipFilters == null)
		    {
		    	// The same "Tip Filters" wrapper serves as help text, title and legend of the
		    	// fieldset.
		    	var helpText = new StringValueWrapper("Tip Filters");
				
		        _fdsTipFilters = new MVCViewFieldSet(@"Community.Advertising.SmartyTipEdit.fdsTipFilters")
		        {
		            Controller = this,
		            Id = @"fdsTipFilters",
		            ParentElement = _frmMainFormTblMainTableTrRow2TdCell1, HelpText = helpText, Title = helpText, Legend = helpText, SentenceCode = @"Community.Advertising.SmartyTipEdit.fdsTipFilters.ScreenElementHelpText"};
				
				// Children are added in this order: top label, marketplace table, offer table,
				// company table, all-selected label. Each initializer must run before its `Add`,
				// because the field it fills is what gets added.
				_fdsTipFilters.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // Runs after `_fdsTipFilters` is stored, so the label picks this fieldset up as
		        // its `ParentElement`.
		        InitializeTopDisplayLabelElement();
		        _fdsTipFilters.ChildElements.Add(_lblTopDisplayLabel);
		        InitializeTipFiltersMarketplaceTableElement();
		        _fdsTipFilters.ChildElements.Add(_fdsTipFiltersTblMarketplaceTable);
		        InitializeTipFiltersOfferTableElement();
		        _fdsTipFilters.ChildElements.Add(_fdsTipFiltersTblOfferTable);
		        InitializeTipFiltersCompanyTableElement();
		        _fdsTipFilters.ChildElements.Add(_fdsTipFiltersTblCompanyTable);
		        InitializeAllSelectedElement();
		        _fdsTipFilters.ChildElements.Add(_lblAllSelected);
				
		    }
        }

        /// <summary>
        /// Initializes the TopDisplayLabel Business Element.
        /// </summary>
		public virtual void InitializeTopDisplayLabelElement()
	    {
		    if (_lblTopDisplayLabel == null)
		    {
		    	var helpText = new StringValueWrapper("All the filters for this tip are displayed bellow, related to target Marketplace(s), target Offer(s) and target Company(ies).");
				
		        // Visibility requires the Display perspective and all three flags (`ByResource`,
		        // `ByCompany`, `ByMarketplace`) to be true. `&&` short-circuits, so the flags are
		        // unwrapped only in Display. Each `.Value.Value` unwraps two levels to reach the
		        // boolean.
		        var lblTopDisplayLabel = new MVCViewLabel(@"Community.Advertising.SmartyTipEdit.lblTopDisplayLabel")
		        {
		            Controller = this,
		            Id = @"lblTopDisplayLabel",
		            IsVisible = new DelegateValueWrapper<bool?>(() => Equals(AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display, Model.CurrentPerspective) && 
								Model.CurrentSmartyTip.Value.ByResource.Value.Value && 
								Model.CurrentSmartyTip.Value.ByCompany.Value.Value && 
								Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value
        					),
		            ParentElement = _fdsTipFilters, HelpText = helpText, Title = helpText, Text = helpText};
				
				_lblTopDisplayLabel = lblTopDisplayLabel;
				
				// The branch runs only when `Text` holds a `StringFormatValueWrapper`. It builds
				// one entry per format value, with an empty `DataValue` and the value's sentence
				// code, or an empty string when the value is missing.
				if (_lblTopDisplayLabel.Text is StringFormatValueWrapper)
				{
					var listValues = new List<object>();
					var stringFormat = _lblTopDisplayLabel.Text as StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						listValues.Add(new { DataValue= string.Empty, SentenceCode = value.HasValue ? value.Value : string.Empty});
					}
					
					// The entry list is serialized into the `data-sentencevalues` HTML attribute,
					// one object per format value in the same order.
					_lblTopDisplayLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listValues);
				}
		    }
        }

        /// <summary>
        /// Initializes the fdsTipFilters_tblMarketplaceTable Business Element.
        /// </summary>
		public virtual void InitializeTipFiltersMarketplaceTableElement()
	    {
		    if (_fdsTipFiltersTblMarketplaceTable == null)
		    {
		        // Table with the `Form` class whose four rows are added in the order row 0 to row
		        // 3 below. Each row is initialized after this field is set so it can reference the
		        // table as parent.
		        _fdsTipFiltersTblMarketplaceTable = new MVCViewTable(null)
		        {
		            Controller = this,
		            Id = @"fdsTipFilters_tblMarketplaceTable",
		            CssClass = @"Form",
		            ParentElement = _fdsTipFilters};

				_fdsTipFiltersTblMarketplaceTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeTipFiltersMarketplaceTableRow0MarketplaceAppliedElement();
		        _fdsTipFiltersTblMarketplaceTable.ChildElements.Add(_fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied);
		        InitializeTipFiltersMarketplaceTableRow1MarketplaceCheckElement();
		        _fdsTipFiltersTblMarketplaceTable.ChildElements.Add(_fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck);
		        InitializeTipFiltersMarketplaceTableRow2Element();
		        _fdsTipFiltersTblMarketplaceTable.ChildElements.Add(_fdsTipFiltersTblMarketplaceTableTrRow2);
		        InitializeTipFiltersMarketplaceTableRow3DisplayElement();
		        _fdsTipFiltersTblMarketplaceTable.ChildElements.Add(_fdsTipFiltersTblMarketplaceTableTrRow3Display);
		    }
        }

        /// <summary>
        /// Initializes the fdsTipFilters_tblMarketplaceTable_trRow0MarketplaceApplied Business Element.
        /// </summary>
		public virtual void InitializeTipFiltersMarketplaceTableRow0MarketplaceAppliedElement()
	    {
		    if (_fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied == null)
		    {
		        // Row is visible only in the Display perspective when `ByMarketplace` is true.
		        // This is the same perspective test as the top label but with a single flag.
		        _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = @"fdsTipFilters_tblMarketplaceTable_trRow0MarketplaceApplied",
		            IsVisible = new DelegateValueWrapper<bool?>(() => Equals(AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display, Model.CurrentPerspective) && Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value),
		            ParentElement = _fdsTipFiltersTblMarketplaceTable};

				// Rows hold their cells in a dedicated `Cells` collection rather than
				// `ChildElements`, so cells are added there.
				_fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		        InitializeTipFiltersMarketplaceTableRow0MarketplaceAppliedCell1Element();
		        _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied.Cells.Add(_fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1);
		    }
    	}

        /// <summary>
        /// Initializes the fdsTipFilters_tblMarketplaceTable_trRow0MarketplaceApplied_tdCell1 Business Element.
        /// </summary>
		public virtual void InitializeTipFiltersMarketplaceTableRow0MarketplaceAppliedCell1Element()
	    {
		    if (_fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1 == null)
		    {
		        // Plain cell with no CSS class. Its only child is the nested applied-marketplace
		        // table.
		        _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = @"fdsTipFilters_tblMarketplaceTable_trRow0MarketplaceApplied_tdCell1",
		            ParentElement = _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied};

				_fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeMarketplaceAppliedElement();
		        _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1.ChildElements.Add(_tblMarketplaceApplied);
		    }
    	}

        /// <summary>
        /// Initializes the tblMarketplaceApplied Business Element.
        /// </summary>
		public virtual void InitializeMarketplaceAppliedElement()
	    {
		    if (_tblMarketplaceApplied == null)
		    {
		        // Nested table with the `FullWidth` class; it holds a single row.
		        _tblMarketplaceApplied = new MVCViewTable(null)
		        {
		            Controller = this,
		            Id = @"tblMarketplaceApplied",
		            CssClass = @"FullWidth",
		            ParentElement = _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1};

				_tblMarketplaceApplied.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeMarketplaceAppliedRow1Element();
		        _tblMarketplaceApplied.ChildElements.Add(_tblMarketplaceAppliedTrRow1);
		    }
        }

        /// <summary>
        /// Initializes the tblMarketplaceApplied_trRow1 Business Element.
        /// </summary>
		public virtual void InitializeMarketplaceAppliedRow1Element()
	    {
		    if (_tblMarketplaceAppliedTrRow1 == null)
		    {
		        // Row parented to `_tblMarketplaceApplied`, which is already set when this runs
		        // through the table initializer.
		        _tblMarketplaceAppliedTrRow1 = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = @"tblMarketplaceApplied_trRow1",
		            ParentElement = _tblMarketplaceApplied};
				
				_tblMarketplaceAppliedTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		        InitializeMarketplaceAppliedCell1Element();
		        _tblMarketplaceAppliedTrRow1.Cells.Add(_tdMarketplaceAppliedCell1);
		    }
        }

        /// <summary>
        /// Initializes the tdMarketplaceAppliedCell1 Business Element.
        /// </summary>
		public virtual void InitializeMarketplaceAppliedCell1Element()
	    {
		    if (_tdMarketplaceAppliedCell1 == null)
		    {
		        // The cell spans three columns and uses the `Field` class.
		        _tdMarketplaceAppliedCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = @"tdMarketplaceAppliedCell1",
		            CssClass = @"Field",
		            ParentElement = _tblMarketplaceAppliedTrRow1,
		            ColumnSpan = new IntValueWrapper(3)};

				_tdMarketplaceAppliedCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // The break line is added before the applied label, so it renders above it inside
		        // the cell.
		        InitializeMktBreakElement();
		        _tdMarketplaceAppliedCell1.ChildElements.Add(_brkMktBreak);
		        InitializeMarketplaceAppliedLblElement();
		        _tdMarketplaceAppliedCell1.ChildElements.Add(_lblMarketplaceAppliedLbl);
				_tdMarketplaceAppliedCell1.ColumnSpan = new IntValueWrapper(3);
		    }
        }

        /// <summary>
        /// Initializes the brkMktBreak Business Element.
        /// </summary>
		public virtual void InitializeMktBreakElement()
	    {
		    if (_brkMktBreak == null)
		    {
		        // Leaf element with no children. Its parent is taken from
		        // `_tdMarketplaceAppliedCell1`, which is set before this initializer is called.
		        _brkMktBreak = new MVCViewBreakline(null)
		        {
		            Controller = this,
		            Id = @"brkMktBreak",
		            ParentElement = _tdMarketplaceAppliedCell1};
				
		    }
        }
	}
}
