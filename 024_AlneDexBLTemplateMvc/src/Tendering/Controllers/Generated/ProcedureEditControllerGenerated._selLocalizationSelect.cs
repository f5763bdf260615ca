/*
 * Builds, on first call, the view elements for adding a language to a procedure: a label, a
 * dropdown of language reference data, an Add Language button that posts back to the AddLanguage
 * action, and a grid row holding the chosen-languages grid. Each initializer returns early if its
 * backing field is already set. Otherwise it creates the element with ParentElement read from the
 * parent's field, runs the initializers of its children and adds them, then registers the element
 * through AddViewElementInstance under a fixed key. Cells are created before their children are
 * initialized, so a child sees a non-null parent. The label must exist before the dropdown is
 * initialized for AssociatedLabel to be filled.
 */
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
				
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
				
		#region Element Fields
		
		/// <summary>
		/// Dropdown of languages; null until InitializeLocalizationSelectElement creates it, and
		/// that null check is what keeps repeated calls from building a second instance.
		/// </summary>
		protected MVCViewSelect _selLocalizationSelect;
		
		protected MVCViewButton _btnAddLanguageGen;
		
		/// <summary>
		/// Single cell of the grid row; it spans three columns and holds the chosen-languages grid.
		/// </summary>
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1;

		#endregion Element Fields

		#region MVCControllerBase members

		#endregion MVCControllerBase members
		
		#region Element Initializers

		/// <summary>
		/// Initializes the Label View Element 
		/// </summary>
		public virtual void InitializeLanguagesInWichProjectsOrRequeGenElement()
		{
			// The null guard keeps the first instance, so the label is built and registered only
			// once per controller instance.
			if (_lblLanguagesInWichProjectsOrRequeGen == null)
			{
				// One wrapper instance is shared by help text, title and text, so all three show
				// the same sentence.
				var uiElementContents = new StringValueWrapper("Languages in wich projects or Requests to participate may be drawn to");
				// AssociatedElementId matches the dropdown's Id, linking this label to the select
				// in the rendered markup.
				this._lblLanguagesInWichProjectsOrRequeGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblLanguagesInWichProjectsOrRequeGen")
				{
					Controller = this,
					Id = "lblLanguagesInWichProjectsOrRequeGen",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1,
					HelpText = uiElementContents,
					Title = uiElementContents,
					Text = uiElementContents,
					AssociatedElementId = "selLocalizationSelect"
				};
				// The branch runs only when Text is a StringFormatValueWrapper. Its format values
				// are then exposed to the client as JSON in a data-sentencevalues attribute.
				if(_lblLanguagesInWichProjectsOrRequeGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var svWrapper = _lblLanguagesInWichProjectsOrRequeGen.Text as StringFormatValueWrapper;
					foreach(var sv in svWrapper.Values)
					{
						// Missing values become empty strings and every Name is empty; for values
						// "a" and one without a value, the list is
						// [{Name:"",Value:"a"},{Name:"",Value:""}].
						sentenceValues.Add(new {Name = string.Empty, Value = sv.HasValue ? sv.Value : string.Empty});
					}
			
					_lblLanguagesInWichProjectsOrRequeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registration uses a fixed key, so other code can look the label up by that name.
				AddViewElementInstance("LanguagesInWichProjectsOrRequeGen", _lblLanguagesInWichProjectsOrRequeGen);
			}
		}
		
		/// <summary>
		/// Initializes the Table View Cell 
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell2Element()
		{
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2 == null)
			{
				// The cell is assigned to its field before InitializeLocalizationSelectElement
				// runs, because the select reads this field as its ParentElement.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				// Fills _selLocalizationSelect if needed, so the Add on the next line receives the
				// existing or newly built select.
				InitializeLocalizationSelectElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2.ChildElements.Add(_selLocalizationSelect);

				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell2", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2);
			}
		}

		#region Dropdown Element Configuration

		/// <summary>
		/// Initializes the Select View Element 
		/// </summary>
		public virtual void InitializeLocalizationSelectElement()
		{
			// The guard returns early on later calls, so the option list is taken from the model
			// only on the first call.
			if (_selLocalizationSelect == null)
			{
				var uiElementContents = new StringValueWrapper("");
				// ValueNode is a lambda and reads the model each time it is evaluated.
				// GetLanguagesRefDataList is called once, here. An option is Selected when the
				// selected code has a value equal to the item's code; with "en" selected and items
				// "en" and "fr", only the "en" option is marked.
				this._selLocalizationSelect = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selLocalizationSelect")
				{
					Controller = this,
					Id = "selLocalizationSelect",
					Name = "selLocalizationSelect",
					ValueNode = () => Model.SelectedLanguageRefData.Value.Code,
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2,
					HelpText = uiElementContents,
					Title = uiElementContents,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Up,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LanguageRefDataModelValueNode, LanguageRefDataModel>(Model.GetLanguagesRefDataList(), new MVCViewOptionValueNodeCreator<LanguageRefDataModelValueNode, LanguageRefDataModel>((item) => new MVCViewOption(null)
                    {
                        Text = new StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = Model.SelectedLanguageRefData.Value.Code.HasValue && Model.SelectedLanguageRefData.Value.Code.Value.Equals(item.Value.Code.Value)
                    }))
				};
					
				// Takes whatever the label field holds at this moment, so it is null if the label
				// initializer has not run yet.
				this._selLocalizationSelect.AssociatedLabel = _lblLanguagesInWichProjectsOrRequeGen;
				// Only a present, non-null and enabled selected code gets a node identifier. It
				// carries the select's name and the same label text and sentence code as the
				// label, which ties the model node back to this field.
				if(Model.SelectedLanguageRefData.HasValue && !ReferenceEquals(Model.SelectedLanguageRefData.Value.Code, null) && Model.SelectedLanguageRefData.Value.Code.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedLanguageRefData.Value.Code);
					nodeIdentifier.Name = "selLocalizationSelect";
					nodeIdentifier.Label = new StringValueWrapper("Languages in wich projects or Requests to participate may be drawn to");
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblLanguagesInWichProjectsOrRequeGen");
					Model.SelectedLanguageRefData.Value.Code.NodeId = nodeIdentifier;
				}
			
				// Registered under "LocalizationSelect" after the node identifier step, so it is
				// registered even when that step was skipped.
				AddViewElementInstance("LocalizationSelect", _selLocalizationSelect);
			}
		}
		
		#endregion Dropdown Element Configuration
		
		/// <summary>
		/// Initializes the Table View Cell 
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell3Element()
		{
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3 == null)
			{
				// Third cell of the add-language row; its CssClass is "Validation" and it holds
				// the Add Language button.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				// Creates the button if needed so the following Add never receives a null field on
				// the first call.
				InitializeAddLanguageGenElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3.ChildElements.Add(_btnAddLanguageGen);

				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell3", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3);
			}
		}

		/// <summary>
		/// Initializes the Button View Element 
		/// </summary>
		public virtual void InitializeAddLanguageGenElement()
		{
			// The guard keeps a single button instance, so the click trigger below is added only
			// once.
			if (_btnAddLanguageGen == null)
			{
				var uiElementContents = new StringValueWrapper("Add Language");
				// IsVisible wraps a delegate, so visibility follows
				// Model.LanguageOptions.IsEnabled each time it is read, not its value at creation.
				this._btnAddLanguageGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnAddLanguageGen")
				{
					Controller = this,
					Id = "btnAddLanguageGen",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.LanguageOptions.IsEnabled),
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3,
					HelpText = uiElementContents,
					Title = uiElementContents,
					Text = uiElementContents
				};
				// Same sentence-value serialization as for the label; it runs only when Text is a
				// StringFormatValueWrapper.
				if(_btnAddLanguageGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var svWrapper = _btnAddLanguageGen.Text as StringFormatValueWrapper;
					foreach(var sv in svWrapper.Values)
					{
						sentenceValues.Add(new {Name = string.Empty, Value = sv.HasValue ? sv.Value : string.Empty});
					}
			
					_btnAddLanguageGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click posts back through Ajax to AddLanguage on this controller's area and
				// controller. The form is submitted rather than bypassed, and it is blocked while
				// the request runs.
				this._btnAddLanguageGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "AddLanguage",
					UseAjax = true,
					BlockForm = true
				});
				// Applies the service action configuration keyed "ProcedureEdit.AddLanguage" to
				// the button after the trigger is attached.
				GetServiceActionConfiguration(new [] { "ProcedureEdit.AddLanguage" }, this._btnAddLanguageGen);
			
				AddViewElementInstance("AddLanguageGen", _btnAddLanguageGen);
			}
		}
		
		/// <summary>
		/// Initializes the Table View Row 
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowGridElement()
		{
			// The row is created once and parented to the localization options table field.
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid == null)
			{
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowGrid",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTable,
			};
				// The Cells collection must exist before the cell is added to it on the lines
				// below.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid.Cells = new MVCViewTableCellCollection();
				InitializeLocalizationOptionsLocalizationOptionsTableRowGridCell1Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1);

				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowGrid", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid);
			}
		}
		
		/// <summary>
		/// Initializes the Table View Cell 
		/// </summary>
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowGridCell1Element()
		{
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1 == null)
			{
				// ColumnSpan 3 makes the single grid cell stretch across the three cells of the
				// add-language row above.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowGrid_tdCell1",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid,
					ColumnSpan = new IntValueWrapper(3),
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				// Populates _grdChosenLanguages before it is added as this cell's child.
				InitializeChosenLanguagesElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1.ChildElements.Add(_grdChosenLanguages);
				
				// Sets the span to 3 again after the grid is added, leaving the cell spanning
				// three columns.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1.ColumnSpan = new IntValueWrapper(3);

				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowGridCell1", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGridTdCell1);
			}
		}
		#endregion Element Initializers
	}
}
