/*
 * Serves as the abstract base controller for a modal screen that creates, updates or views a
 * categorization item: it builds the screen's form as a tree of view elements and runs its actions
 * through one shared pipeline. InitializeElements starts at the form, and each field-backed
 * Initialize...Element method builds its element only while the field is null, links it to its
 * parent and adds it to the parent's children; the root is stored in ViewData under "frmMainForm".
 * Most actions first copy their arguments into private fields. When model storage is on, they push
 * some of those values into the model and refresh the context URL. Every action returns CloseModal
 * when no model exists; otherwise it checks credits, runs the before-action meta action and its
 * virtual ...Internal method, runs the after-action meta action, and debits credits on success.
 * CleanElements resets the element fields so the next InitializeElements builds the tree again.
 */
using System.Web;
using System.Web.DynamicData;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Routing;
using System.Web.UI;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Command;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions.ServiceUpdate;

using Fenlalio.CommonLibrary.MvcLib.Grids.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.Extensions;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Proxies;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using UCommon = Fenlalio.CommonLibrary.Common;
using UServiceContracts = AlneDex.CommonBusiness.Services.Contracts;
using UContracts = AlneDex.CommonBusiness.Services.Contracts.Categories;
using UModel = AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
	/// <summary>
	///  
    ///              Add a Categorization item
    ///         
	/// </summary>
	public abstract class AddCategorizationItemSupportControllerGenerated : AlneDexMVCSupportControllerBase<UModel::CategorizationEditModel> 
	{

        #region Constants

        #region Area Name

		/// <summary>
		/// Returned by AreaName and also given to both button triggers, so the buttons always call
		/// actions in the same area this controller reports.
		/// </summary>
		private const string AREA_NAME = "Categories";
		
		#endregion
		
		#region Controller Name
		
		/// <summary>
		/// Used by ControllerName, by both button triggers and as the controller argument of every
		/// credit debit call, so renaming it changes all three together.
		/// </summary>
		private const string CONTROLLER_NAME = "AddCategorizationItemSupport";
		
		#endregion
		
		#region View Name
		
		/// <summary>
		/// Every render path in this class passes this path through ViewName to View(string,
		/// object).
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Categories/Views/CategorizationEdit/AddCategorizationItemSupportView.aspx";
		
		#endregion
		
		#endregion
		
		#region Elements
		
		/// <summary>
		/// These fields hold the view tree built for one controller instance; each stays null until
		/// its Initialize...Element method runs, and CleanElements sets all of them back to null.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _frmMainFormDivContainer;
		protected MVCViewFieldSet _frmMainFormDivContainerFdsAddCategorizationItemContainer;
		protected MVCViewTable _tblSimpleItemTable;
		protected MVCViewTable _tblComplexItemTable;
		protected MVCViewRepeater _tblComplexItemTableRptComplexNodes;
		protected MVCViewTable _tblMultipleItemTable;
		protected MVCViewTableRow _tblMultipleItemTableTrMultipleNodeRow;
		protected MVCViewTableCell _tdMultipleNodeItemContainer;
		protected MVCViewDiv _frmMainFormDivContainerDivButtons;
		protected MVCViewButton _btnCancelGen;
		protected MVCViewButton _btnConfirmGen;
		
		#endregion
				
		#region Local Variables
		
		/// <summary>
		/// Each action writes only its own argument fields at entry, before any model check, so the
		/// fields of other actions keep whatever they held before.
		/// </summary>
		private long? _createParentItemId;
		private int? _createSelectedIndex;
		private string _createConfigIdentifier;
		private int? _updateSelectedIndex;
		private long? _updateItemId;
		private int? _updateCategorizationSelectedIndex;
		private string _updateConfigIdentifier;
		private long? _viewItemId;
		private string _onCategorySelectedPopupModelKey;
		private long? _selectUselectItemItemId;
		private bool? _selectUselectItemValue;
		private int? _removeSelectedSelectedIndex;
		private long? _removeSelectedParentItemId;
		private bool? _removeSelectedParentItemIsRoot;
		private string _removeSelectedConfigIdentifier;
		
		#endregion
		
		#region Initialization
		
		/// <summary>
		/// Holds the same text as the release argument passed literally to each credit debit call;
		/// changing one does not change the other.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "CommonBusiness";
			}
		}

		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Also prefixes the debit keys. For Confirm the debit key becomes
		/// "CommonBusiness.Categories.AddCategorizationItem.AddCategorizationItemSupport.Confirm",
		/// while the credit check uses only "AddCategorizationItemSupport.Confirm".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "CommonBusiness.Categories.AddCategorizationItem";
			}
		}
	
		#endregion
		
		#region Bound Arguments
		
		/// <summary>
		/// These properties read and write the argument fields without checks, and the matching
		/// action overwrites a value set here. The create parent-item and the selected-index fields
		/// have no property and are reached only through the Process...BoundArguments hooks.
		/// </summary>
		public string CreateConfigIdentifier
		{
			get
			{
				return _createConfigIdentifier;
			}
			set
			{
				_createConfigIdentifier = value;
			}
		}
		
		public long? UpdateItemId
		{
			get
			{
				return _updateItemId;
			}
			set
			{
				_updateItemId = value;
			}
		}
		
		public int? UpdateCategorizationSelectedIndex
		{
			get
			{
				return _updateCategorizationSelectedIndex;
			}
			set
			{
				_updateCategorizationSelectedIndex = value;
			}
		}
		
		public string UpdateConfigIdentifier
		{
			get
			{
				return _updateConfigIdentifier;
			}
			set
			{
				_updateConfigIdentifier = value;
			}
		}
		
		public long? ViewItemId
		{
			get
			{
				return _viewItemId;
			}
			set
			{
				_viewItemId = value;
			}
		}
		
		public string OnCategorySelectedPopupModelKey
		{
			get
			{
				return _onCategorySelectedPopupModelKey;
			}
			set
			{
				_onCategorySelectedPopupModelKey = value;
			}
		}
		
		public long? SelectUselectItemItemId
		{
			get
			{
				return _selectUselectItemItemId;
			}
			set
			{
				_selectUselectItemItemId = value;
			}
		}
		
		public bool? SelectUselectItemValue
		{
			get
			{
				return _selectUselectItemValue;
			}
			set
			{
				_selectUselectItemValue = value;
			}
		}
		
		public long? RemoveSelectedParentItemId
		{
			get
			{
				return _removeSelectedParentItemId;
			}
			set
			{
				_removeSelectedParentItemId = value;
			}
		}
		
		public bool? RemoveSelectedParentItemIsRoot
		{
			get
			{
				return _removeSelectedParentItemIsRoot;
			}
			set
			{
				_removeSelectedParentItemIsRoot = value;
			}
		}
		
		public string RemoveSelectedConfigIdentifier
		{
			get
			{
				return _removeSelectedConfigIdentifier;
			}
			set
			{
				_removeSelectedConfigIdentifier = value;
			}
		}
		
		#endregion

        #region Bread-Crumb

        /// <summary>
        /// Builds the list on the first call and caches it in availableScreenCodes. Later calls
        /// return the same instance, so a caller that adds to it changes what later calls on this
        /// controller see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                
                availableScreenCodes.Add("CommonBusiness.Categories.CategorizationEdit");
                
            }
            return availableScreenCodes;
        }

        #endregion
		
		#region Initialize Elements

		/// <summary>
		/// Calling this alone builds the whole tree, because the container initializer in turn
		/// builds the fieldset, the tables and the buttons. The form reaches ViewData only on the
		/// call that creates it.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if( _frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",
				};

				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormContainerElement();
				// The child is added after its initializer runs, because the initializer is what
				// assigns the field; adding it first would add null.
				_frmMainForm.ChildElements.Add(_frmMainFormDivContainer);

				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

        public virtual void InitializeMainFormContainerElement()
		{
			if( _frmMainFormDivContainer == null)
			{
				// ParentElement takes _frmMainForm at this moment. The parent is set only because
				// InitializeMainFormElement assigns its field before calling here; calling this
				// method first leaves the parent null.
				_frmMainFormDivContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_divContainer",
					ParentElement = _frmMainForm,
					CssClass = "FullWidth",
				};

				_frmMainFormDivContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormContainerAddCategorizationItemContainerElement();
				_frmMainFormDivContainer.ChildElements.Add(_frmMainFormDivContainerFdsAddCategorizationItemContainer);

				InitializeMainFormContainerButtonsElement();
				_frmMainFormDivContainer.ChildElements.Add(_frmMainFormDivContainerDivButtons);
			}
		}
        public virtual void InitializeMainFormContainerAddCategorizationItemContainerElement()
		{
			if( _frmMainFormDivContainerFdsAddCategorizationItemContainer == null)
			{
				// Legend reads ItemInEdition.Value without checking HasValue, so Model and
				// ItemInEdition must be loaded before the tree is built.
				_frmMainFormDivContainerFdsAddCategorizationItemContainer = new MVCViewFieldSet()
				{
					Controller = this,
					Id = "frmMainForm_divContainer_fdsAddCategorizationItemContainer",
					ParentElement = _frmMainFormDivContainer,
					Legend = this.Model.ItemInEdition.Value.ItemLabel,
				};

				_frmMainFormDivContainerFdsAddCategorizationItemContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The order of these three additions fixes the order of the tables inside the
				// fieldset: simple, then complex, then multiple.
				InitializeSimpleItemTableElement();
				_frmMainFormDivContainerFdsAddCategorizationItemContainer.ChildElements.Add(_tblSimpleItemTable);

				InitializeComplexItemTableElement();
				_frmMainFormDivContainerFdsAddCategorizationItemContainer.ChildElements.Add(_tblComplexItemTable);

				InitializeMultipleItemTableElement();
				_frmMainFormDivContainerFdsAddCategorizationItemContainer.ChildElements.Add(_tblMultipleItemTable);
			}
		}
        public virtual void InitializeSimpleItemTableElement()
		{
			if( _tblSimpleItemTable == null)
			{
				// No children are attached to this table here, so anything rendered inside it has
				// to be added by an override or by the view.
				_tblSimpleItemTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblSimpleItemTable",
					ParentElement = _frmMainFormDivContainerFdsAddCategorizationItemContainer,
					CssClass = "Form",
				};
			}
		}
        public virtual void InitializeComplexItemTableElement()
		{
			if( _tblComplexItemTable == null)
			{
				_tblComplexItemTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblComplexItemTable",
					ParentElement = _frmMainFormDivContainerFdsAddCategorizationItemContainer,
					CssClass = "Form",
					IsVisible = new DelegateValueWrapper<bool?>(() =>this.Model.ItemInEdition.Value.ComplexNodes.HasValue),
				};

				_tblComplexItemTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeComplexItemTableComplexNodesElement();
				_tblComplexItemTable.ChildElements.Add(_tblComplexItemTableRptComplexNodes);
			}
		}
        public virtual void InitializeComplexItemTableComplexNodesElement()
		{
			if( _tblComplexItemTableRptComplexNodes == null)
			{
				// ValueNode is a lambda, so each call reads the current ComplexNodes from the
				// model.
				_tblComplexItemTableRptComplexNodes = new MVCViewRepeater()
				{
					Controller = this,
					Id = "tblComplexItemTable_rptComplexNodes",
					ValueNode = () =>this.Model.ItemInEdition.Value.ComplexNodes,
					ParentElement = _tblComplexItemTable,
				};

				// The repeater calls this once per row with the row index and the node. It builds
				// a repeater element holding a single item, and that item holds the table row for
				// the node.
				MVCViewRepeaterElementCreator<UModel:: CategorizationItemModelValueNode> elementCreator = ((rowIdxComplexNodes, item) => {
					MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(this._tblComplexItemTableRptComplexNodes, rowIdxComplexNodes)
					{
						Controller = this,
					};
					MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeaterElement);
					repeaterItem.ParentElement = repeaterElement;

					repeaterElement.Items.Add(repeaterItem);

					// The row index is passed down and becomes the suffix of the row, cell and
					// fieldset ids, which keeps the ids unique across rows.
					MVCViewTableRow tableRow = this.InitializeComplexItemTableComplexNodesComplexNodeItemComplexNodeRowElement(repeaterItem,  item, rowIdxComplexNodes);
					repeaterItem.Elements.Add(tableRow);

					return repeaterElement;
				 });

				// The creator receives the ComplexNodes value read at build time, unlike ValueNode
				// above, which reads it again on each call.
				this._tblComplexItemTableRptComplexNodes.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<UModel:: CategorizationItemModelValueNode
					, UModel:: CategorizationItemModel
				>(this.Model.ItemInEdition.Value.ComplexNodes, elementCreator);

				// Tags the node only when the item exists, its ComplexNodes is not null and the
				// node is enabled. The identifier's name equals the repeater's Id, which ties the
				// node to the repeater element.
				if(this.Model.ItemInEdition.HasValue && this.Model.ItemInEdition.Value.ComplexNodes != null && this.Model.ItemInEdition.Value.ComplexNodes.IsEnabled)
				{
					MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(this.Model.ItemInEdition.Value.ComplexNodes);
					elementIdentifier.Name = "tblComplexItemTable_rptComplexNodes";

					this.Model.ItemInEdition.Value.ComplexNodes.NodeId = elementIdentifier;
				}
			}
		}
		/// <summary>
		/// Builds a new row on every call rather than caching it in a field; for row index 2 its Id
		/// is "tblComplexItemTable_rptComplexNodes_rpteComplexNodeItem_trComplexNodeRow_2".
		/// </summary>
		public virtual MVCViewTableRow InitializeComplexItemTableComplexNodesComplexNodeItemComplexNodeRowElement(MVCViewElement parent, UModel:: CategorizationItemModelValueNode item, int rowIdxComplexNodes)
		{
			MVCViewTableRow tableRow = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("tblComplexItemTable_rptComplexNodes_rpteComplexNodeItem_trComplexNodeRow_{0}", rowIdxComplexNodes),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection(),
			};

				MVCViewTableCell region = InitializeComplexItemTableComplexNodesComplexNodeItemComplexNodeRowRegionElement(tableRow, item, rowIdxComplexNodes);
				tableRow.Cells.Add(region);

			return tableRow;
		}
		/// <summary>
		/// Its Id is the row's Id plus "_tdRegion", so row 2 gives
		/// "..._trComplexNodeRow_2_tdRegion", and the cell gets exactly one fieldset.
		/// </summary>
		public virtual MVCViewTableCell InitializeComplexItemTableComplexNodesComplexNodeItemComplexNodeRowRegionElement(MVCViewElement parent, UModel:: CategorizationItemModelValueNode item, int rowIdxComplexNodes)
		{
			MVCViewTableCell tableCell = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("tblComplexItemTable_rptComplexNodes_rpteComplexNodeItem_trComplexNodeRow_{0}_tdRegion", rowIdxComplexNodes),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};

				MVCViewFieldSet fieldSet = InitializeComplexChildItemRegionElement(tableCell, item, rowIdxComplexNodes);
				tableCell.ChildElements.Add(fieldSet);

			return tableCell;
		}
		/// <summary>
		/// Dereferences item.Value for the legend, so every node handed to the repeater must carry
		/// a value. For row 2 the fieldset Id is "fdsComplexChildItemRegion_2", and no children are
		/// added here.
		/// </summary>
		public virtual MVCViewFieldSet InitializeComplexChildItemRegionElement(MVCViewElement parent, UModel:: CategorizationItemModelValueNode item, int rowIdxComplexNodes)
		{
			MVCViewFieldSet fieldSet = new MVCViewFieldSet()
			{
				Controller = this,
				Id = string.Format("fdsComplexChildItemRegion_{0}", rowIdxComplexNodes),
				ParentElement = parent,
				Legend = item.Value.ItemLabel,
			};

			return fieldSet;
		}
        /// <summary>
        /// Builds a table with one row, and that row has one cell; the cell gets no children in
        /// this class.
        /// </summary>
        public virtual void InitializeMultipleItemTableElement()
		{
			if( _tblMultipleItemTable == null)
			{
				_tblMultipleItemTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMultipleItemTable",
					ParentElement = _frmMainFormDivContainerFdsAddCategorizationItemContainer,
					CssClass = "Form",
				};

				_tblMultipleItemTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMultipleItemTableMultipleNodeRowElement();
				_tblMultipleItemTable.ChildElements.Add(_tblMultipleItemTableTrMultipleNodeRow);
			}
		}
        public virtual void InitializeMultipleItemTableMultipleNodeRowElement()
		{
			if( _tblMultipleItemTableTrMultipleNodeRow == null)
			{
				_tblMultipleItemTableTrMultipleNodeRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMultipleItemTable_trMultipleNodeRow",
					ParentElement = _tblMultipleItemTable,
				};

				_tblMultipleItemTableTrMultipleNodeRow.Cells = new MVCViewTableCellCollection();

				InitializeMultipleNodeItemContainerElement();
				_tblMultipleItemTableTrMultipleNodeRow.Cells.Add(_tdMultipleNodeItemContainer);
			}
		}
        public virtual void InitializeMultipleNodeItemContainerElement()
		{
			if( _tdMultipleNodeItemContainer == null)
			{
				_tdMultipleNodeItemContainer = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdMultipleNodeItemContainer",
					ParentElement = _tblMultipleItemTableTrMultipleNodeRow,
				};
			}
		}
        /// <summary>
        /// The cancel button is added before the confirm button, which fixes their order in the
        /// button line.
        /// </summary>
        public virtual void InitializeMainFormContainerButtonsElement()
		{
			if( _frmMainFormDivContainerDivButtons == null)
			{
				_frmMainFormDivContainerDivButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainForm_divContainer_divButtons",
					ParentElement = _frmMainFormDivContainer,
					CssClass = "FenlalioButtonLine",
				};

				_frmMainFormDivContainerDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeCancelGenElement();
				_frmMainFormDivContainerDivButtons.ChildElements.Add(_btnCancelGen);

				InitializeConfirmGenElement();
				_frmMainFormDivContainerDivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}
        public virtual void InitializeCancelGenElement()
		{
			if( _btnCancelGen == null)
			{
				// The same wrapper instance serves as help text, title and text, so the three stay
				// identical unless one is reassigned.
				var resourceValue = new StringValueWrapper("Cancel");
				_btnCancelGen = new MVCViewButton("CommonBusiness.Categories.AddCategorizationItem.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen",
					ParentElement = _frmMainFormDivContainerDivButtons,
					HelpText = resourceValue,
					Title = resourceValue,
					Text = resourceValue,
				};

				// Only a Text that is a StringFormatValueWrapper produces the data-sentencevalues
				// attribute; other wrappers leave the button without it.
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> buttonSentenceAttributes = new List<object>();

					var stringFormat = _btnCancelGen.Text as StringFormatValueWrapper;

					foreach (var sentenceValue in stringFormat.Values)
					{
						// Each format value becomes an entry with an empty key and its value, or
						// an empty string when the value has none. Two values give two entries, in
						// the order of stringFormat.Values.
						buttonSentenceAttributes.Add(new {key=new { value = string.Empty }, value = new { value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty} });
					}

					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(buttonSentenceAttributes);
				}

				// The click calls Cancel by Ajax with the form blocked and sends no form data,
				// since this trigger performs a call and not a postback.
				_btnCancelGen.OnClick
					.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "Cancel",
						UseAjax =  true,
						BlockForm =  true,
						Method = HttpVerbs.Get,
					});
				// The key passed here is the same text Cancel uses for its credit check.
				GetServiceActionConfiguration(new string []{ "AddCategorizationItemSupport.Cancel" }, _btnCancelGen);
			}
		}
        public virtual void InitializeConfirmGenElement()
		{
			if( _btnConfirmGen == null)
			{
				var resourceValue = new StringValueWrapper("Confirm");
				_btnConfirmGen = new MVCViewButton("CommonBusiness.Categories.AddCategorizationItem.btnConfirmGen")
				{
					Controller = this,
					Id = "btnConfirmGen",
					ParentElement = _frmMainFormDivContainerDivButtons,
					HelpText = resourceValue,
					Title = resourceValue,
					Text = resourceValue,
				};

				// The same sentence-value handling as for the cancel button, applied to the
				// confirm button's text.
				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					List<object> buttonSentenceAttributes = new List<object>();

					var stringFormat = _btnConfirmGen.Text as StringFormatValueWrapper;

					foreach (var sentenceValue in stringFormat.Values)
					{
						buttonSentenceAttributes.Add(new {key=new { value = string.Empty }, value = new { value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty} });
					}

					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(buttonSentenceAttributes);
				}

				// With BypassFormSubmit false the postback submits the form, which is how Confirm
				// receives the field values in its FormCollection.
				_btnConfirmGen.OnClick
					.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						BypassFormSubmit= false,
						ActionName = "Confirm",
						UseAjax =  true,
						BlockForm =  true,
					});
				// The key passed here is the same text Confirm uses for its credit check.
				GetServiceActionConfiguration(new string []{ "AddCategorizationItemSupport.Confirm" }, _btnConfirmGen);
			}
		}
        /// <summary>
        /// The base elements are initialized first, then the form tree, then the
        /// OnAfterInitializeElements hook. Because every field-backed initializer is guarded, a
        /// second call in the same instance reuses the existing elements.
        /// </summary>
        public override void InitializeElements()
        {
			base.InitializeElements();

            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

		#endregion

        #region Perspective Placeholder Initializers
				
		/// <summary>
		/// Every case only breaks, so the method returns null for all four perspectives and for any
		/// other value; any placeholder text has to come from an override.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;	

			switch(this.Model.CurrentPerspective_AddCategorizationItem)
			{
				
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.Default:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.CreateItem:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.UpdateItem:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem:
				{
					break;
				}
			}
			
			return value;
		}
		
		#endregion
		
        #region Perspective Placeholder Language Resources
		
		/// <summary>
		/// As with the placeholder value, every perspective leaves the help text null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> value = null;
			switch(this.Model.CurrentPerspective_AddCategorizationItem)
			{
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.Default:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.CreateItem:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.UpdateItem:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem:
				{
					break;
				}
			}
			
			return value;
		}
		
		#endregion
		
        #region Perspective Placeholder Tooltips
		
		/// <summary>
		/// Every perspective leaves the tooltip null as well.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> value = null;
			switch(this.Model.CurrentPerspective_AddCategorizationItem)
			{
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.Default:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.CreateItem:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.UpdateItem:
				{
					break;
				}
				case UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem:
				{
					break;
				}
			}
			
			return value;
		}
		
		#endregion

		#region Clean Elements

		/// <summary>
		/// Call this before InitializeElements when the tree must reflect changed model data, such
		/// as a new item label; otherwise the null guards keep the elements already built.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormDivContainer = null;
			_frmMainFormDivContainerFdsAddCategorizationItemContainer = null;
			_tblSimpleItemTable = null;
			_tblComplexItemTable = null;
			_tblComplexItemTableRptComplexNodes = null;
			_tblMultipleItemTable = null;
			_tblMultipleItemTableTrMultipleNodeRow = null;
			_tdMultipleNodeItemContainer = null;
			_frmMainFormDivContainerDivButtons = null;
			_btnCancelGen = null;
			_btnConfirmGen = null;
		}
		
		#endregion

        #region CustomModel Method Overrides

        /// <summary>
        /// Each default is applied only while the value is unset, so values already in the model
        /// are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!this.Model.CategorySelectionRule.HasValue)
                this.Model.CategorySelectionRule.Value = 1;
            if(!this.Model.LoadAsyncCategoryDescriptionFromCache.HasValue)
                this.Model.LoadAsyncCategoryDescriptionFromCache.Value = LoadCategoriesAsyncStateDataContract.ShouldNotLoadAsync;
        }

        protected override void InitializeModelAttributes()
        {
            // Replaces FoundCategories with a new root and initializes its child nodes, dropping
            // anything the previous value held.
            this.Model.FoundCategories.Value = new NodeBase<KeyValuePairModelValueNode>();
            this.Model.FoundCategories.Value.InitializeChildNodes();
        }

        #endregion

        #region Actions
		
		/// <summary>
		/// Confirm has no AcceptVerbs attribute, unlike the other actions. It applies the posted
		/// form, validates it, and only on a valid model goes through the credit and meta-action
		/// pipeline.
		/// </summary>
		public ActionResult Confirm(FormCollection frmData)
        {
            // Without model storage, a missing model is initialized here so the posted values have
            // a model to go into.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false, null, null, null);


            // Form values are applied before validation, so the checks below see what the user
            // submitted.
            UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			if(this.Model.IsValid)
			{
				// The context is disposed when the using block ends. Its nodes are the edited
				// item's Id plus whatever AddValidationNodesForConfirm adds.
				using (NodeValidationContext validationContext = new NodeValidationContext())
				{
					validationContext.AddNode(this.Model.ItemInEdition.Value.Id);

					AddValidationNodesForConfirm();
					// The model is validated first, and the individual nodes are checked only when
					// the model itself passes.
					bool hasErrors = !this.Model.Validate();
					if (!hasErrors)
					{
						foreach (INode node in validationContext.Nodes)
						{
							bool subItemhIsValid = node.Validate();
							if (!subItemhIsValid)
							{ 
								// A failing node always marks the form invalid; when it carries
								// validation messages, they are merged into the model's list.
								hasErrors = true;
								if (node.ValidationMessages != null)
								{
									this.Model.AddValidationMessages(node.ValidationMessages);
								}
							}
						}
						// Reached only when model-level validation passed, so IsValid is false
						// exactly when some context node failed.
						this.Model.IsValid = !hasErrors;
					}
				}
			}
			if(this.Model.IsValid)
			{
				// The result stays an EmptyResult for Ajax requests that fail the credit or
				// before-action checks; only non-Ajax requests get the view rendered again.
				ActionResult result = new EmptyResult();
			
				//Check for credits execution
				if(HasCreditsToPerformAction("AddCategorizationItemSupport.Confirm"))
				{
					// The before-action meta action can veto the action: on false, ConfirmInternal
					// never runs, no credits are debited, and a failure message is added instead.
					if(ExecuteBeforeActionMetaAction("Confirm"))
					{
						result = ConfirmInternal(frmData);
						ExecuteAfterActionMetaAction("Confirm");
						
						// Credits are debited only after the internal action and the after-action
						// meta action have run and IsActionSuccesful reports success.
						if (IsActionSuccesful())
						{
							//Debit Credits
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.Confirm", CONTROLLER_NAME, "CommonBusiness");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Confirm");
						if(!this.Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				// An invalid Ajax submit returns an empty response, while a full request
				// re-renders the view with the model and its messages.
				if(this.Request.IsAjaxRequest())	
					return new EmptyResult();
				
				
				InitializeElements();
				return View(this.ViewName, this.Model);
			}
			
        }
        
        /// <summary>
        /// Rebuilds the elements and renders the view. Unlike the other ...Internal methods, it
        /// does not call InitializeViewActions.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Empty here; an override adds nodes to the active validation context, which Confirm then
		/// validates one by one.
		/// </summary>
		protected virtual void AddValidationNodesForConfirm()
		{
		}

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
			
        }
		/// <summary>
		/// Called by Confirm between applying the form and validating. Its body is empty, so in
		/// this class that step has no effect.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}


		private void MainFormExtensibleAttributesUpdate()
		{
			
		}
		
		/// <summary>
		/// Create fills the model only when storage is enabled and a model already exists; then it
		/// switches to the CreateItem perspective and refreshes the context URL.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create(long? parentItemId, int? selectedIndex, string configIdentifier)
        {
			_createParentItemId = parentItemId;
			_createSelectedIndex = selectedIndex;
			_createConfigIdentifier = configIdentifier;
			
			
			if(ModelStorageEnabled && Model != null)
			{
				this.Model.CurrentPerspective_AddCategorizationItem = UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.CreateItem;
				ProcessCreateBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			// A request with no model closes the modal before any credit check, so nothing is
			// debited.
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.Create"))
			{
				if(ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.Create", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		/// <summary>
		/// The elements are built before InitializeViewActions runs, and the view is rendered last.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Writes the parent item id and the selected index into the model; the config identifier
		/// stays only in its field and property.
		/// </summary>
		protected virtual void ProcessCreateBoundArguments()
		{
			this.Model.ParentItemId.Value = _createParentItemId;
			this.Model.SelectedIndex.Value = _createSelectedIndex;
		}
		
		/// <summary>
		/// The same pipeline as Create, with the UpdateItem perspective.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(int? selectedIndex, long? itemId, int? categorizationSelectedIndex, string configIdentifier)
        {
			_updateSelectedIndex = selectedIndex;
			_updateItemId = itemId;
			_updateCategorizationSelectedIndex = categorizationSelectedIndex;
			_updateConfigIdentifier = configIdentifier;
			
			
			if(ModelStorageEnabled && Model != null)
			{
				this.Model.CurrentPerspective_AddCategorizationItem = UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.UpdateItem;
				ProcessUpdateBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.Update"))
			{
				if(ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.Update", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		protected virtual ActionResult UpdateInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Only the selected index reaches the model; the item id, the categorization index and the
		/// config identifier stay in their fields and properties.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
			this.Model.SelectedIndex.Value = _updateSelectedIndex;
		}
		
		/// <summary>
		/// Inside this action, the two-argument View(this.ViewName, this.Model) calls resolve to
		/// the MVC Controller.View(string, object) overload, not to this action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(long? itemId)
        {
			_viewItemId = itemId;
			
			if(ModelStorageEnabled && Model != null)
			{
				this.Model.CurrentPerspective_AddCategorizationItem = UModel::CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem;
				ProcessViewBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.View"))
			{
				if(ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.View", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		protected virtual ActionResult ViewInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Empty here, so the item id stays only in _viewItemId and ViewItemId unless an override
		/// uses it.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
		}
		
		/// <summary>
		/// Cancel is declared for GET, the verb its button trigger uses; the request verb accepted
		/// here and the trigger method must be kept in agreement.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
        {
			// Cancel has no arguments and no storage step, so it neither changes the perspective
			// nor refreshes the context URL.
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.Cancel"))
			{
				if(ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.Cancel", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		/// <summary>
		/// Closes the modal without rendering the view; the debit in Cancel still follows when the
		/// action reports success.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnCategorySelected(string popupModelKey)
        {
			_onCategorySelectedPopupModelKey = popupModelKey;
			
			
			// Unlike Create, this guard checks only ModelStorageEnabled, so an override of the
			// hook below can run while Model is null and must check Model itself.
			if(ModelStorageEnabled)
			{
				ProcessOnCategorySelectedBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.OnCategorySelected"))
			{
				if(ExecuteBeforeActionMetaAction("OnCategorySelected"))
				{
					result = OnCategorySelectedInternal();
					ExecuteAfterActionMetaAction("OnCategorySelected");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.OnCategorySelected", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnCategorySelected");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		/// <summary>
		/// Re-renders the same view with the current model; no perspective is set by this action.
		/// </summary>
		protected virtual ActionResult OnCategorySelectedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		protected virtual void ProcessOnCategorySelectedBoundArguments()
		{
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectUselectItem(long? itemId, bool? value)
        {
			_selectUselectItemItemId = itemId;
			_selectUselectItemValue = value;
			
			
			// As in OnCategorySelected, only ModelStorageEnabled is checked, so an override of
			// ProcessSelectUselectItemBoundArguments may run with a null Model.
			if(ModelStorageEnabled)
			{
				ProcessSelectUselectItemBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.SelectUselectItem"))
			{
				if(ExecuteBeforeActionMetaAction("SelectUselectItem"))
				{
					result = SelectUselectItemInternal();
					ExecuteAfterActionMetaAction("SelectUselectItem");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.SelectUselectItem", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectUselectItem");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		/// <summary>
		/// The item id and value are kept only in their fields and properties; this method just
		/// rebuilds and renders the view.
		/// </summary>
		protected virtual ActionResult SelectUselectItemInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		protected virtual void ProcessSelectUselectItemBoundArguments()
		{
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RemoveSelected(int? selectedIndex, long? parentItemId, bool? parentItemIsRoot, string configIdentifier)
        {
			_removeSelectedSelectedIndex = selectedIndex;
			_removeSelectedParentItemId = parentItemId;
			_removeSelectedParentItemIsRoot = parentItemIsRoot;
			_removeSelectedConfigIdentifier = configIdentifier;
			
			
			// RemoveSelected checks for a model like Create does, but it leaves the perspective as
			// it was.
			if(ModelStorageEnabled && Model != null)
			{
				ProcessRemoveSelectedBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.RemoveSelected"))
			{
				if(ExecuteBeforeActionMetaAction("RemoveSelected"))
				{
					result = RemoveSelectedInternal();
					ExecuteAfterActionMetaAction("RemoveSelected");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.RemoveSelected", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveSelected");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		protected virtual ActionResult RemoveSelectedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Only the selected index is written to the model; the parent item id, the root flag and
		/// the config identifier stay in their fields and properties.
		/// </summary>
		protected virtual void ProcessRemoveSelectedBoundArguments()
		{
			this.Model.SelectedIndex.Value = _removeSelectedSelectedIndex;
		}
		
		/// <summary>
		/// RefreshGrid takes no arguments and has no storage step; it runs the shared credit and
		/// meta-action pipeline and renders the view again.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshGrid()
        {
			if(this.Model == null)	
				return CloseModal();

			
			
			ActionResult result = new EmptyResult();
			
			//Check for credits execution
			if(HasCreditsToPerformAction("AddCategorizationItemSupport.RefreshGrid"))
			{
				if(ExecuteBeforeActionMetaAction("RefreshGrid"))
				{
					result = RefreshGridInternal();
					ExecuteAfterActionMetaAction("RefreshGrid");
					
					if (IsActionSuccesful())
					{
						//Debit Credits
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCategorizationItemSupport.RefreshGrid", CONTROLLER_NAME, "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshGrid");
					if(!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
				
			return result;
		}
		
		protected virtual ActionResult RefreshGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		#endregion

		/// <summary>
		/// Always true for this controller and any subclass that keeps this override.
		/// </summary>
		public override bool IsSupportController
		{
			get { return true; }
		} 

		
		#region Local variables

		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes; it stays null until that method first runs.
		/// </summary>
		private List<string> availableScreenCodes; 

		#endregion
	}
}
