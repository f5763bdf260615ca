using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Marketplace.Helpers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	
	/// <summary>
	/// Generic class that represents the controller for the Award screen.
	/// </summary>
	/// <remarks>
	/// This is generic base class for the controller of the Award screen. This class has all of the view
	/// elements used in the screen and the implementation for the methods that initialize them.
	/// This class is generated and should not be changed because it will be overwritten in the next generation
	/// for the <see cref="AwardEditController"/> class. The second class contains the "manual"
	/// code created by programmers in order to extend the generated functionalities. There are two types of
	/// methods for each view element for initialization and creation, <c>GetViewElementXYZ</c> and
	/// <c>InitViewElementXYZ</c>. If the bussiness requirement is to extend the creation of the view element
	/// then the child controller <see cref="AwardEditController"/> should override the method
	/// <c>GetViewElementInstanceXYZ</c> in which it should call the base version of the method and after
	/// that say "new View" and create a custom view based on the base. If there is a need to extend the
	/// view element configuration the the child controller should override the method <c>InitViewElementXYZ</c>,
	/// call the base version of the method and after that add some extra configuration, for example event
	/// handlers. Note that the determination if the view element is extended and should it be returned or updated
	/// is made using the overriden methods. If the method for creation <c>GetViewElementInstanceXYZ</c> is overriden
	/// the the base method for initialization <c>InitViewElementXYZ</c> will not be called since the overriden
	/// method should take care about that and not insert any dublicates. If there is a requirement to exetend
	/// the base methods but to keep the initialization part ("control" MVC part) then the initialization
	/// method is to be overriden (<c>InitViewElementXYZ</c>) and call to be inserted into the base method. This
	/// will insure that the method for initializing, callback processing and value changing will be in the
	/// generated method. An exception to this rule exists. If the view element do not handle update because it
	/// is not the type of view element that collects user data then the update method will not be called.
	/// </remarks>
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		
		#region Partial methods for the view elements
		#endregion
		
		#region Methods for view elements initialization and creation
		
		/// <summary>
		/// Method for initialization and creation of the element: spnSelectedLotNumber
		/// </summary>
		public virtual MVCViewSpan InitializeSelectedLotNumberColP2GenSelectedLotNumberElement(MVCViewElement selectedLotNumberColColumn, LotModelValueNode item, int rowIdxSelectedLotsGrid)
		{
			// The id of the element comes by configuration and is: spnSelectedLotNumber
			MVCViewSpan   selectedLotNumberColP2GenSelectedLotNumber = new MVCViewSpan {
				Controller = this,
				Id = string.Format("tdSelectedLotNumberColP2Gen_spnSelectedLotNumber_{0}", rowIdxSelectedLotsGrid),
				ValueNode = () => { return item.Value.LotNumber; },
				ParentElement = selectedLotNumberColColumn
			};
			// A row whose item or lot number has no value gets a null Text, so the span shows
			// nothing instead of reading through an empty wrapper.
			selectedLotNumberColP2GenSelectedLotNumber.Text = ((item.HasValue && item.Value.LotNumber.HasValue)? item.Value.LotNumber:null);
			
			// Add the attribute for the construction text expression
			if (selectedLotNumberColP2GenSelectedLotNumber.Text is StringFormatValueWrapper)
			{
				// Only a formatted text carries sentence values; each value becomes a pair with an
				// empty code and its text, or an empty text when the value is missing, so the
				// client always receives one entry per placeholder.
				List<object> expressionValues = new List<object>();
				StringFormatValueWrapper stringFormatWrapper = selectedLotNumberColP2GenSelectedLotNumber.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in stringFormatWrapper.Values)
				{
					expressionValues.Add(new {
						valueCode = string.Empty,
						valueText = (value.HasValue ? value.Value : string.Empty)
					});
				}
				// The list is serialized into a data attribute so the client side can rebuild the
				// formatted sentence without another request.
				selectedLotNumberColP2GenSelectedLotNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expressionValues);
			}
			
			// The node identifier is attached only to an enabled lot number; disabled or missing
			// values keep whatever identifier they had, so they are not bound back on post.
			if (item.HasValue && item.Value.LotNumber != null && item.Value.LotNumber.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.LotNumber);
				// The node name must match the span Id built above, including the row index, so
				// each grid row maps to its own lot number and rows never collide.
				nodeId.Name = string.Format("tdSelectedLotNumberColP2Gen_spnSelectedLotNumber_{0}", rowIdxSelectedLotsGrid);
				item.Value.LotNumber.NodeId = nodeId;
			}
			// This element is created per row and is not registered with AddViewElementInstance,
			// unlike the section elements below.
			return selectedLotNumberColP2GenSelectedLotNumber;
		}
		
		/// <summary>
		/// Method for initialization and creation of the element: sumSiifBudgetSettings
		/// </summary>
		public virtual void InitializeSiifBudgetSettingsElement()
		{
			// The null check makes this idempotent: repeated calls reuse the cached summary and
			// never register it twice.
			if (_sumSiifBudgetSettings == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Budget Settings");
				AwardEditControllerGenerated parent = this;
				// IsVisible is a delegate, so visibility is read from the model at render time; a
				// null flag or a flag with no value hides the panel.
				MVCViewSummaryWidget instanceCreated = new MVCViewSummaryWidget("BusinessLine.Tendering.AwardEdit.sumSiifBudgetSettings") {
					Controller = this,
					Id = "sumSiifBudgetSettings",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return ((Model.BudgetSettingsVisible != null && Model.BudgetSettingsVisible.Value.HasValue)? Model.BudgetSettingsVisible.Value : false); }),
					ParentElement = _fdsGeneral_Information_FieldSet,
					HelpText = helpText,
					Title = helpText
				};
				// The field is assigned before the children are built because
				// InitializeBudgetSettingsElement reads _sumSiifBudgetSettings as the fieldset's
				// parent; reordering would leave that parent null.
				parent._sumSiifBudgetSettings = instanceCreated;
				_sumSiifBudgetSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumSiifBudgetSettings.WidgetTitle = new StringValueWrapper("Budget Settings");
				_sumSiifBudgetSettings.UseElevator = BooleanValueWrapper.TRUE;
				_sumSiifBudgetSettings.ShowTitle = BooleanValueWrapper.TRUE;
				// The panel renders collapsed until the user opens it.
				_sumSiifBudgetSettings.ContentStartsClosed = new BooleanValueWrapper(true);
				_sumSiifBudgetSettings.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
				// The fieldset is created here only if not already present, then attached; the add
				// below assumes it is non-null afterwards.
				InitializeBudgetSettingsElement();
				_sumSiifBudgetSettings.ChildElements.Add(_fdsBudgetSettings);
				AddViewElementInstance("SiifBudgetSettings", _sumSiifBudgetSettings);
			}
		}
		
		/// <summary>
		/// Method for initialization and creation of the element: fdsBudgetSettings
		/// </summary>
		public virtual void InitializeBudgetSettingsElement()
		{
			// Guarded like the summary so a second call, from the summary or an override, does not
			// create a duplicate fieldset.
			if (_fdsBudgetSettings == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Budget Settings");
				AwardEditControllerGenerated parent = this;
				MVCViewFieldSet instanceCreated = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsBudgetSettings") {
					Controller = this,
					Id = "fdsBudgetSettings",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return ((Model.BudgetSettingsVisible != null && Model.BudgetSettingsVisible.Value.HasValue)? Model.BudgetSettingsVisible.Value : false); }),
					ParentElement = _sumSiifBudgetSettings,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsBudgetSettings.ScreenElementHelpText"
				};
				// Set before building the two tables, which take _fdsBudgetSettings as their
				// parent element.
				parent._fdsBudgetSettings = instanceCreated;
				_fdsBudgetSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBudgetSettingsBugetSettingsTableElement();
				_fdsBudgetSettings.ChildElements.Add(_fdsBudgetSettingsTblBugetSettingsTable);
				// Child order here is the render order: the budget table comes before the
				// integration table.
				InitializeBudgetSettingsSIIFIntegrationTableElement();
				_fdsBudgetSettings.ChildElements.Add(_fdsBudgetSettingsTblSIIFIntegrationTable);
				AddViewElementInstance("BudgetSettings", _fdsBudgetSettings);
			}
		}
		/// <summary>
		/// Method for initialization and creation of the element: fdsBudgetSettings_tblBugetSettingsTable
		/// </summary>
		public virtual void InitializeBudgetSettingsBugetSettingsTableElement()
		{
			// Guarded so the table and its rows are built and registered at most once.
			if (_fdsBudgetSettingsTblBugetSettingsTable == null)
			{
				AwardEditControllerGenerated parent = this;
				MVCViewTable instanceCreated = new MVCViewTable {
					Controller = this,
					Id = "fdsBudgetSettings_tblBugetSettingsTable",
					CssClass = "Form",
					ParentElement = _fdsBudgetSettings
				};
				// Assigned first because every row initializer below uses this table as its
				// parent.
				parent._fdsBudgetSettingsTblBugetSettingsTable = instanceCreated;
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order they appear on screen; each initializer fills its
				// field, which must be non-null when added.
				InitializeBasePriceRowElement();
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trBasePriceRow);
				InitializeExpenseTypeRowElement();
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trExpenseTypeRow);
				InitializeBudgetOriginRowElement();
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trBudgetOriginRow);
				InitializeCompanyRegisteredInSIIFRowElement();
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trCompanyRegisteredInSIIFRow);
				InitializePCICodeRowElement();
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trPCICodeRow);
				InitializeGridTitleRowElement();
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trGridTitleRow);
				InitializeGridRowElement();
				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trGridRow);
				AddViewElementInstance("BudgetSettingsBugetSettingsTable", _fdsBudgetSettingsTblBugetSettingsTable);
			}
		}
		
		/// <summary>
		/// Method for initialization and creation of the element: trBasePriceRow
		/// </summary>
		public virtual void InitializeBasePriceRowElement()
		{
			// Guarded so the row and its three cells are built only once.
			if (_trBasePriceRow == null)
			{
				AwardEditControllerGenerated parent = this;
				MVCViewTableRow instanceCreated = new MVCViewTableRow {
					Controller = this,
					Id = "trBasePriceRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return ((Model.CurrentRequest.Value.BasePrice != null && Model.CurrentRequest.Value.BasePrice.HasValue)? true : false); }),
					ParentElement = _fdsBudgetSettingsTblBugetSettingsTable
				};
				// Assigned before the cells are built because each cell takes _trBasePriceRow as
				// its parent.
				parent._trBasePriceRow = instanceCreated;
				_trBasePriceRow.Cells = new MVCViewTableCellCollection();
				InitializeBasePriceRowCell1Element();
				_trBasePriceRow.Cells.Add(_trBasePriceRowTdCell1);
				InitializeBasePriceRowCell2Element();
				_trBasePriceRow.Cells.Add(_trBasePriceRowTdCell2);
				InitializeBasePriceRowCell3Element();
				_trBasePriceRow.Cells.Add(_trBasePriceRowTdCell3);
				AddViewElementInstance("BasePriceRow", _trBasePriceRow);
			}
		}
		
		/// <summary>
		/// Method for initialization and creation of the element: trBasePriceRow_tdCell1
		/// </summary>
		public virtual void InitializeBasePriceRowCell1Element()
		{
			// Guarded so the label cell is built only once.
			if (_trBasePriceRowTdCell1 == null)
			{
				AwardEditControllerGenerated parent = this;
				MVCViewTableCell instanceCreated = new MVCViewTableCell {
					Controller = this,
					Id = "trBasePriceRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trBasePriceRow
				};
				// Assigned first so the label created below can use this cell as its parent.
				parent._trBasePriceRowTdCell1 = instanceCreated;
				_trBasePriceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBasePriceBudgetSettingsElement();
				_trBasePriceRowTdCell1.ChildElements.Add(_lblBasePriceBudgetSettings);
				AddViewElementInstance("BasePriceRowCell1", _trBasePriceRowTdCell1);
			}
		}
		
		/// <summary>
		/// Method for initialization and creation of the element: lblBasePriceBudgetSettings
		/// </summary>
		public virtual void InitializeBasePriceBudgetSettingsElement()
		{
			// Guarded so the label is created and registered only once.
			if (_lblBasePriceBudgetSettings == null)
			{
				// One wrapper serves as help text, title and visible text, so all three always
				// show the same string.
				StringValueWrapper helpText = new StringValueWrapper("Base Price: ");
				AwardEditControllerGenerated parent = this;
				MVCViewLabel instanceCreated = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblBasePriceBudgetSettings") {
					Controller = this,
					Id = "lblBasePriceBudgetSettings",
					ParentElement = _trBasePriceRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				// Assigned before the format check because the check reads the label through the
				// field.
				parent._lblBasePriceBudgetSettings = instanceCreated;
				// Add the attribute for the construction text expression
				if (_lblBasePriceBudgetSettings.Text is StringFormatValueWrapper)
				{
					List<object> expressionValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _lblBasePriceBudgetSettings.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in stringFormatWrapper.Values)
					{
						expressionValues.Add(new {
							valueCode = string.Empty,
							valueText = (value.HasValue ? value.Value : string.Empty)
						});
					}
					_lblBasePriceBudgetSettings.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expressionValues);
				}
				AddViewElementInstance("BasePriceBudgetSettings", _lblBasePriceBudgetSettings);
			}
		}
		#endregion
		
	}
}
