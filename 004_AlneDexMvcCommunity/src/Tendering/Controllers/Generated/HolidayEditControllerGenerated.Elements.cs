/*
 * Lazily builds part of the holiday edit screen's view element tree: rows 3 and 4 of the holiday
 * identification table, a country dropdown, a date label and date-time box, and row 3 of the main
 * table. Each Initialize method creates its element only while its backing field is null, so
 * calling it again does nothing. A row or cell initializer creates itself, calls the initializers
 * of its children and adds the results, so one call builds the whole subtree beneath it. A child's
 * ParentElement is read from the parent's field, which the parent has already set by then. Input
 * controls bind to Model.HolidayToEdit through ValueNode lambdas and read their associated label
 * from a field, so labels must be initialized before their controls.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.ViewModels;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Converters.HeaderRow;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Converters.ListRow;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.StringUtils;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Views.Models;
using Fenlalio.CommonLibrary.MvcLib.Views.Render;
using Fenlalio.CommonLibrary.MvcLib.Views.Scripts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.SearchModels;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
	/// Controller with generated methods for Screen Community.Tendering.HolidayEdit
	/// </summary>
    public abstract partial class HolidayEditControllerGenerated : CommunityControllerBase<HolidayEditModel>
    {
        #region Elements
		
		/// <summary>
		/// Builds the Field-class second cell of identification row 3, whose only child is the
		/// country select. The child collection is created before the select is added to it.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Cell2Element()
        {
			if(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2 == null)
            {
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow3_tdCell2",
					CssClass = @"Field",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3
				};
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The select takes its ParentElement from the cell field, which is assigned just
				// above, so the cell must exist before this call.
				InitializeCountryElement();
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2.ChildElements.Add(_selCountry);
			}
		}
		
		/// <summary>
		/// Builds the country dropdown once, bound to the holiday's CountryCode. Options come from
		/// Model.GetLocationRefDataList(): each item's description becomes the option text and its
		/// code the value. An option is selected only when CountryCode has a value equal to that
		/// item's code, so a holiday with code "FR" marks just the item whose code is "FR".
		/// </summary>
		public virtual void InitializeCountryElement()
        {
			if(_selCountry == null)
            {
				#region Local variables
				var emptyString = new StringValueWrapper("");
				#endregion
				#region Element creation
				var generatedModelVar = this;
				// ValueNode is a lambda, so HolidayToEdit is read when the node is used. The
				// location list and the Selected flags, by contrast, are taken when the options
				// are built.
				_selCountry = new MVCViewSelect("Community.Tendering.HolidayEdit.selCountry")
				{
					Controller = this,
					Id = @"selCountry",
					Name = @"selCountry",
					ValueNode = () => Model.HolidayToEdit.Value.CountryCode,
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell2,
					HelpText = emptyString,
					Title = emptyString,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.None,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(Model.GetLocationRefDataList(), new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(
						(item) => 
						new MVCViewOption() {
							Text = new StringValueWrapper(item.Value.Description.Value),
							Value = item.Value.Code,
							Selected = Model.HolidayToEdit.Value.CountryCode.HasValue && Model.HolidayToEdit.Value.CountryCode.Value.Equals(item.Value.Code.Value)
				})),
				};

				#endregion
				generatedModelVar._selCountry = _selCountry;
				#region Filters handling
				#endregion


				#region Labels handling
				// Links whatever _lblCountryLabel holds right now. If the label's initializer has
				// not run yet, the link is null.
				_selCountry.AssociatedLabel = _lblCountryLabel;
								#endregion
				#region Validations
				#endregion

				#region Event handlers
				#endregion
				// Only when a holiday is loaded and its CountryCode node exists and is enabled
				// does the node get an identifier. The identifier carries this control's name, the
				// label text "Country" and the screen sentence code. A disabled or missing node is
				// left without one.
				if(Model.HolidayToEdit.HasValue && Model.HolidayToEdit.Value.CountryCode != null && Model.HolidayToEdit.Value.CountryCode.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.HolidayToEdit.Value.CountryCode)
					{
						Name = "selCountry",
						Label = new StringValueWrapper("Country"),
						SentenceCode = new StringValueWrapper("Community.Tendering.HolidayEdit.selCountry")
					};
					Model.HolidayToEdit.Value.CountryCode.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Third cell of row 3, styled for validation output. It is created with no child
		/// collection.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Cell3Element()
        {
			if(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell3 == null)
            {
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow3_tdCell3",
					CssClass = @"Validation",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3
				};
				
			}
		}
		
		/// <summary>
		/// Builds identification row 4 as label, field and validation cells, in that order. The
		/// label cell must be initialized first so that the date box finds _lblDateLabel already
		/// set when it links its label.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Element()
        {
			if(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4 == null)
            {
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow4",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable
				};
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Cell1Element();
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1);
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Cell2Element();
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2);
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Cell3Element();
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell3);
			}
		}
		
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Cell1Element()
        {
			if(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1 == null)
            {
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow4_tdCell1",
					CssClass = @"Label",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4
				};
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDateLabelElement();
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1.ChildElements.Add(_lblDateLabel);
			}
		}
		
		/// <summary>
		/// Creates the date label once, tied to the date box by its element id. The screen code is
		/// registered first, and AddIfNew keeps repeated registrations from piling up duplicates.
		/// </summary>
		public virtual void InitializeDateLabelElement()
        {
			if(_lblDateLabel == null)
            {
				IncludedScreenCodes.AddIfNew("Community.Tendering.HolidayEdit");
				_lblDateLabel = new MVCViewLabel("Community.Tendering.HolidayEdit.dtmbDate")
				{
					Controller = this,
					Id = @"lblDateLabel",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell1,
					AssociatedElementId = "dtmbDate"
				};
					_lblDateLabel.Text = new StringValueWrapper("Date");
				// Only a format-style text emits sentence values. Each value becomes an entry with
				// an empty key, and a value without content becomes an empty string. For example,
				// values "a" and one with no value serialize to
				// [{key:"",value:"a"},{key:"",value:""}] in the data-sentencevalues attribute.
				if(_lblDateLabel.Text is StringFormatValueWrapper)
				{ 
				  var dataSentenceValues = new List<object>();
				  var stringFormatValueWrapper = _lblDateLabel.Text as StringFormatValueWrapper;
				  foreach(IValueWrapper<string> value in stringFormatValueWrapper.Values)
				  {
				    dataSentenceValues.Add(new
				    {
				      key = String.Empty,
				      value = value.HasValue ? value.Value : String.Empty
				    });
				  }	
				  _lblDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				#region Event handlers
				#endregion
			}
		}
		/// <summary>
		/// Field cell of row 4. Its only child is the date-time box, added after that box is
		/// initialized.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Cell2Element()
        {
			if(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2 == null)
            {
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow4_tdCell2",
					CssClass = @"Field",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4
				};
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDateElement();
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2.ChildElements.Add(_dtmbDate);
			}
		}
		
		/// <summary>
		/// Builds the date-time box once. Value is copied from the model's Date node at creation,
		/// while ValueNode re-reads HolidayToEdit.Value.Date each time it is evaluated. Creation
		/// therefore needs HolidayToEdit to be readable, because Value dereferences it immediately.
		/// </summary>
		public virtual void InitializeDateElement()
        {
			if(_dtmbDate == null)
            {
				#region Local variables
				var emptyString = new StringValueWrapper("");
				#endregion
				#region Element creation
				var generatedModelVar = this;
				_dtmbDate = new MVCViewDateTimeBox("Community.Tendering.HolidayEdit.dtmbDate")
				{
					Controller = this,
					Id = @"dtmbDate",
					Name = @"dtmbDate",
					ValueNode = () => Model.HolidayToEdit.Value.Date,
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell2,
					HelpText = emptyString,
					Title = emptyString,
				Value = Model.HolidayToEdit.Value.Date};

				#endregion
				#region Filters handling
				#endregion


				#region Labels handling
				// As with the country select, the label field is read at this moment, so the label
				// cell must be built first.
				_dtmbDate.AssociatedLabel = _lblDateLabel;
								#endregion
				#region Validations
                // The working-hours check is evaluated once, here, for this element and the model
                // path "Model_HolidayToEdit_Date". The result is stored as a fixed boolean and
                // does not follow later changes.
                _dtmbDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDate, "Model_HolidayToEdit_Date"));

				#endregion

				#region Event handlers
				#endregion
				// The node identifier uses the name "dtmbDate_txt" rather than the element's Name
				// "dtmbDate". It is attached only when a holiday is loaded and its Date node
				// exists and is enabled.
				if(Model.HolidayToEdit.HasValue && Model.HolidayToEdit.Value.Date != null && Model.HolidayToEdit.Value.Date.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.HolidayToEdit.Value.Date)
					{
						Name = "dtmbDate_txt",
						Label = new StringValueWrapper("Date"),
						SentenceCode = new StringValueWrapper("Community.Tendering.HolidayEdit.dtmbDate")
					};
					Model.HolidayToEdit.Value.Date.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Validation cell of row 4. It has no children, matching the row 3 validation cell.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Cell3Element()
        {
			if(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell3 == null)
            {
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow4_tdCell3",
					CssClass = @"Validation",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4
				};
				
			}
		}
		
		/// <summary>
		/// Builds row 3 of the main table with a single cell. The cell is initialized before it is
		/// added, so the row's collection receives the finished cell.
		/// </summary>
		public virtual void InitializeMainTableRow3Element()
        {
			if(_tblMainTableTrRow3 == null)
            {
				_tblMainTableTrRow3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblMainTable_trRow3",
					ParentElement = _tblMainTable
				};
				_tblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRow3Cell1Element();
				_tblMainTableTrRow3.Cells.Add(_tblMainTableTrRow3TdCell1);
			}
		}

		#endregion
    }
}
