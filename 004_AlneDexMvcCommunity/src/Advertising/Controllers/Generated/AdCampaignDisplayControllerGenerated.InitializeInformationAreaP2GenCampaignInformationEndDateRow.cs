/*
 * Builds two rows of a campaign information table as a tree of view elements: an end-date row with
 * label, read-only date box and help-text cells, and a plafond row with label, value and currency
 * cells. Every Initialize method is lazy: it builds its element only while the backing field is
 * null, then sets Controller, Id and ParentElement. Container methods create their own element
 * first and then call the child initializers, because each child takes its ParentElement from the
 * parent's field. Calling any method again leaves the tree unchanged, except that the span label
 * methods recheck their text format on every call.
 */
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Contracts;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc.ViewModels;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.MvcLibRelated;
using ArchiveModels = AlneDex.Archive.Client.Models; using ArchiveModels2 = AlneDex.Archive.Client.Models.Generated; using ArchiveServices = AlneDex.Archive.Client.Services;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Mvc.ViewModels;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.BusinessService;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.ViewMappings;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{	
	/// <summary>
	///	Connects Model with the AdCampaignDisplayView. Actions on the model and data mapping for the related view can be defined here.
   /// </summary>
	public abstract partial class AdCampaignDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignDisplayModel>
	{
        
        /// <summary>
        ///	Defines the outline of the Advertising.CampaignInformationArea.| CampaignInformationArea.EndDateRow
        /// </summary> 
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowElement()
        {
		
			// The null guard makes the method idempotent, so a second call neither rebuilds the
			// row nor adds its cells a second time.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow == null)
			{
			// The row's ParentElement is read from the table field at this moment, so the table
			// must be assigned before this runs or the row keeps a null parent.
			_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trEndDateRow",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformation
				};
			    // The cell collection is created before any cell initializer runs, and the order
			    // of the Add calls below sets the cell order: label, date field, then validation.
			    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow.Cells = new MVCViewTableCellCollection();
			    {
				    // initialize firstChildCell element of _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow
				    InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowEndDateLabelCellElement();
				    // The cell field is added right after its initializer, which sets it on the
				    // first call; if the field was already set, the same existing cell is added to
				    // this new row.
				    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell);
			    }
			    
			    // initialize firstChildCell element of _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow
			    InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowEndDateCellElement();
				// Second cell: holds the date box bound to the campaign end date.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell);

			    // initialize firstChildCell element of _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow
			    InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowValidationElement();
				// Third cell: holds the help-text element for the end date.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation);
			}
        }

        
        /// <summary>
        ///	Defines the outline of the Advertising.CampaignInformationArea.| CampaignInformationArea.EndDateRow
        /// </summary> 
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowEndDateLabelCellElement()
        {
		
			// Runs only on the first call; the cell's ParentElement is taken from the row field,
			// so this must follow the row's creation, as it does when called from the row
			// initializer.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trEndDateRow_tdEndDateLabelCell",
					CssClass = "Label",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow
				};

			    // The child collection must exist before the label span is added to it.
			    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    {
				    // Initialize itemwithSubelements EndDateLabel 
				    InitializeEndDateLabelElement();
				    // The label span is placed inside the cell whose field the span itself reads
				    // as its ParentElement, so the cell must be assigned first, as it is here.
				    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell.ChildElements.Add(_spnEndDateLabel);
			    }
			}
        }

		
		/// <summary>
		///	Defines the elements attribute of the Advertising.CampaignInformationArea.CampaignInformationArea.EndDateRow.EndDateLabel
		/// </summary>
        public virtual void InitializeEndDateLabelElement()
        {
		// The span is built only once, but the format check after this block sits outside the
		// guard and runs on every call.
		if (_spnEndDateLabel == null)
		{
		    {
				// A fixed "End Date" text serves as the source for help text, title and visible
				// text alike.
				var helpTextSource = new StringValueWrapper("End Date");
				var titleSource = helpTextSource;
				var textSource = helpTextSource;
					// The constructor receives a dotted key made of area, view and element id,
					// while the Id below is the short element id alone.
					_spnEndDateLabel = new MVCViewSpan("Community.Advertising.AdCampaignDisplay.spnEndDateLabel")
					{
						Controller = this, 
						Id = "spnEndDateLabel",
						ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell,
						HelpText = helpTextSource,
						Title = titleSource,
						Text = textSource
					};
					
				}
		
		
			// Only when the span's text is a StringFormatValueWrapper does the label get a
			// data-sentencevalues attribute; for any other text type the attribute is not set
			// here.
			if (_spnEndDateLabel.Text is StringFormatValueWrapper)
			{
				var concatenateElements = new List<object>();
				var textAsStringFormat = _spnEndDateLabel.Text as StringFormatValueWrapper;
				// Each format value becomes an object with an empty isLabel and its value, or an
				// empty string when HasValue is false; for example, two values of which only the
				// first is set serialize as two entries, the second with an empty value.
				foreach (var stringItem in textAsStringFormat.Values)
				{
					concatenateElements.Add(new
					{
						isLabel = string.Empty,
						value = stringItem.HasValue ? stringItem.Value : string.Empty
					});
				}

				// Because this runs on every call, the attribute is rewritten each time from the
				// current format values rather than kept from the first call.
				_spnEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(concatenateElements);
			}
		}
		}

        
        /// <summary>
        ///	Defines the outline of the Advertising.CampaignInformationArea.| CampaignInformationArea.EndDateRow
        /// </summary> 
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowEndDateCellElement()
        {
		
			// Lazy creation of the field cell; the "Field" CSS class distinguishes it from the
			// "Label" and "Validation" cells of the same row.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trEndDateRow_tdEndDateCell",
					CssClass = "Field",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow
				};

			    // The child collection is created before the date box is added.
			    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    {
				    // Initialize itemwithSubelements EndDateP3Gen 
				    InitializeEndDateP3GenElement();
				    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell.ChildElements.Add(_dtmbEndDateP3Gen);
			    }
			}
        }
        
        /// <summary>
        ///	Defines the outline of the MVCViewDateTimeBox EndDateP3Gen depending on its path defined with ValueNode EndDateP3Gen
        /// </summary>
		public virtual void InitializeEndDateP3GenElement()
        {
			 // Declared outside the guard but only assigned and used inside it.
			 Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextSource;
            if (_dtmbEndDateP3Gen == null)
            {
				// An empty help text is used for both HelpText and Title of the date box.
				helpTextSource = new StringValueWrapper("");
				var generatedController = this;
                // The box is built in a local variable and stored in the field only once fully
                // initialized, so the field never refers to a half-built element.
                var dtmbEndDateP3Gen = new MVCViewDateTimeBox("Community.Advertising.AdCampaignDisplay.dtmbEndDateP3Gen")
                {
                    Controller = this,
                    Id = "dtmbEndDateP3Gen",
                    Name = "dtmbEndDateP3Gen",
                    ValueNode = () => Model.CurrentCampaign.Value.EndDate,
					IsEnabled = false,
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell,
					HelpText = helpTextSource,								
					Title = helpTextSource,
					Value = Model.CurrentCampaign.Value.EndDate,					
				};
				// generatedController is this, so this simply assigns the instance field.
				generatedController._dtmbEndDateP3Gen = dtmbEndDateP3Gen;
				// ValidateWorkingHours receives the stored box, so this must follow the field
				// assignment; its result is passed in a BooleanValueWrapper together with the
				// model path key "Model_CurrentCampaign_EndDate".
				_dtmbEndDateP3Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDateP3Gen, "Model_CurrentCampaign_EndDate"));
				// The node identifier is attached only when a campaign is present, its EndDate is
				// not null and EndDate.IsEnabled is true; otherwise EndDate keeps whatever NodeId
				// it had.
				if (Model.CurrentCampaign.HasValue && Model.CurrentCampaign.Value.EndDate != null && Model.CurrentCampaign.Value.EndDate.IsEnabled)
				{
					// The identifier wraps the model's EndDate and is named after the box id with
					// a "_txt" suffix, linking the model value to the box's text part.
					var wrapperNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.EndDate);
					wrapperNodeIdentifier.Name = "dtmbEndDateP3Gen_txt";
					Model.CurrentCampaign.Value.EndDate.NodeId = wrapperNodeIdentifier; }
			}
        }
        /// <summary>
        ///	Defines the outline of the Advertising.CampaignInformationArea.| CampaignInformationArea.EndDateRow
        /// </summary> 
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowValidationElement()
        {
		
			// Lazy creation of the validation cell, parented to the end-date row like the other
			// two cells.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trEndDateRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow
				};

			    // The child collection is created before the help-text element is added.
			    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    {
				    // Initialize itemwithSubelements EndDateHelpText 
				    InitializeEndDateHelpTextElement();
				    // The help-text element takes this cell as its parent, so the cell is assigned
				    // before its initializer is called.
				    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation.ChildElements.Add(_helpEndDateHelpText);
			    }
			}
        }

        
        /// <summary>
        ///	Defines the outline of the HelpText EndDateHelpText depending on its path defined with ValueNode EndDateP3Gen
        /// </summary>
		public virtual void InitializeEndDateHelpTextElement()
        {
            // Built once; later calls return without change.
            if (_helpEndDateHelpText == null)
            {
                // Created with an empty text and no constructor key, unlike the span and date box,
                // which receive dotted keys.
                var helpEndDateHelpText = new MVCViewHelpText(null)
                {
                    Controller = this,
                    Id = "helpEndDateHelpText",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation,
					Text = new StringValueWrapper(string.Empty)
                };
                
                // The field is set only after the object initializer completes.
                _helpEndDateHelpText = helpEndDateHelpText;
            }
        }

        
        /// <summary>
        ///	Defines the outline of the Advertising.CampaignInformationArea.| CampaignInformationArea.PlafondRow
        /// </summary> 
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowElement()
        {
		
			// Same lazy pattern as the end-date row; the row is parented to the same table field,
			// so both rows share one parent.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow == null)
			{
			_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trPlafondRow",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformation
				};
			    // The cell collection is created before the cells are added in the order label,
			    // plafond value, then currency.
			    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow.Cells = new MVCViewTableCellCollection();
			    {
				    // initialize firstChildCell element of _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
				    InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowPlafondLabelCellElement();
				    // Adds the label cell holding the "Maximum Plafond" span.
				    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell);
			    }
			    
			    // initialize firstChildCell element of _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
			    InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowPlafondCellElement();
				// Adds the value cell, which uses the "AlignLeft" class instead of "Field".
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell);

			    // initialize firstChildCell element of _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
			    InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowCurrencyCellElement();
				// Third cell: adds the currency cell after its initializer has run.
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell);
			}
        }

        
        /// <summary>
        ///	Defines the outline of the Advertising.CampaignInformationArea.| CampaignInformationArea.PlafondRow
        /// </summary> 
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowPlafondLabelCellElement()
        {
		
			// Lazy creation of the plafond label cell; its parent is the plafond row field, so the
			// row must exist first.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trPlafondRow_tdPlafondLabelCell",
					CssClass = "Label",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
				};

			    // The child collection must exist before the label span is added.
			    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    {
				    // Initialize itemwithSubelements MaximumPlafondGen 
				    InitializeMaximumPlafondGenElement();
				    // The span initializer reads this cell field as its parent, so the cell is
				    // assigned before the call.
				    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell.ChildElements.Add(_spnMaximumPlafondGen);
			    }
			}
        }

		
		/// <summary>
		///	Defines the elements attribute of the Advertising.CampaignInformationArea.CampaignInformationArea.PlafondRow.MaximumPlafondGen
		/// </summary>
        public virtual void InitializeMaximumPlafondGenElement()
        {
		// The span is built only once, while the format check below runs on every call.
		if (_spnMaximumPlafondGen == null)
		{
		    {
				// A fixed "Maximum Plafond" text is the source for help text, title and visible
				// text.
				var helpTextSource = new StringValueWrapper("Maximum Plafond");
				var titleSource = helpTextSource;
				var textSource = helpTextSource;
					_spnMaximumPlafondGen = new MVCViewSpan("Community.Advertising.AdCampaignDisplay.spnMaximumPlafondGen")
					{
						Controller = this, 
						Id = "spnMaximumPlafondGen",
						ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell,
						HelpText = helpTextSource,
						Title = titleSource,
						Text = textSource
					};
					
				}
		
		
			// As for the end-date label, data-sentencevalues is written only when the text is a
			// StringFormatValueWrapper, and it is rewritten on every call.
			if (_spnMaximumPlafondGen.Text is StringFormatValueWrapper)
			{
				var concatenateElements = new List<object>();
				var textAsStringFormat = _spnMaximumPlafondGen.Text as StringFormatValueWrapper;
				// Each value maps to an entry with an empty isLabel and the value, or an empty
				// string when the item has no value.
				foreach (var stringItem in textAsStringFormat.Values)
				{
					concatenateElements.Add(new
					{
						isLabel = string.Empty,
						value = stringItem.HasValue ? stringItem.Value : string.Empty
					});
				}

				// The list is serialized by JsonHelper.SerializeToHtmlAttribute before it is
				// stored as the attribute value.
				_spnMaximumPlafondGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(concatenateElements);
			}
		}
		}

        /// <summary>
        ///	Defines the outline of the Advertising.CampaignInformationArea.| CampaignInformationArea.PlafondRow
        /// </summary> 
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowPlafondCellElement()
        {
		
			// Lazy creation of the plafond value cell, parented to the plafond row.
			if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell == null)
			{
				_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trPlafondRow_tdPlafondCell",
					CssClass = "AlignLeft",
					ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow
				};

			    // The child collection is created before the value element is added.
			    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    {
				    // Initialize itemwithSubelements PlafondValueGen 
				    InitializePlafondValueGenElement();
				    // Adds the element stored in _cbxPlafondValueGen by
				    // InitializePlafondValueGenElement, the only child of this cell.
				    _fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell.ChildElements.Add(_cbxPlafondValueGen);
			    }
			}
        }

	}
}
