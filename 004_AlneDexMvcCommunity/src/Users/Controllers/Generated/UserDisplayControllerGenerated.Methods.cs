using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Represents the base abstract (MVC) controller module to implement the Users.UserDisplay
	/// controller.
	/// </summary>
	// This class shouldn't be modified. Use an inherited class in order to override its behavior.
	public abstract partial class UserDisplayControllerGenerated
		: CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
	{
#region Methods

		/// <summary>
		/// Initializes the view child element '_frmMainFormTblMainTableTrRow2'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			// Every initializer here is guarded by a null check, so calling it again keeps the
			// existing instance and never rebuilds or duplicates children.
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				// Initializing view child element
				this._frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(default(string))
				{
					// Setting controller to the view element
					Controller = this,
					// Setting the client identifier
					Id = "frmMainForm_tblMainTable_trRow2", 
					// Setting the parent element
					ParentElement = this._frmMainFormTblMainTable,
				}; 
				
				// Initializing the child elements
				this._frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The cell must exist before it is added; the initializer sets its ParentElement
				// to this row, so the row has to be assigned first.
				InitializeMainFormMainTableRow2Cell1Element();
				this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Initializes the view child element '_frmMainFormTblMainTableTrRow2TdCell1'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				// Initializing view child element
				this._frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(default(string))
				{
					// Setting controller to the view element
					Controller = this,
					// Setting the client identifier
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1", 
					// Setting the parent element
					ParentElement = this._frmMainFormTblMainTableTrRow2,
				}; 
				
				// Initializing the child elements
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The step placeholder is created here and becomes the only child of the cell.
				InitializeMainFormMainTableRow2Cell1StepPlaceElement();
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace);
			}
		}
		/// <summary>
		/// Initializes the view element '_frmMainFormTblMainTableTrRow2TdCell1StphStepPlace'
		/// as <see cref="MVCViewStepsPlaceHolder"/>.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceElement()
		{
			if(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace == null)
			{
				// Initializing the child element
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace = new MVCViewStepsPlaceHolder()
				{
					// Setting controller to the view element
					Controller = this,
					// Setting the client identifier
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace", 
					// Setting the parent element
					ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
				};
				// Setting step manager id
				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
				// The step manager and this placeholder can be built in either order, so each side
				// links PostElement to the other if it already exists; without this check the
				// first-built one would keep a null PostElement.
				if(this._stpmStepManager != null)
				{
					this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace;
				}
			}
		}
		/// <summary>
		/// Initializes the view child element '_frmMainFormTblMainTableTrRow3'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				// Initializing view child element
				this._frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(default(string))
				{
					// Setting controller to the view element
					Controller = this,
					// Setting the client identifier
					Id = "frmMainForm_tblMainTable_trRow3", 
					// Setting the parent element
					ParentElement = this._frmMainFormTblMainTable,
				}; 
				
				// Initializing the child elements
				this._frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				// Row 3 holds only the toolbar placeholder cell.
				InitializeMainFormMainTableRow3Cell1Element();
				this._frmMainFormTblMainTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1);
			}
		}

		/// <summary>
		/// Initializes the view child element '_frmMainFormTblMainTableTrRow3TdCell1'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				// Initializing view child element
				this._frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(default(string))
				{
					// Setting controller to the view element
					Controller = this,
					// Setting the client identifier
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1", 
					// Setting the parent element
					ParentElement = this._frmMainFormTblMainTableTrRow3,
				}; 
				
				// Initializing the child elements
				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Build the toolbar placeholder before adding it so the collection gets the
				// instance rather than null.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Initializes the child element '_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null)
			{
				// The cast only reaches this class's own fields; it changes no behavior.
				var parent = (UserDisplayControllerGenerated)this;
				parent._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(String.Empty)
                {
                    // Setting controller to the view element
                    Controller = this, 
                    // Setting the client identifier
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder", 
                    CssClass = @"ToolBarPlaceHolder",
					// Setting the parent element
					ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1,
				};
				// The placeholder toolbar copies its selection from the row 0 toolbar, so that
				// toolbar must be initialized before this method runs, or this line throws a
				// NullReferenceException.
				parent._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.DefaultSelected = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.DefaultSelected;
				parent._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Selected = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.Selected;
				// The toolbar labels come straight from the folder label: the folder name is
				// ignored and nothing is translated.
				parent._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.ReleaseName = "Community";
								// Initializing the child element
                parent._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
 				// Each child button must be created before it is added to its collection; the Add
 				// calls below would otherwise store null entries.
 				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
				// The edit and close buttons go on the right side in this order; changing the Add
				// order changes their display order.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditElement();
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// Initializing the added element references by the application generator
				OnPageToolBarInitialize(parent._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Initializes the child element '_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit == null)
			{
				var textVal = new StringValueWrapper("Edit");
								// Initializing the child element
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = new MVCViewButton(@"Community.Users.UserDisplay.btnEdit")
				{
				// Setting controller to the view element
				Controller = this, 
				// Setting the client identifier
				Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnEdit", 
									CssClass = @"btn btn-secondary btn-sm",				// Setting the parent element
				ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
				HelpText = textVal,
				Text = textVal,
				};
				// Text is set to a plain StringValueWrapper just above, so this branch runs only
				// if Text is replaced with a formatted wrapper. Each format value becomes a
				// Key/Value pair with an empty key, and a value without content becomes an empty
				// string, so two values give two entries in the data-sentencevalues attribute.
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
				{
				var sentenceValuesCollection = new System.Collections.Generic.List<object>();
				var stringFormatValue1 = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;
				foreach (var value in stringFormatValue1.Values)
				{
				sentenceValuesCollection.Add(new
				{
				Key = String.Empty,
				Value = value.HasValue ? value.Value : String.Empty
				});
				}
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
				}
								// OnClick trigger of type type.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					// Setting the associated controller
					Controller = this,
					
					// Setting the trigger parameters
					// Accessing the 'Users.UserEdit' area
					AreaName = AREA_NAME,
					// Accessing the 'UserEdit' controller inside the area.
					ControllerName = @"UserEdit",
					// Invoking the 'Update' action method.
					ActionName = @"Update",
					// Setting action arguments.
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// The edit page receives the displayed user's id.
							// Model.UserToDisplay.Value must be set before this initializer runs,
							// otherwise reading Id throws.
							Name = @"id",
							Value = Model.UserToDisplay.Value.Id,
						},
					}),
				});
				// Passes the target action name so the button can be configured for the
				// UserEdit.Update service action.
				GetServiceActionConfiguration(new string[] { "UserEdit.Update",}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
			}
		}

		/// <summary>
		/// Initializes the child element '_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
			{
				var textVal = new StringValueWrapper("Close");
				var parent = (UserDisplayControllerGenerated)this;
				// Initializing the child element
				parent._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(@"Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp")
				{
					// Setting controller to the view element
					Controller = this, 
					// Setting the client identifier
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp", 
										IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),					// Setting the parent element
					ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
				HelpText = textVal,
				Text = textVal,
				};
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
				var sentenceValuesCollection = new System.Collections.Generic.List<object>();
				var stringFormatValue1 = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
				foreach (var value in stringFormatValue1.Values)
				{
				sentenceValuesCollection.Add(new
				{
				Key = String.Empty,
				Value = value.HasValue ? value.Value : String.Empty
				});
				}
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
				}
								// OnClick trigger.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                	{
                    MethodName = "CloseModalSupportView"
                	});
 			}
		}

			/// <summary>
			/// Initializes the child element '_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack'.
			/// </summary>
			public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
			{
				// Same null guard as the other initializers, so the back link is created once.
				if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
				{
					// Initializing the child element
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink(@"Community.Users.UserDisplay.nullCancel")
					{
					// Setting controller to the view element
					Controller = this, 
					// Setting the client identifier
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack", 
										CssClass = @"LinkBack",				// Setting the parent element
					ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
						false
					),
					};
					if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
					{
					var sentenceValuesCollection = new System.Collections.Generic.List<object>();
					var stringFormatValue1 = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValue1.Values)
					{
					sentenceValuesCollection.Add(new
					{
					Key = String.Empty,
					Value = value.HasValue ? value.Value : String.Empty
					});
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
					}
										// OnClick trigger of type type.
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
						// Setting the associated controller
						Controller = this,
						
						// Setting the trigger parameters
						Referer = () => Model.PreviousContextUrl,
					
					});
				}
			}

		/// <summary>
		/// Initializes the view element '_stpmStepManager'
		/// as <see cref="MVCViewStepManager"/>.
		/// </summary>
		public virtual void InitializeStepManagerElement()
		{
			// Built once per controller instance; later calls reuse the existing step manager.
			if (this._stpmStepManager == null)
			{
				// Initializing the step manager element
				var textVal = new StringValueWrapper("");
				this._stpmStepManager = new MVCViewStepManager(@"Community.Users.UserDisplay.stpmStepManager")
				{
					// Setting controller to the view element
					Controller = this,
					// Setting the client identifier
					Id = "stpmStepManager",
										// Setting the object's properties:
					HelpText = textVal,
					// Setting the object's properties:
					Title = textVal,
					// Setting the real step manager
					RealManager = Model.StepManager,
				};

				this._stpmStepManager.Model = Model;
				this._stpmStepManager.ShowProgress = true;
				this._stpmStepManager.ShowValidation = true;
				this._stpmStepManager.ShowStepNumber = true;
				// The four steps are created in display order: information, accesses,
				// authentication, memberships. Changing the call order may change the step
				// numbering shown.
				InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationElement();
				InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesElement();
				InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationElement();
				InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsElement();
				// A hidden link whose click runs the StepManagerValidate action with an Ajax GET
				// and blocks the form while it runs.
				this._stpmStepManager.ValidatorButton = new MVCViewLink(default(string)) { Id = "stpmStepManager_Validate", Controller = this };
				_stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "UserDisplay",
					ActionName = "StepManagerValidate",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get
				});
				// Counterpart of the link made in the placeholder initializer: if the placeholder
				// was built first it is attached here, and if it is still null it attaches itself
				// to the step manager when it is created later.
				this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace;
				this._stpmStepManager.AssociatedLabel = new MVCViewLabel(@"Community.Users.UserDisplay.stpmStepManager") { Id = "StepManagerLabel", Controller = this, Text = new StringValueWrapper("User Detail") };
				// Exposed both through ViewData and under the "StepManager" key, which matches the
				// AssociatedStepManagerId set on the placeholder.
				ViewData["stpmStepManager"] = _stpmStepManager;
				AddViewElementInstance("StepManager", _stpmStepManager); 
			}
		}
#endregion
	}
}
