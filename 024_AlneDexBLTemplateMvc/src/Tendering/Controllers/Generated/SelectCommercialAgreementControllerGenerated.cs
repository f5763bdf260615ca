/*
 * Builds and serves a modal screen for picking commercial agreements: a form holds a fieldset with
 * a multi-select grid (a checkbox column and a description column) and a button row with Close and
 * Add. The GET Select action creates a new model when model storage is enabled, initializes it,
 * builds the element tree and renders the view; InitModelInternal loads the lists from the
 * tendering service and FillModel copies them into the model. The Add button posts the grid
 * selection by Ajax to Confirm, which stores the chosen identifiers in the model and re-renders,
 * so the checkboxes come back checked. Every element is cached in a field and built only while
 * that field is null, with each child built before it is added to its parent. Both actions check
 * credits and a before-action meta action before doing any work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
using Fenlalio.CommonLibrary.Helpers;
using System.ComponentModel;
using AlneDex.BLTemplate.Mvc.BusinessLine;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// Controller to handle actions/events triggures/called from the elements (view) in the businessline.
	public abstract class SelectCommercialAgreementControllerGenerated : BusinessLineControllerBase<SelectCommercialAgreementModel>
	{
		#region Constants

		/// <summary>
		/// Area and controller names feed both ScreenCode and the route of the Confirm trigger, so
		/// changing them changes the credit and label keys as well as the URL the Add button posts
		/// to.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SelectCommercialAgreement";
		private const string VIEW_NAME = "SelectCommercialAgreement";

		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Perspective handed to new models; CreateModel passes it on as nullable, while Select
		/// turns a missing value into the enum member whose integer value is 0.
		/// </summary>
		private Nullable<SelectCommercialAgreementPerspectiveEnum> _currentPerspective;
		
		#endregion
		
		#region Elements Initialization
			
		public override string ReleaseName 
		{ 
			get { return "BusinessLine"; } 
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
		/// Yields "BusinessLine.Tendering.SelectCommercialAgreement"; it prefixes the credit action
		/// names and is the key for the page label lookup in InitModelInternal.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine" + 
					"." + AREA_NAME + 
					"." + CONTROLLER_NAME;
			}
		}
		
		#region Fields

		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _fdsFieldSetContainer;
		protected MVCViewGrid _grdCommercialAgreementsGrid;
		protected MVCViewDiv _fdsFieldSetContainerDivButtons;
		protected MVCViewButton _btnCancelAndCloseGen;
		protected MVCViewButton _btnConfirmGen;

		#endregion

		/// <summary>
		/// Created on first request and then returned as the same instance, so entries added by a
		/// caller stay for the life of this controller instance.
		/// </summary>
		private List<string> availableScreenCodes;

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		protected override bool DisableAccessValidation()
		{
			return true;
		}
		
		#region Public Methods
		
				/// Method to initialize elements!
		public override void InitializeElements()
		{
			// The base elements are initialized first, then the form tree, and the hook runs last
			// so it can see every element already built.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		#region Internal Initialization Methods

		/// <summary>
		/// The null check makes repeated calls cheap: the failure paths of both actions and
		/// ConfirmInternal all call InitializeElements, and the form is built only once per
		/// controller instance.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The fieldset must be built before it is added, otherwise a null child would be
				// added to the form.
				InitializeFieldSetContainerElement();
				_frmMainForm.ChildElements.Add(_fdsFieldSetContainer);
				
				// The view reads the root form from ViewData under this key; it is stored only
				// when the form is first built.
				ViewData["frmMainForm"] = this._frmMainForm;
			}
		}
		

		public virtual void InitializeFieldSetContainerElement()
		{
			// One wrapper is shared by the help text, title and legend, so all three show the same
			// text.
			StringValueWrapper helpTextStringValueWrapperEtFdsFieldSetContainer = new StringValueWrapper("Commercial Agreements");
			if (_fdsFieldSetContainer == null)
			{
				_fdsFieldSetContainer = new MVCViewFieldSet("BusinessLine.Tendering.SelectCommercialAgreement.fdsFieldSetContainer")
				{
					Controller = this,
					Id = "fdsFieldSetContainer",
					ParentElement = _frmMainForm,
					HelpText = helpTextStringValueWrapperEtFdsFieldSetContainer,
					Title = helpTextStringValueWrapperEtFdsFieldSetContainer,
					SentenceCode = "BusinessLine.Tendering.SelectCommercialAgreement.fdsFieldSetContainer.ScreenElementHelpText",
					Legend = helpTextStringValueWrapperEtFdsFieldSetContainer,
				};
				_fdsFieldSetContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The grid and the button row are added in this order, which is the order they
				// appear inside the fieldset.
				InitializeCommercialAgreementsGridElement();
				_fdsFieldSetContainer.ChildElements.Add(_grdCommercialAgreementsGrid);
				
				InitializeFieldSetContainerButtonsElement();
				_fdsFieldSetContainer.ChildElements.Add(_fdsFieldSetContainerDivButtons);
				
			}
		}

		public virtual void InitializeCommercialAgreementsGridElement()
        {
			StringValueWrapper helpTextStringValueWrapper = new StringValueWrapper("");
			MVCViewGridHeaderColumn thCheckHeaderColumn;
			MVCViewGridHeaderColumn thColumnCommercialAgreementDescriptionHeaderColumn;
            if (_grdCommercialAgreementsGrid == null)
			{
				// ValueNode is a lambda, so the grid reads Model.CommercialAgreements each time it
				// evaluates it rather than once here. Selection and multi-selection are on, which
				// matches the MultiSelection argument that the Add button posts.
				_grdCommercialAgreementsGrid = new MVCViewGrid("BusinessLine.Tendering.SelectCommercialAgreement.grdCommercialAgreementsGrid")
				{
					Controller = this,
					Id = "grdCommercialAgreementsGrid",
					ValueNode = () => { return Model.CommercialAgreements; },
					ParentElement = _fdsFieldSetContainer,
					HelpText = helpTextStringValueWrapper,
					Title = helpTextStringValueWrapper,
					TableCssClass = "VortalGrid",
					IsSelectable = true,
					IsMultiSelection = true,
				};
				
				// The selection column has no header text and no sorting, and it takes 5% of the
				// width.
				thCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
    				Id = "grdCommercialAgreementsGrid_thCheck",
    				Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
    				Width = new Unit("5%"),
				};
				_grdCommercialAgreementsGrid.HeaderColumns.Add(thCheckHeaderColumn);

				thColumnCommercialAgreementDescriptionHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectCommercialAgreement.tdColumnCommercialAgreementDescriptionP2Gen@")
				{
    				Id = "grdCommercialAgreementsGrid_thColumnCommercialAgreementDescription",
    				Text = new StringValueWrapper("Description"),
					DisplayOrderBy = false,
				};
				_grdCommercialAgreementsGrid.HeaderColumns.Add(thColumnCommercialAgreementDescriptionHeaderColumn);

				// The delegate is called once per item with the row index and the item, and
				// returns a fully built row.
				MVCViewGridRowCreator<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode> _grdCommercialAgreementsGridValueNodeRowsCreator =
					new MVCViewGridRowCreator<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>((rowIdxCommercialAgreementsGrid, item) =>
					{
						MVCViewGridRow row = new MVCViewGridRow(_grdCommercialAgreementsGrid, rowIdxCommercialAgreementsGrid)
						{
							Controller = this
						};
						
						
						// A row takes the grid's visibility at the moment the row is created.
						row.IsVisible = _grdCommercialAgreementsGrid.IsVisible;
						
						MVCViewGridColumn tdCheckGridColumn = new MVCViewGridColumn(row)
                        {
                            Id = "grdCommercialAgreementsGrid_tdCheck",
                            HeaderId = "grdCommercialAgreementsGrid_thCheck",
							CssClass = "GridSelectionCell",
                        };
						row.Columns.Add(tdCheckGridColumn);
						
						// The Id carries the row index so each checkbox is unique; for example,
						// row 2 gives "grdCommercialAgreementsGrid_chkCheck_2". The Name is the
						// same on every row. IsChecked is true only when the selected identifiers
						// have a value and any of them equals this item's UniqueIdentifier, so a
						// re-render after Confirm shows the posted choices checked.
						MVCViewCheckBox chkCheckMVCViewCheckBox = new MVCViewCheckBox()
						{
							Id = string.Format("grdCommercialAgreementsGrid_chkCheck_{0}", rowIdxCommercialAgreementsGrid),
							IsVisible = BooleanValueWrapper.TRUE,
							Name = "grdCommercialAgreementsGrid_chkCheck",
							IsChecked = Model.CommercialAgreementsSelectedUniqueIdentifiers.HasValue && Model.CommercialAgreementsSelectedUniqueIdentifiers.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value)),
						};
						chkCheckMVCViewCheckBox.Controller = this;
						tdCheckGridColumn.Elements.Add(chkCheckMVCViewCheckBox);
						// A hidden field in the same cell holds the row's UniqueIdentifier,
						// pairing each checkbox with the agreement it stands for; its Id also
						// carries the row index.
						MVCViewHidden hdfRowValueViewHidden = new MVCViewHidden()
						{
							Id = string.Format("grdCommercialAgreementsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCommercialAgreementsGrid),
							Name = "grdCommercialAgreementsGrid_hdfRowValue",
							Value = item.Value.UniqueIdentifier
						};
						hdfRowValueViewHidden.Controller = this;
						tdCheckGridColumn.Elements.Add(hdfRowValueViewHidden);
						
						MVCViewGridColumn tdColumnCommercialAgreementDescriptionP2GenGridColumn = new MVCViewGridColumn(row)
                        {
                            Id = "grdCommercialAgreementsGridtd_thColumnCommercialAgreementDescription",
                            HeaderId = "grdCommercialAgreementsGrid_thColumnCommercialAgreementDescription",
                        };
						row.Columns.Add(tdColumnCommercialAgreementDescriptionP2GenGridColumn);
						
						// The description cell is built by a virtual method so a subclass can
						// replace it per row.
						MVCViewSpan spnCommercialAgreementDescriptionNameMVCViewSpan = InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(tdColumnCommercialAgreementDescriptionP2GenGridColumn, item, rowIdxCommercialAgreementsGrid);
						tdColumnCommercialAgreementDescriptionP2GenGridColumn.Elements.Add(spnCommercialAgreementDescriptionNameMVCViewSpan);
						
						
						
						return row;
					});
				// The collection passed here is whatever Model.CommercialAgreements returns at
				// this point, unlike ValueNode, which reads it again each time.
				_grdCommercialAgreementsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<
					AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode,
					AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModel>(
					Model.CommercialAgreements, _grdCommercialAgreementsGridValueNodeRowsCreator);

				// A node identifier named after the grid links the model node to this element, but
				// only when the node exists and is enabled.
				if (Model.CommercialAgreements != null && Model.CommercialAgreements.IsEnabled)
				{
					MVCViewElementNodeIdentifier commercialAgreementsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CommercialAgreements);
					commercialAgreementsNodeIdentifier.Name = "grdCommercialAgreementsGrid";
					Model.CommercialAgreements.NodeId = commercialAgreementsNodeIdentifier;
				}
				
				
				
			}
        }
		/// <summary>
		/// Builds the read-only span that shows one agreement's description for the given row
		/// index.
		/// </summary>
		public virtual MVCViewSpan InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(MVCViewElement columnCommercialAgreementDescriptionColumn, AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode item, int rowIdxCommercialAgreementsGrid)
		{
			MVCViewSpan CommercialAgreementDescriptionName = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", rowIdxCommercialAgreementsGrid),
				ValueNode = () => { return item.Value.Description; },
				ParentElement = columnCommercialAgreementDescriptionColumn
			};
			// Text is null when the item has no value or its description is null or empty;
			// otherwise it is the description wrapper itself.
			CommercialAgreementDescriptionName.Text = item.HasValue 
							 && item.Value.Description != null
							 && item.Value.Description.HasValue ? item.Value.Description : null;


			// For a format wrapper, each format value becomes an entry with an empty key, and a
			// value that is missing becomes an empty string. For example, the values "A" and none
			// give two entries, with values "A" and "". JsonHelper serializes the list into the
			// data-sentencevalues attribute.
			if (CommercialAgreementDescriptionName.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValuesDataAttrcommercialAgreementDescriptionName = new List<object>();
				var stringFormatValueWrappertdColumnCommercialAgreementDescriptionP2GencommercialAgreementDescriptionName = CommercialAgreementDescriptionName.Text as StringFormatValueWrapper;
				foreach ( var sentenceValuecommercialAgreementDescriptionName in stringFormatValueWrappertdColumnCommercialAgreementDescriptionP2GencommercialAgreementDescriptionName.Values)
				{
					sentenceValuesDataAttrcommercialAgreementDescriptionName.Add(new {
						key = string.Empty,
						value = sentenceValuecommercialAgreementDescriptionName.HasValue ? sentenceValuecommercialAgreementDescriptionName.Value : string.Empty});
				}
				CommercialAgreementDescriptionName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDataAttrcommercialAgreementDescriptionName);
			}
			// The identifier name is the same string as the span Id, so the model node and the
			// element share one name for that row.
			if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				MVCViewElementNodeIdentifier commercialAgreementDescriptionNameNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
				commercialAgreementDescriptionNameNodeIdentifier.Name = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", rowIdxCommercialAgreementsGrid);
				item.Value.Description.NodeId = commercialAgreementDescriptionNameNodeIdentifier;
			}

			return CommercialAgreementDescriptionName;
		}
		/// <summary>
		/// The Close button is added before the Add button, which sets their order in the button
		/// row.
		/// </summary>
		public virtual void InitializeFieldSetContainerButtonsElement()
		{
			if (_fdsFieldSetContainerDivButtons == null)
			{
				_fdsFieldSetContainerDivButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = "fdsFieldSetContainer_divButtons",
					CssClass = "VortalButtonLine",
					ParentElement = _fdsFieldSetContainer,
				};
				_fdsFieldSetContainerDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeCancelAndCloseGenElement();
				_fdsFieldSetContainerDivButtons.ChildElements.Add(_btnCancelAndCloseGen);
				
				InitializeConfirmGenElement();
				_fdsFieldSetContainerDivButtons.ChildElements.Add(_btnConfirmGen);
				
			}
		}
		

		/// <summary>
		/// Close only calls the client function CloseModalSupportView; it sends nothing to the
		/// server.
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement()
		{
			StringValueWrapper helpTextStringValueWrapperEtCancelAndCloseGen = new StringValueWrapper("Close");
			if (_btnCancelAndCloseGen == null)
			{
				_btnCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectCommercialAgreement.btnCancelAndCloseGen")
				{
					Controller = this,
					Id = "btnCancelAndCloseGen",
					ParentElement = _fdsFieldSetContainerDivButtons,
					HelpText = helpTextStringValueWrapperEtCancelAndCloseGen,
					Title = helpTextStringValueWrapperEtCancelAndCloseGen,
					Text = helpTextStringValueWrapperEtCancelAndCloseGen,
				};
				if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesDataAttrbtnCancelAndCloseGen = new List<object>();
					var stringFormatValueWrapperbtnCancelAndCloseGen = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;
					foreach ( var sentenceValuebtnCancelAndCloseGen in stringFormatValueWrapperbtnCancelAndCloseGen.Values)
					{
						sentenceValuesDataAttrbtnCancelAndCloseGen.Add(new {
							key = string.Empty,
							value = sentenceValuebtnCancelAndCloseGen.HasValue ? sentenceValuebtnCancelAndCloseGen.Value : string.Empty});
					}
					_btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDataAttrbtnCancelAndCloseGen);
				}

				
				_btnCancelAndCloseGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView",
				});
				
				
			}
		}
		

		/// <summary>
		/// Add posts by Ajax to Confirm on this area and controller and blocks the form while the
		/// call runs. The argument name must match Confirm's parameter name for model binding to
		/// fill it.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			StringValueWrapper helpTextStringValueWrapperEtConfirmGen = new StringValueWrapper("Add");
			if (_btnConfirmGen == null)
			{
				_btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.SelectCommercialAgreement.btnConfirmGen")
				{
					Controller = this,
					Id = "btnConfirmGen",
					ParentElement = _fdsFieldSetContainerDivButtons,
					HelpText = helpTextStringValueWrapperEtConfirmGen,
					Title = helpTextStringValueWrapperEtConfirmGen,
					Text = helpTextStringValueWrapperEtConfirmGen,
				};
				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesDataAttrbtnConfirmGen = new List<object>();
					var stringFormatValueWrapperbtnConfirmGen = _btnConfirmGen.Text as StringFormatValueWrapper;
					foreach ( var sentenceValuebtnConfirmGen in stringFormatValueWrapperbtnConfirmGen.Values)
					{
						sentenceValuesDataAttrbtnConfirmGen.Add(new {
							key = string.Empty,
							value = sentenceValuebtnConfirmGen.HasValue ? sentenceValuebtnConfirmGen.Value : string.Empty});
					}
					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesDataAttrbtnConfirmGen);
				}

				
				MVCViewElementTriggerCollection btnConfirmGenOnClick = _btnConfirmGen.OnClick;
				{
					MVCViewElementCallActionTrigger ConfirmMVCViewActionTrigger = new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "Confirm",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument
                            {
                                // Its value is the multi-selection of the grid whose Id GetId
                                // returns for "grdCommercialAgreementsGrid", so one posted string
                                // carries every checked row.
                                Name = "grdCommercialAgreementsGridSelection",
                                Value = new MVCViewSelectionArgumentValue
                                {
                                    GridId = GetId("grdCommercialAgreementsGrid"),
                                    MultiSelection = true
                                }
                            },
                        })
					};
					btnConfirmGenOnClick.Add(ConfirmMVCViewActionTrigger);

					// Uses the same key, "SelectCommercialAgreement.Confirm", that Confirm checks
					// credits against.
					this.GetServiceActionConfiguration(new List<string>
						{
							"SelectCommercialAgreement.Confirm"
						}, _btnConfirmGen);
				}
				
			}
		}
		
		#endregion		
		#endregion
		
		#endregion
		#region Models
		
		/// <summary>
		/// Always uses the Select init action and passes the perspective unchanged, null included.
		/// </summary>
		protected override SelectCommercialAgreementModel CreateModel()
		{
			return new SelectCommercialAgreementModel(SelectCommercialAgreementInitActionEnum.Select, _currentPerspective);
		}

		#endregion
		
		
		
		
		#region Animation methods

				
		#endregion
		
		#region Validation methods

		
		#endregion

		#region ViewData Methods
		
		/// Initializes perspective context. Invoke this method to initialize a placeholder's text tag 
		/// with a perspective's value or to validate if the current perspective is a certain one.
		/// The key to retrieve the perspective value
		/// The element that is being constructed
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			var perspective = Model.CurrentPerspective;
			return result;
		}
		/// Initializes perspective context. Invoke this method to initialize a placeholder's help text tag 
		/// with a perspective's value or to validate if the current perspective is a certain one.
		/// The key to retrieve the perspective value
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			var perspective = Model.CurrentPerspective;

			return result;
		}
		
		/// Initializes perspective context. Invoke this method to initialize a placeholder's tooltip tag 
		/// with a perspective's value or to validate if the current perspective is a certain one.
		/// The key to retrieve the perspective value
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			var perspective = Model.CurrentPerspective;
			
			return result;
		}

		#endregion
		
		#region Private Methods
		
		/// <summary>
		/// Nulling these fields makes the matching Initialize methods build those elements again on
		/// their next call, because each one builds only while its field is null.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_fdsFieldSetContainer = null;
			_fdsFieldSetContainerDivButtons = null;
			_btnCancelAndCloseGen = null;
			_btnConfirmGen = null;
		}
		
		protected override void SetModelDefaultValues()
		{
			
		}
		
		/// <summary>
		/// Gives both agreement lists empty node collections, so later code such as FillModel's
		/// Transform and the row creator never meets a null Value. Model and both node properties
		/// must already exist.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CommercialAgreements.Value = new NodeBase<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>();
			Model.CommercialAgreements.Value.InitializeChildNodes();
			Model.CommercialAgreementsSelected.Value = new NodeBase<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>();
			Model.CommercialAgreementsSelected.Value.InitializeChildNodes();
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}

		private void MainFormExtensibleAttributesUpdate()
		{
			
			
		}
		
		#endregion
		
		#region Service Methods	

        /// Creates a default SelectCommercialAgreement view.
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select()
        {
			// Only with model storage enabled is a fresh model created on each GET, between the
			// before and after instantiation hooks. Attributes are set before defaults, so
			// overrides of SetModelDefaultValues see the empty collections.
			if (ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// A null _currentPerspective is cast from 0, so it becomes the enum member with
				// value 0.
				Model = new SelectCommercialAgreementModel(SelectCommercialAgreementInitActionEnum.Select, (SelectCommercialAgreementPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 0));
				this.AfterModelInstanciation();
				
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			// An EmptyResult is what an Ajax request gets back when the credit or before-action
			// check fails.
			ActionResult res = new EmptyResult();
            // Credits are checked first, then the before-action meta action. The after-action runs
            // once SelectInternal returns, and credit is recorded only when the action succeeded,
            // under
            // "BusinessLine.Tendering.SelectCommercialAgreement.SelectCommercialAgreement.Select".
            if (HasCreditsToPerformAction("SelectCommercialAgreement.Select"))
			{
                if (this.ExecuteBeforeActionMetaAction("Select"))
                {
                    res = this.SelectInternal();
					this.ExecuteAfterActionMetaAction("Select");
                    if (this.IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode,  ".SelectCommercialAgreement.Select"), "SelectCommercialAgreement", "BusinessLine");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");
                    // A non-Ajax request still gets the full view, showing the added message, so
                    // the page does not go blank.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        res = View(this.ViewName, Model);
                    }
                }
            }
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					res = View(this.ViewName, Model);
				}
			}
            return res;
        }

		/// <summary>
		/// If InitModel leads to a redirect, the method returns an empty result without building
		/// elements. AvoidInitializingElements skips only the building step; the view is still
		/// rendered.
		/// </summary>
		protected virtual ActionResult SelectInternal()
        {
			InitModel();
			
			if (IsRequestBeingRedirected)
				return new EmptyResult();
			
			if (!AvoidInitializingElements)
			{
								this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, Model);
        }
	
		/// <summary>
		/// The path has no leading slash, and the Perspective query value is
		/// Model.CurrentPerspective formatted as text.
		/// </summary>
		protected virtual string GetSelectHyperLink()
		{
			var hlBuilder = new StringBuilder();
			hlBuilder.Append("Tendering/SelectCommercialAgreement/Select");
			hlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return hlBuilder.ToString();
		}

		/// <summary>
		/// A link is produced only when a model exists and was created with the Select init action;
		/// any other case gives null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperlink = null;
			if (Model != null && Model.InitAction.Equals(SelectCommercialAgreementInitActionEnum.Select))
			{
				hyperlink = this.GetSelectHyperLink();
			}
			return hyperlink;
		}

		/// <summary>
		/// With no model the page id is returned. With a model it is returned only for the View
		/// perspective, and every other perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective.Equals(SelectCommercialAgreementPerspectiveEnum.View))
				{
					pageId = "10006119";
				}
			}
			else
			{
				pageId = "10006119";
			}
			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, a missing model gives null here, and only the View perspective yields
		/// a package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective.Equals(SelectCommercialAgreementPerspectiveEnum.View))
				{
					packageId = "tendering.10006119";
				}
			}
			return packageId;
		}
        /// Confirms a SelectCommercialAgreement view.
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Confirm(String grdCommercialAgreementsGridSelection)
        {
			// The posted selection is copied into the model before the credit check, so it is
			// stored even when the action is later refused. This happens only when model storage
			// is enabled.
			if (ModelStorageEnabled)
			{
				ProcessConfirmSelectionArguments(grdCommercialAgreementsGridSelection);
				this.UpdateCurrentContextUrl();
			}
			ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("SelectCommercialAgreement.Confirm"))
			{
                if (this.ExecuteBeforeActionMetaAction("Confirm"))
                {
                    res = this.ConfirmInternal();
					this.ExecuteAfterActionMetaAction("Confirm");
                    if (this.IsActionSuccesful())
                    {
						// The credit key is built by plain concatenation and has the same shape as
						// in Select, ending in ".SelectCommercialAgreement.Confirm".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectCommercialAgreement.Confirm", "SelectCommercialAgreement", "BusinessLine");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        res = View(this.ViewName, Model);
                    }
                }
            }
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					res = View(this.ViewName, Model);
				}
			}
            return res;
        }

        /// <summary>
        /// Elements and view actions are built again and the view re-rendered. The checkbox state
        /// comes from the identifiers set in ProcessConfirmSelectionArguments.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
        
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

        protected virtual void ProcessConfirmSelectionArguments(String grdCommercialAgreementsGridSelection)
        {
            // ParseGridSelection turns the posted selection string into a list, and that list
            // becomes the value of the selected unique identifiers.
            Model.CommercialAgreementsSelectedUniqueIdentifiers.SetValueFromSelectionList(ParseGridSelection(grdCommercialAgreementsGridSelection));
		}
        /// Retrieves a list of items to populate grid grdCommercialAgreementsGrid.
        /// The index of the column that was clicked.
        /// The sorting pharameter. It can be "asc" or "desc".
        /// A reference to the selected items in the grid.
        /// An ActionResult holding the View to be rendered.
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CommercialAgreementsGridOrderBy(String columnId, String sort, String grdCommercialAgreementsGridSelection)
        {
			// Sorting goes through a virtual internal method so a subclass can supply the ordering
			// for the grid.
			return CommercialAgreementsGridOrderByInternal(columnId, sort, grdCommercialAgreementsGridSelection);
        }

		protected virtual ActionResult CommercialAgreementsGridOrderByInternal(String columnId, String sort, String grdCommercialAgreementsGridSelection)
        {
            return new EmptyResult();
        }
		#region Internal Services

		
		/// <summary>
		/// The service call is skipped entirely when AvoidCallingInitTransaction is set. The
		/// request carries the current user context and can be extended through
		/// FillInitModelRequestMessage. The client is disposed by the using block before the
		/// response is applied.
		/// </summary>
		protected override void InitModelInternal()
        {
			if (!this.AvoidCallingInitTransaction)
			{
				InitSelectCommercialAgreementModelResponseMessage result = null;
				using (var svc = new TenderingServiceClient())
				{
					var req = new InitSelectCommercialAgreementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					
					result = svc.InitSelectCommercialAgreementModel(req);
				}

				FillModel(result);
				// The page name comes from the screen label sentence for ScreenCode, with "Select
				// Commercial Agreement" passed as the default text.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Select Commercial Agreement"));
			}
        }
		
		/// <summary>
		/// resp is used without a null check, so the caller must pass a response.
		/// </summary>
		protected virtual void FillModel(InitSelectCommercialAgreementModelResponseMessage resp)
        {

			// Each list is replaced only when the response has at least one item; a null or empty
			// list leaves the current value, which is the empty node from
			// InitializeModelAttributes on a fresh model. OriginalValue points to the same node
			// object as Value.
			if(resp.CommercialAgreements != null && resp.CommercialAgreements.Count > 0) 
			{
				Model.CommercialAgreements.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.CommercialAgreements.Value, resp.CommercialAgreements);
				Model.CommercialAgreements.OriginalValue = Model.CommercialAgreements.Value;
			}


			if(resp.CommercialAgreementsSelected != null && resp.CommercialAgreementsSelected.Count > 0) 
			{
				Model.CommercialAgreementsSelected.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.CommercialAgreementsSelected.Value, resp.CommercialAgreementsSelected);
				Model.CommercialAgreementsSelected.OriginalValue = Model.CommercialAgreementsSelected.Value;
			}

			if(resp.CommercialAgreementsSelectedUniqueIdentifiers != null && resp.CommercialAgreementsSelectedUniqueIdentifiers.Count > 0) 
			{
				// OriginalValue is assigned the same node reference before the items are added, so
				// it holds every added identifier as well.
				Model.CommercialAgreementsSelectedUniqueIdentifiers.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.CommercialAgreementsSelectedUniqueIdentifiers.OriginalValue = Model.CommercialAgreementsSelectedUniqueIdentifiers.Value;
				foreach (var item in resp.CommercialAgreementsSelectedUniqueIdentifiers.Items)
				{
                    Model.CommercialAgreementsSelectedUniqueIdentifiers.Value.AddChildNode(
						new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}
			// The hook runs whether or not any list was filled.
			this.OnAfterFillModel();
        }

		/// <summary>
		/// A subclass can add data to the request here before the service call is made.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitSelectCommercialAgreementModelRequestMessage req)
        {
		}

        #endregion
        
		#endregion
	}
}
