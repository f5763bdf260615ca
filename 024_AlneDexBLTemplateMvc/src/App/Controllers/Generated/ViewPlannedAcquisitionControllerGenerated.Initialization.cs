 // ****************************************************************************
 // This file was automatically generated.
 // Changes to this file may cause incorrect behavior and will be lost if the
 // code is regenerated.
 // ****************************************************************************

 namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
 {
 	#region Usings

	using System.Web.Mvc;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.ReferenceData.Mvc.App.Models;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.TreeModel;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Managers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.ReferenceData.Services.Contracts.Models;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MetaModels.Constraints;
	using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using System.Web;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Documents;
	using Fenlalio.CommonLibrary.MvcLib.SessionManagement;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.ReferenceData.Services.Contracts.Models;
	using Fenlalio.CommonLibrary.MvcLib.Authentication;
	using Fenlalio.CommonLibrary.Common.Tree;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.Collections;
	using Exceptions = Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.DataSources;
	using Fenlalio.CommonLibrary.Validation;
	using System.ServiceModel;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.BLTemplate.Mvc.App.Controllers;
	using System.Net.Mail;
	using System.Security.Cryptography;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Mapping;
	using AlneDex.Mvc.Marketplace.App.Models.Generated;
	using AlneDex.Mvc.Marketplace.App.Models;
	using Fenlalio.ReferenceData.Services.Contracts.Localization;
	using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc.Infrastructure;
	using AlneDex.Archive.Client;
	using Fenlalio.CommonLibrary.MvcLib.Upload;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Messages;

	#endregion
	
	/// <summary>
	/// ViewPlannedAcquisitionControllerGenerated
	/// </summary>
	public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
	{
        #region Initialization

        #region INITIALIZE FSBound Binding heirarchy

        /// <summary>
        /// Initializes _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 element.
        /// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Element()
		{
            // Lazy guard: the row and its whole cell subtree are built only on the first call, and
            // later calls leave the existing objects untouched, so this method can be called again
            // without creating duplicate cells.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 == null)
            {
    			_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 = new MVCViewTableRow();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;

				// The row's parent is read from the table field at this moment, so if that table
				// has not been built yet the row keeps a null ParentElement even after the table
				// is created later.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs before its Add so that the cell field is non-null
				// when it is added. The Add order fixes the column order as label cell, field
				// cell, validation cell. If a cell was already built by an earlier call, the guard
				// in its initializer returns at once and the existing instance is added.
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3);
			}
		}

        /// <summary>
        /// Initializes _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 element.
        /// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell1Element()
		{
            // Same lazy pattern as the row: the cell and its label child are created once.
            // ParentElement points back to row 2, so the row field must already be assigned, which
            // it is when this is reached through the row initializer.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 == null)
            {
			    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 = new MVCViewTableCell();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2_tdCell1";
				// The CSS classes "Label", "Field" and "Validation" on the three cells of the row
				// style each column by its role.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.CssClass = "Label";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2;

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExpectedBeginDateLabelElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1.ChildElements.Add(_lblExpectedBeginDateLabel);
			}
		}

        /// <summary>
        /// Initializes _lblExpectedBeginDateLabel element.
        /// </summary>
		public virtual void InitializeExpectedBeginDateLabelElement()
		{
            if(_lblExpectedBeginDateLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Expected Begin Date: " string.
                var labelText = new StringValueWrapper("Expected Begin Date: ");
                // The constructor receives a dotted identifier qualified by screen and element
                // name. The Id set below is the short element name only.
                _lblExpectedBeginDateLabel = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblExpectedBeginDateLabel");
				_lblExpectedBeginDateLabel.Controller = this;
				_lblExpectedBeginDateLabel.Id = "lblExpectedBeginDateLabel";
				_lblExpectedBeginDateLabel.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1;
				_lblExpectedBeginDateLabel.HelpText = labelText;
				_lblExpectedBeginDateLabel.Title = labelText;
				_lblExpectedBeginDateLabel.Text = labelText;
				// The sentence-values branch runs only when Text is a StringFormatValueWrapper.
				// Whether it applies to the StringValueWrapper assigned above depends on how those
				// wrapper types relate to each other.
				if (_lblExpectedBeginDateLabel.Text is StringFormatValueWrapper)
		        {
			        var sentencevalues = new List<object>();
			        var stringformatvalues = _lblExpectedBeginDateLabel.Text as StringFormatValueWrapper;
					foreach (var formatValue in stringformatvalues.Values)
					{
					    // Each format value becomes an entry with an empty Key. A value that is
					    // missing becomes an empty Text, so values "5" and none give
					    // [{Key:"",Text:"5"},{Key:"",Text:""}] before serialization.
					    sentencevalues.Add(new { Key = string.Empty, Text = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					
		            // The list is serialized into the data-sentencevalues HTML attribute, so the
		            // format values travel with the rendered element rather than being merged into
		            // its text here.
		            _lblExpectedBeginDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
		        }
            }
        }

        /// <summary>
        /// Initializes _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 element.
        /// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell2Element()
		{
            // The field cell holds two spans for the same date: one shows the value and one shows
            // a "-" placeholder. Their IsVisible delegates are exact negations of each other, so
            // only one of them renders at a time.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 == null)
            {
			    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 = new MVCViewTableCell();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2_tdCell2";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.CssClass = "Field";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2;

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExpectedBeginDateElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.ChildElements.Add(_spnExpectedBeginDate);
				InitializeExpectedBeginDateNullElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2.ChildElements.Add(_spnExpectedBeginDateNull);
			}
		}

        /// <summary>
        /// Initializes _spnExpectedBeginDate element.
        /// </summary>
		public virtual void InitializeExpectedBeginDateElement()
		{
            if(_spnExpectedBeginDate == null)
            {
                // AddIfNew registers the screen code only if it is not already present, so
                // rebuilding or sharing it across elements does not add duplicates.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
                // The span key is formed by appending the date node's Value.ToString() to
                // "CommonLibrary.Common.MonthLOV.". For example, a value of 7 gives
                // "CommonLibrary.Common.MonthLOV.7". This reads the plan and date without the
                // HasValue checks used for Text below.
                _spnExpectedBeginDate = new MVCViewSpan("CommonLibrary.Common.MonthLOV." + (Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate).Value.ToString());
				_spnExpectedBeginDate.Controller = this;
				_spnExpectedBeginDate.Id = "spnExpectedBeginDate";
				// ValueNode is a delegate, so it returns whatever node the model holds when it is
				// invoked, not a snapshot taken during initialization.
				_spnExpectedBeginDate.ValueNode = () => { return Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate; };
				// Visibility is evaluated lazily through the delegate. The span is shown only
				// while the date node's Value has a value, which is the mirror of the placeholder
				// span's condition.
				_spnExpectedBeginDate.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate.Value.HasValue; });
				_spnExpectedBeginDate.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2;
				// Text is the date node itself when both the plan and the date are present, and
				// null otherwise. The null result leaves the StringFormatValueWrapper branch below
				// without effect.
				_spnExpectedBeginDate.Text = Model.CurrentAnnualPurchasingPlanNA.HasValue && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate.HasValue ? Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate : null;
		        if (_spnExpectedBeginDate.Text is StringFormatValueWrapper)
		        {
			        var sentencevalues = new List<object>();
			        var stringformatvalues = _spnExpectedBeginDate.Text as StringFormatValueWrapper;
					foreach (var formatValue in stringformatvalues.Values)
					{
					    sentencevalues.Add(new { Key = string.Empty, Text = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					
		            _spnExpectedBeginDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
		        }
				// The node is linked back to this span only when the plan exists, the date node is
				// non-null and IsEnabled is true. A disabled date therefore gets no NodeId from
				// this method.
				if (Model.CurrentAnnualPurchasingPlanNA.HasValue && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate != null && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate.IsEnabled) 
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate);
					// The identifier's Name matches the span's Id "spnExpectedBeginDate", tying
					// the model node to the rendered element of the same name.
					nodeId.Name = "spnExpectedBeginDate";
					Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate.NodeId = nodeId;
				}
            }
        }

        /// <summary>
        /// Initializes _spnExpectedBeginDateNull element.
        /// </summary>
		public virtual void InitializeExpectedBeginDateNullElement()
		{
            if(_spnExpectedBeginDateNull == null)
            {
                // The "-" text is the placeholder rendered in place of an empty date. As with the
                // label, one wrapper instance feeds HelpText, Title and Text.
                var nullText = new StringValueWrapper("-");
                _spnExpectedBeginDateNull = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnExpectedBeginDateNull");
				_spnExpectedBeginDateNull.Controller = this;
				_spnExpectedBeginDateNull.Id = "spnExpectedBeginDateNull";
				// This is the negation of the value span's condition: when the date's Value is
				// empty, only this placeholder is visible, and when it holds a value, only the
				// value span is visible.
				_spnExpectedBeginDateNull.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedBeginDate.Value.HasValue; });
				_spnExpectedBeginDateNull.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2;
				_spnExpectedBeginDateNull.HelpText = nullText;
				_spnExpectedBeginDateNull.Title = nullText;
				_spnExpectedBeginDateNull.Text = nullText;
				if (_spnExpectedBeginDateNull.Text is StringFormatValueWrapper)
		        {
			        var sentencevalues = new List<object>();
			        var stringformatvalues = _spnExpectedBeginDateNull.Text as StringFormatValueWrapper;
					foreach (var formatValue in stringformatvalues.Values)
					{
					    sentencevalues.Add(new { Key = string.Empty, Text = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					
		            _spnExpectedBeginDateNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
		        }
            }
        }

        /// <summary>
        /// Initializes _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3 element.
        /// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell3Element()
		{
            // The validation cell gets no child elements in this method, so after initialization
            // it is an empty third column with only its id, class and parent set.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3 == null)
            {
			    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3 = new MVCViewTableCell();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2_tdCell3";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3.CssClass = "Validation";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2;
			}
		}

        /// <summary>
        /// Initializes _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3 element.
        /// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Element()
		{
            // Row 3 follows the same guarded pattern as row 2: it is built once, parented to the
            // general table field as read at this moment, and given three cells added in label,
            // field, validation order.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3 == null)
            {
    			_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3 = new MVCViewTableRow();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;

				// Each cell initializer must assign its cell field before the following Add.
				// Otherwise a null cell would be added to the row's collection.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3);
			}
		}

        #endregion

        #endregion
    } // end of ViewPlannedAcquisitionControllerGenerated
}
