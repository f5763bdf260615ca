/*
 * Builds, on first use, part of the procedure edit page's view-element tree. It covers a
 * multi-select grid of chosen languages with one language-name span per row, a table row whose
 * cell holds a "Remove Selected" button that posts to RemoveAllSelectedLanguages, and a row
 * wrapping the budget info fieldset. Each void Initialize method runs only while its backing field
 * is null: it creates the element, sets Controller, Id, ParentElement and model bindings, and
 * registers it through AddViewElementInstance. Row initializers call their cell initializer, and
 * cells call their child's initializer, so a parent field is assigned before its child reads it as
 * ParentElement. Row visibility is read through delegates over Model each time it is queried.
 */
#region

using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

#endregion		
				
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{     
		#region Constants
	  	#endregion

		#region Element Fields

		/// <summary>
		/// Cell that holds the remove button; it must be assigned before
		/// InitializeRemoveSelectedGenElement runs, since the button takes this field as its
		/// ParentElement.
		/// </summary>
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1;

		/// <summary>
		/// Stays null until InitializeRemoveSelectedGenElement runs; that null check is what keeps
		/// the button from being built twice.
		/// </summary>
		protected MVCViewButton _btnRemoveSelectedGen;

		/// <summary>
		/// Row in the procedure information table that wraps the budget info fieldset.
		/// </summary>
		protected MVCViewTableRow _trRowBudgetInfoTitle;
		#endregion

		#region Properties
		#endregion

		#region Element Initialization Methods
    	    	    	    
    	/// <summary>
    	/// Builds the chosen-languages grid once, binding it to Model.LanguageOptions and supplying
    	/// per-row creation through CreateChosenLanguagesRow.
    	/// </summary>
    	public virtual void InitializeChosenLanguagesElement()
    	{     	    
			// One empty wrapper instance is shared by the grid's HelpText and Title.
			StringValueWrapper emptyValueWrapper = new StringValueWrapper(""); 			
    	
			if (_grdChosenLanguages == null)
			{
				ProcedureEditControllerGenerated me = this;
				
				_grdChosenLanguages = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdChosenLanguages");
				_grdChosenLanguages.Controller = (MVCControllerBase)this;
				_grdChosenLanguages.Id = "grdChosenLanguages";
				// A lambda, so the grid reads Model.LanguageOptions when it evaluates the value,
				// not when it is created.
				_grdChosenLanguages.ValueNode = () => base.Model.LanguageOptions;
				// The parent cell field must already be initialized, otherwise the grid is
				// attached to null.
				_grdChosenLanguages.ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1;
				 			
					_grdChosenLanguages.HelpText = emptyValueWrapper;
					_grdChosenLanguages.Title = emptyValueWrapper;
					
					_grdChosenLanguages.TableCssClass = "FenlalioGrid";
				
					// Lets several rows be selected at once, the selection that the remove
					// button's RemoveAllSelectedLanguages action is named for.
					_grdChosenLanguages.IsSelectable = true;
					_grdChosenLanguages.IsMultiSelection = true;
	    		
				me._grdChosenLanguages = _grdChosenLanguages;
			

				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				checkHeaderColumn.Id = "grdChosenLanguages_thCheck";
				checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
				checkHeaderColumn.DisplayOrderBy = false;
				
				// The first header column has no text or ordering and takes 5% of the grid width.
				checkHeaderColumn.Width = new Unit("5%");
				
				_grdChosenLanguages.HeaderColumns.Add(checkHeaderColumn);

				var languageColHeaderColumn = new MVCViewGridHeaderColumn();
				languageColHeaderColumn.Id = "grdChosenLanguages_thLanguageCol";
				languageColHeaderColumn.Text = new StringValueWrapper(string.Empty);
				languageColHeaderColumn.DisplayOrderBy = false;
				
				_grdChosenLanguages.HeaderColumns.Add(languageColHeaderColumn);
					
				// Rows are made by calling CreateChosenLanguagesRow for each item. Unlike
				// ValueNode above, the collection passed here is the Model.LanguageOptions
				// instance present at initialization time.
				var rowsCreator = new MVCViewGridRowCreator<KeyValuePairModelValueNode>(CreateChosenLanguagesRow);
				_grdChosenLanguages.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(base.Model.LanguageOptions, rowsCreator);
				
				// The grid is linked back to the model node only when the node exists and is
				// enabled; otherwise the node's NodeId is left as it was.
				if(Model.LanguageOptions != null && Model.LanguageOptions.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.LanguageOptions);
					nodeIdentifier.Name = "grdChosenLanguages";
					Model.LanguageOptions.NodeId = nodeIdentifier;
				}			

				base.AddViewElementInstance("ChosenLanguages", _grdChosenLanguages);
			}
		}

		/// <summary>
		/// Creates a new span on every call, with no caching or registration. The Id gets the row
		/// index as a suffix, so row 2 gives "grdChosenLanguages_tdLanguageCol_spnLanguageName_2",
		/// which keeps ids unique across rows.
		/// </summary>
		public virtual MVCViewSpan InitializeChosenLanguagesLanguageColLanguageNameElement(
			MVCViewElement languageColColumn,
			KeyValuePairModelValueNode item,
			int rowIdxChosenLanguages
		)
		{	
			MVCViewSpan _spnLanguageName = new MVCViewSpan();
			_spnLanguageName.Controller = (MVCControllerBase)this;
			_spnLanguageName.Id = "grdChosenLanguages_tdLanguageCol_spnLanguageName_" + rowIdxChosenLanguages;
			_spnLanguageName.ValueNode = () => item.Value.Value;
			_spnLanguageName.ParentElement = languageColColumn;
			
			// The text is the language value node only when the item has a value and that value
			// has a value of its own. Otherwise it is null, and the format-wrapper check below
			// fails.
			_spnLanguageName.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
			
			//Interpolation
			if(_spnLanguageName.Text is StringFormatValueWrapper)
			{
				// For a format wrapper, each placeholder becomes an object with an empty Id, and
				// missing values become empty strings. For example, values "a" and a missing one
				// serialize into data-sentencevalues as two entries with Value "a" and "".
				var interpolationValues = new List<object>();
				var formatWrapper = _spnLanguageName.Text as StringFormatValueWrapper;
				foreach(var value in formatWrapper.Values)
				{
					interpolationValues.Add(new
					{
						Id = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				_spnLanguageName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(interpolationValues);
			}
			//End of Interpolation
			
			
			//Element is a Value Node Element
			if(item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled)
			{
				// The node identifier gets the same name as the span Id, tying this row's model
				// node to its span; it is set only when that node is non-null and enabled.
				MVCViewElementNodeIdentifier languageCodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Value);
				languageCodeIdentifier.Name = "grdChosenLanguages_tdLanguageCol_spnLanguageName_" + rowIdxChosenLanguages;
				item.Value.Value.NodeId = languageCodeIdentifier;
			}	
			
			return _spnLanguageName;
		}

		/// <summary>
		/// Builds the row that holds the remove-button cell, attaching it to the localization
		/// options table.
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow3Element()
		{	
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3 == null)
			{
				ProcedureEditControllerGenerated me = this;
				
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3 = new MVCViewTableRow();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.Controller = (MVCControllerBase)this;
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow3";
				// The delegate is re-evaluated on each visibility check, so the row follows the
				// current selected language code's visibility.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.IsVisible = new DelegateValueWrapper<bool?>(() =>( Model.SelectedLanguageRefData.Value.Code.IsVisible ) );
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTable;
				
				me._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3 = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3;

				// The collection must exist before the cell is added. If the cell field was
				// already set, the cell initializer does nothing and the existing cell is added.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeLocalizationOptionsLocalizationOptionsTableRow3Cell1Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1);

				base.AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow3", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3);
			}
		}
		/// <summary>
		/// Builds a label-styled cell spanning three columns that contains only the remove button.
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow3Cell1Element()
		{	
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1 == null)
			{
				ProcedureEditControllerGenerated me = this;
			
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1 = new MVCViewTableCell();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.Controller = (MVCControllerBase)this;
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow3_tdCell1";
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.CssClass = "Label";
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3;
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);

				me._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1 = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1;
				
				// The child collection is created after the cell field is assigned, so the button
				// initializer finds its parent set.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRemoveSelectedGenElement();
				
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ChildElements.Add(_btnRemoveSelectedGen);

				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);

				base.AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow3Cell1", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1);
			}
		}
		public virtual void InitializeRemoveSelectedGenElement()
		{	
			if (_btnRemoveSelectedGen == null)
			{
				// A single wrapper supplies the button's HelpText, Title and Text.
				StringValueWrapper btnRemoveSelectedGenBtnValueWrapper = new StringValueWrapper("Remove Selected"); 		ProcedureEditControllerGenerated me = this;
			
				_btnRemoveSelectedGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRemoveSelectedGen");
				_btnRemoveSelectedGen.Controller = (MVCControllerBase)this;
				_btnRemoveSelectedGen.Id = "btnRemoveSelectedGen";
				// Reads LanguageOptions.IsEnabled once, at creation, rather than through a
				// delegate. This line assumes LanguageOptions is not null, unlike the checked
				// access in the grid initializer.
				_btnRemoveSelectedGen.IsEnabled = base.Model.LanguageOptions.IsEnabled;
				_btnRemoveSelectedGen.ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3TdCell1;
				
					_btnRemoveSelectedGen.HelpText = btnRemoveSelectedGenBtnValueWrapper ;
					_btnRemoveSelectedGen.Title =  btnRemoveSelectedGenBtnValueWrapper;
				
				_btnRemoveSelectedGen.Text = btnRemoveSelectedGenBtnValueWrapper;

				me._btnRemoveSelectedGen = _btnRemoveSelectedGen;

				//Interpolation
				if(_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
				{
					var interpolationValues = new List<object>();
					var formatWrapper = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
					foreach(var value in formatWrapper.Values)
					{
						interpolationValues.Add(new
						{
							Id = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					_btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(interpolationValues);
				}
				//End of Interpolation


				var btnRemoveSelectedGenClickTrigger_0 = new MVCViewElementCallActionTrigger();
				// The click calls the ProcedureEdit controller's RemoveAllSelectedLanguages action
				// in this controller's area, as an Ajax POST that blocks the form while the
				// request runs.
				btnRemoveSelectedGenClickTrigger_0.AreaName = AREA_NAME;
				btnRemoveSelectedGenClickTrigger_0.ControllerName = "ProcedureEdit";
				btnRemoveSelectedGenClickTrigger_0.ActionName = "RemoveAllSelectedLanguages";
				
				
				btnRemoveSelectedGenClickTrigger_0.UseAjax = true;
				
				
				btnRemoveSelectedGenClickTrigger_0.BlockForm = true;
				
				btnRemoveSelectedGenClickTrigger_0.Method = HttpVerbs.Post;
				
				_btnRemoveSelectedGen.OnClick.Add(btnRemoveSelectedGenClickTrigger_0);
				
				// Passes the button to the base class together with the service action key
				// matching the click trigger's controller and action.
				base.GetServiceActionConfiguration(new string[]{"ProcedureEdit.RemoveAllSelectedLanguages"}, _btnRemoveSelectedGen);
				
				
				// Registered under "RemoveSelectedGen", the key for looking the button up through
				// the base class.
				base.AddViewElementInstance("RemoveSelectedGen", _btnRemoveSelectedGen);
			}
		}
		/// <summary>
		/// Builds the budget title row once; it is visible while the current dossier's budget item
		/// is visible, re-read through the delegate each time.
		/// </summary>
		public virtual void InitializeRowBudgetInfoTitleElement()
		{	
			if (_trRowBudgetInfoTitle == null)
			{
				ProcedureEditControllerGenerated me = this;
				
				_trRowBudgetInfoTitle = new MVCViewTableRow();
				_trRowBudgetInfoTitle.Controller = (MVCControllerBase)this;
				_trRowBudgetInfoTitle.Id = "trRowBudgetInfoTitle";
				_trRowBudgetInfoTitle.IsVisible = new DelegateValueWrapper<bool?>(() =>( Model.CurrentDossier.Value.BudgetItem.IsVisible ) );
				// The procedure information table field must be initialized first, or the row has
				// no parent.
				_trRowBudgetInfoTitle.ParentElement = _tblProcedureInformationTable;
				
				me._trRowBudgetInfoTitle = _trRowBudgetInfoTitle;

				_trRowBudgetInfoTitle.Cells = new MVCViewTableCellCollection();
				// The cell initializer assigns the cell field used on the next line.
				InitializeRowBudgetInfoTitleSingeCellElement();
				_trRowBudgetInfoTitle.Cells.Add(_trRowBudgetInfoTitleTdSingeCell);

				base.AddViewElementInstance("RowBudgetInfoTitle", _trRowBudgetInfoTitle);
			}
		}
		/// <summary>
		/// Builds the row's only cell, with no CSS class or column span, holding the budget info
		/// fieldset.
		/// </summary>
		public virtual void InitializeRowBudgetInfoTitleSingeCellElement()
		{	
			if (_trRowBudgetInfoTitleTdSingeCell == null)
			{
				ProcedureEditControllerGenerated me = this;
			
				_trRowBudgetInfoTitleTdSingeCell = new MVCViewTableCell();
				_trRowBudgetInfoTitleTdSingeCell.Controller = (MVCControllerBase)this;
				_trRowBudgetInfoTitleTdSingeCell.Id = "trRowBudgetInfoTitle_tdSingeCell";
				_trRowBudgetInfoTitleTdSingeCell.ParentElement = _trRowBudgetInfoTitle;

				me._trRowBudgetInfoTitleTdSingeCell = _trRowBudgetInfoTitleTdSingeCell;
				
				_trRowBudgetInfoTitleTdSingeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset initializer is expected to leave _fdsBudgetInfo set; whatever that
				// field holds is added as the cell's only child.
				InitializeBudgetInfoElement();
				
				_trRowBudgetInfoTitleTdSingeCell.ChildElements.Add(_fdsBudgetInfo);

				base.AddViewElementInstance("RowBudgetInfoTitleSingeCell", _trRowBudgetInfoTitleTdSingeCell);
			}
		}
		#endregion
	}
}
