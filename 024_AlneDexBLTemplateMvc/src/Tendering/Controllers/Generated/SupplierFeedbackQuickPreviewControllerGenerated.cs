#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller class for BusinessLine.Tendering.SupplierFeedbackQuickPreview.
	/// </summary>
	public abstract class SupplierFeedbackQuickPreviewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewModel>
	{
		

		#region Constants
		
		
		/// <summary>
		/// Area name.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		
		/// <summary>
		/// Controller name.
		/// </summary>
		private const string CONTROLLER_NAME = "SupplierFeedbackQuickPreview";
		
		/// <summary>
		/// View name.
		/// </summary>
		private const string VIEW_NAME = "SupplierFeedbackQuickPreview";
		
		#endregion
		
		#region Fields
		
		
		#region Controller properties

		/// <summary>
		/// Context in which the page is being accessed.
		/// </summary>
		private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewPerspectiveEnum> _currentPerspective;

		/// <summary>
		/// Release name to which the controller belongs.
		/// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}
		
		/// <summary>
		/// Area name to which the controller belongs.
		/// </summary>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		/// <summary>
		/// Controller name.
		/// </summary>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		/// <summary>
		/// View name.
		/// </summary>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		
		/// <summary>
		/// Screen code for this page.
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.Tendering.SupplierFeedbackQuickPreview"; }
		}
		
		/// <summary>
		/// Master page name.
		/// </summary>
		protected override string MasterPageName
		{
			get { return "QuickPreview"; }
		}
		#endregion
		
		

		#region UI Elements
		
		
		/// <summary>
		/// Form Container pane that contain the rest of the form elements.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		/// <summary>
		/// Close image for quick preview.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _frmMainFormImgClose;
		
		/// <summary>
		/// Main form pane.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain;
		/// <summary>
		/// Page Title row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTrPageTitleRow;
        /// <summary>
        /// Page Title cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTrPageTitleRowTdPageTitleCell;
        /// <summary>
        /// Supplier Feedback Message
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _spnSupplierFeedbackMessageP2Gen;
		/// <summary>
		/// Feedback message information row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTrFeedbackMessageRow;
        /// <summary>
        /// Container Field Label.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell;
        /// <summary>
        /// Feedback Message
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFeedbackMessageGen;
        /// <summary>
        /// Message Type
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell;
            /// <summary>
            /// Message Type.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField;
		/// <summary>
		/// Row with a Line displayed under.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTrSeparatorRow;
        /// <summary>
        /// Separator Cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTrSeparatorRowTdSeparatorCell;
				
		#endregion
		
		#region Controller initialization parameters
		
		
		/// <summary>
		/// Init parameter 'RequestId'
		/// </summary>
		private System.Nullable<long> _indexRequestId;
		
		
		/// <summary>
		/// Init parameter 'PPI'
		/// </summary>
		private string _indexPPI;
		
		
		/// <summary>
		/// Init parameter 'CompanyCode'
		/// </summary>
		private string _indexCompanyCode;
		
		#endregion
		
		/// <summary>
		/// Available screen codes for this page.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		
		#endregion
		
		
		
		
		
		
		#region Controller methods
		
		
		#region Breadcrumb, Controller and Action execution methods
		
		
		/// <summary>
		/// Gets a list of a available screen codes for this page.
		/// </summary>
		/// <returns>List containing all availbale screen codes for this page.</returns>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Specialization of base method that disables role based access validation.
		/// </summary>
		/// <returns>Always returns true.</returns>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#endregion
		
		#region MVC Elements initialization methods
		
		
		/// <summary>
		/// Initializes 'frmMainForm' MVC view element and all of its child view elements.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() 
				{
					Controller = this,
					Id = "frmMainForm"
				};
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeMainFormCloseElement();
				_frmMainForm.ChildElements.Add(_frmMainFormImgClose);
				
				InitializeMainFormMainElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMain);
				
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_imgClose' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormCloseElement()
		{
			if(_frmMainFormImgClose == null)
			{
				_frmMainFormImgClose = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() 
				{
					Controller = this,
					Id = "frmMainForm_imgClose",
					CssClass = "QuickPreviewClose",
					
					ParentElement = _frmMainForm,
					Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\quick_preview_close.png")),
				};
				_frmMainFormImgClose.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "parent.closeQuickPreview",
					InsertThisLiteralAsFirstArgument = false,
				});
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainElement()
		{
			if(_frmMainFormTblMain == null)
			{
				_frmMainFormTblMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain",
					CssClass = "FormContainer",
					
					ParentElement = _frmMainForm
				};
				_frmMainFormTblMain.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeMainFormMainPageTitleRowElement();
				_frmMainFormTblMain.ChildElements.Add(_frmMainFormTblMainTrPageTitleRow);
				
				InitializeMainFormMainFeedbackMessageRowElement();
				_frmMainFormTblMain.ChildElements.Add(_frmMainFormTblMainTrFeedbackMessageRow);
				
				InitializeMainFormMainSeparatorRowElement();
				_frmMainFormTblMain.ChildElements.Add(_frmMainFormTblMainTrSeparatorRow);
				
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trPageTitleRow' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainPageTitleRowElement()
		{
			if(_frmMainFormTblMainTrPageTitleRow == null)
			{
				_frmMainFormTblMainTrPageTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trPageTitleRow",
					
					ParentElement = _frmMainFormTblMain
				};
				_frmMainFormTblMainTrPageTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormMainPageTitleRowPageTitleCellElement();
				_frmMainFormTblMainTrPageTitleRow.Cells.Add(_frmMainFormTblMainTrPageTitleRowTdPageTitleCell);
				
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trPageTitleRow_tdPageTitleCell' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainPageTitleRowPageTitleCellElement()
		{
			if(_frmMainFormTblMainTrPageTitleRowTdPageTitleCell == null)
			{
				_frmMainFormTblMainTrPageTitleRowTdPageTitleCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trPageTitleRow_tdPageTitleCell",
					
					ParentElement = _frmMainFormTblMainTrPageTitleRow
				};
				_frmMainFormTblMainTrPageTitleRowTdPageTitleCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeSupplierFeedbackMessageP2GenElement();
				_frmMainFormTblMainTrPageTitleRowTdPageTitleCell.ChildElements.Add(_spnSupplierFeedbackMessageP2Gen);
				
				
			}
		}
		
		/// <summary>
		/// Initializes 'spnSupplierFeedbackMessageP2Gen' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeSupplierFeedbackMessageP2GenElement()
		{
			if(_spnSupplierFeedbackMessageP2Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper baseResValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier Feedback Message");
				_spnSupplierFeedbackMessageP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle("BusinessLine.Tendering.SupplierFeedbackQuickPreview.spnSupplierFeedbackMessageP2Gen") 
				{
					Controller = this,
					Id = "spnSupplierFeedbackMessageP2Gen",
					CssClass = "QuickPreviewPageTitle Pointer",
					
					ParentElement = _frmMainFormTblMainTrPageTitleRowTdPageTitleCell,
					HelpText = baseResValue,
					Title = baseResValue,
					Text = baseResValue
				};
				if (_spnSupplierFeedbackMessageP2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var dataSentenceValues = new System.Collections.Generic.List<object>();
					var formatFormat = _spnSupplierFeedbackMessageP2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var formatValue in formatFormat.Values)
					{
						dataSentenceValues.Add(new {key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					_spnSupplierFeedbackMessageP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trFeedbackMessageRow' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainFeedbackMessageRowElement()
		{
			if(_frmMainFormTblMainTrFeedbackMessageRow == null)
			{
				_frmMainFormTblMainTrFeedbackMessageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trFeedbackMessageRow",
					
					ParentElement = _frmMainFormTblMain
				};
				_frmMainFormTblMainTrFeedbackMessageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormMainFeedbackMessageRowFeedbackMessageLabelCellElement();
				_frmMainFormTblMainTrFeedbackMessageRow.Cells.Add(_frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell);
				
				InitializeMainFormMainFeedbackMessageRowMessageTypeCellElement();
				_frmMainFormTblMainTrFeedbackMessageRow.Cells.Add(_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell);
				
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trFeedbackMessageRow_tdFeedbackMessageLabelCell' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainFeedbackMessageRowFeedbackMessageLabelCellElement()
		{
			if(_frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell == null)
			{
				_frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trFeedbackMessageRow_tdFeedbackMessageLabelCell",
					CssClass = "Label",
					
					ParentElement = _frmMainFormTblMainTrFeedbackMessageRow
				};
				_frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeFeedbackMessageGenElement();
				_frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell.ChildElements.Add(_spnFeedbackMessageGen);
				
				
			}
		}
		
		/// <summary>
		/// Initializes 'spnFeedbackMessageGen' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeFeedbackMessageGenElement()
		{
			if(_spnFeedbackMessageGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper baseResValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Feedback Message");
				_spnFeedbackMessageGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SupplierFeedbackQuickPreview.spnFeedbackMessageGen") 
				{
					Controller = this,
					Id = "spnFeedbackMessageGen",
					
					ParentElement = _frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell,
					HelpText = baseResValue,
					Title = baseResValue,
					Text = baseResValue
				};
				if (_spnFeedbackMessageGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var dataSentenceValues = new System.Collections.Generic.List<object>();
					var formatFormat = _spnFeedbackMessageGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var formatValue in formatFormat.Values)
					{
						dataSentenceValues.Add(new {key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					_spnFeedbackMessageGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trFeedbackMessageRow_tdMessageTypeCell' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainFeedbackMessageRowMessageTypeCellElement()
		{
			if(_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell == null)
			{
				_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trFeedbackMessageRow_tdMessageTypeCell",
					CssClass = "Field",
					
					ParentElement = _frmMainFormTblMainTrFeedbackMessageRow
				};
				_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeMainFormMainFeedbackMessageRowMessageTypeCellMessageTypeFieldElement();
				_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell.ChildElements.Add(_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField);
				
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trFeedbackMessageRow_tdMessageTypeCell_spnMessageTypeField' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainFeedbackMessageRowMessageTypeCellMessageTypeFieldElement()
		{
			if(_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField == null)
			{
				_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trFeedbackMessageRow_tdMessageTypeCell_spnMessageTypeField",
					
					ValueNode = () => Model.CurrentRelatedPPI.Value.LastAttachedMessage,
					
					ParentElement = _frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell
				};
				_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField.Text = Model.CurrentRelatedPPI.HasValue && Model.CurrentRelatedPPI.Value.LastAttachedMessage.HasValue ? Model.CurrentRelatedPPI.Value.LastAttachedMessage : null;
				if (_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var dataSentenceValues = new System.Collections.Generic.List<object>();
					var formatFormat = _frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var formatValue in formatFormat.Values)
					{
						dataSentenceValues.Add(new {key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				if(Model.CurrentRelatedPPI.HasValue)
				{
					if(Model.CurrentRelatedPPI.Value.LastAttachedMessage != null && Model.CurrentRelatedPPI.Value.LastAttachedMessage.IsEnabled)
					{
						var currentNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRelatedPPI.Value.LastAttachedMessage);
						currentNodeId.Name = "frmMainForm_tblMain_trFeedbackMessageRow_tdMessageTypeCell_spnMessageTypeField";
						Model.CurrentRelatedPPI.Value.LastAttachedMessage.NodeId = currentNodeId;
					}
				}
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trSeparatorRow' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainSeparatorRowElement()
		{
			if(_frmMainFormTblMainTrSeparatorRow == null)
			{
				_frmMainFormTblMainTrSeparatorRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trSeparatorRow",
					
					ParentElement = _frmMainFormTblMain
				};
				_frmMainFormTblMainTrSeparatorRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainFormMainSeparatorRowSeparatorCellElement();
				_frmMainFormTblMainTrSeparatorRow.Cells.Add(_frmMainFormTblMainTrSeparatorRowTdSeparatorCell);
				
				
			}
		}
		
		/// <summary>
		/// Initializes 'frmMainForm_tblMain_trSeparatorRow_tdSeparatorCell' MVC view element and all of its child view elements if any.
		/// </summary>
		public virtual void InitializeMainFormMainSeparatorRowSeparatorCellElement()
		{
			if(_frmMainFormTblMainTrSeparatorRowTdSeparatorCell == null)
			{
				_frmMainFormTblMainTrSeparatorRowTdSeparatorCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trSeparatorRow_tdSeparatorCell",
					
					ParentElement = _frmMainFormTblMainTrSeparatorRow
				};
			}
		}
		
		
		/// <summary>
		/// Initializes all MVC view elements for this page.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			
this.OnAfterInitializeElements();		}
		#endregion
		
		
		
		#region Controller initialization and clenup methods
		
		
		/// <summary>
		/// Initializes placeholders for a given perspective type.
		/// </summary>
		/// <param name="key">Key under which the returned value is to be stored.</param>
		/// <param name="element">View Element which is requesting the placeholder.</param>
		/// <returns>An 'IValueWrapper&lt;string&gt;' containing the value if found, null otherwise.</returns>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> perspectivePlaceholderValueResult = null;
			switch (Model.CurrentPerspective)
			{
			}
			return perspectivePlaceholderValueResult;
		}
		
		/// <summary>
		/// Initializes placeholders for Help Text for a given perspective type.
		/// </summary>
		/// <param name="key">Key under which the returned value is to be stored.</param>
		/// <returns>An 'IValueWrapper&lt;string&gt;' containing the value if found, null otherwise.</returns>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> perspectivePlaceholderHelpTextValueResult = null;
			switch (Model.CurrentPerspective)
			{
			}
			return perspectivePlaceholderHelpTextValueResult;
		}
		
		/// <summary>
		/// Initializes placeholders for Tool Tip for a given perspective type.
		/// </summary>
		/// <param name="key">Key under which the returned value is to be stored.</param>
		/// <returns>An 'IValueWrapper&lt;string&gt;' containing the value if found, null otherwise.</returns>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> perspectivePlaceholderToolTipValueResult = null;
			switch (Model.CurrentPerspective)
			{
			}
			return perspectivePlaceholderToolTipValueResult;
		}
		
		/// <summary>
		/// Cleans instantiated MVC view element variables.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormImgClose = null;
			_frmMainFormTblMain = null;
			_frmMainFormTblMainTrPageTitleRow = null;
			_frmMainFormTblMainTrPageTitleRowTdPageTitleCell = null;
			_spnSupplierFeedbackMessageP2Gen = null;
			_frmMainFormTblMainTrFeedbackMessageRow = null;
			_frmMainFormTblMainTrFeedbackMessageRowTdFeedbackMessageLabelCell = null;
			_spnFeedbackMessageGen = null;
			_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCell = null;
			_frmMainFormTblMainTrFeedbackMessageRowTdMessageTypeCellSpnMessageTypeField = null;
			_frmMainFormTblMainTrSeparatorRow = null;
			_frmMainFormTblMainTrSeparatorRowTdSeparatorCell = null;
		}
		#endregion
		
		#region Model initialization methods
		
		/// <summary>
		/// Sets default values for the model in case they are not received via SOA.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Initializes reference data and extensible attributes in model.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			
Model.CurrentRelatedPPI.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIModel();
}
		#endregion
		
		#region Form data retrieval methods
		
		
		/// <summary>
		/// Fills the model with the data that is passed in the 'frmMainForm' form.
		/// </summary>
		/// <param name="frmData">Form data from which the model is to be built.</param>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
			
		}
		
		/// <summary>
		/// Handles reference data for 'frmMainForm'.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}
		
		/// <summary>
		/// Handles extensible attributes for 'frmMainForm'.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
			
		}
		#endregion
		
		#region Index action methods
		
		
		/// <summary>
		/// Creates a new instance of 'SupplierFeedbackQuickPreviewModel' model object.
		/// </summary>
		/// <returns>A new model object instance.</returns>
		protected override AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewModel CreateModel()
		{
			return new AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewModel(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewInitActionEnum.Index, _currentPerspective);
		}
		
		/// <summary>
		/// Executes when a HTTP GET request is performed for 'SupplierFeedbackQuickPreviewControllerGenerated/Index'.
		/// </summary>
		/// <param name="requestId">Body.Tendering.GetRelatedPPIRequest Value</param>
		/// <param name="pPI">Body.Tendering.GetRelatedPPIRequest Value</param>
		/// <param name="companyCode">Body.Tendering.GetRelatedPPIRequest Value</param>
		/// <returns></returns>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Index(System.Nullable<long> requestId, string pPI, string companyCode)
		{
			_indexRequestId = requestId;
			_indexPPI = pPI;
			_indexCompanyCode = companyCode;
			if (ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewModel(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewInitActionEnum.Index, (AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0));
				this.AfterModelInstanciation();
			
				
				InitializeModelAttributes();
				
				ProcessIndexBoundArguments();
				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			System.Web.Mvc.ActionResult returnValue = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("SupplierFeedbackQuickPreview.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					returnValue = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierFeedbackQuickPreview.Index", "SupplierFeedbackQuickPreview", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Does all the actions to execute when handling 'Index' action.
		/// </summary>
		/// <returns>View result.</returns>
		protected virtual System.Web.Mvc.ActionResult IndexInternal()
		{
			InitModel();
			
			if (IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}
			
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		
		/// <summary>
		/// Does all custom actions on the bound properties.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		
		/// <summary>
		/// Gets this page's hyperlink for the index action for HTTP GET requests.
		/// </summary>
		/// <returns>String with this page's URL for the HTTP GET index action.</returns>
		protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder urlQueryString = new System.Text.StringBuilder();;
			urlQueryString.Append("Tendering" + "/" + CONTROLLER_NAME + "/" + "Index");
			urlQueryString.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return urlQueryString.ToString();
		}
		
		/// <summary>
		/// Gets this page's hyperlink for the currently executing action and HTTP method.
		/// </summary>
		/// <returns>String with a link to this page's currently executing action and HTTP method.</returns>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if(Model != null)
			{
				switch(Model.InitAction)
				{
					case AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewInitActionEnum.Index:
						hyperLink = GetIndexHyperLink();
						break;
				}
			}
			return hyperLink;
		}
		
		/// <summary>
		/// Gets the Page ID for the current perspective on this page.
		/// </summary>
		/// <returns>Page ID if this page is not being rendered as a portlet, <code>null</code> otherwise.</returns>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewPerspectiveEnum.Default:
						pageId = "10005013";
						break;
				}
			}
			else
			{
				pageId = "10005013";
			}
			return pageId;
		}
		
		/// <summary>
		/// Gets the Package ID for the current perspective on this page.
		/// </summary>
		/// <returns>Package ID if this page is not being rendered as a portlet, <code>null</code> otherwise.</returns>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null && Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewPerspectiveEnum.Default)
			{
				packageId = "tendering.10005013";
			}
			return packageId;
		}
		
		#endregion
		
		#region SOA methods
		
		/// <summary>
		/// Executes the SOA transaction to fill the model with all data
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierFeedbackQuickPreviewModelResponseMessage response = null;
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierFeedbackQuickPreviewModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierFeedbackQuickPreviewModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = client.InitSupplierFeedbackQuickPreviewModel(request);
				}
				FillModel(response);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "SupplierFeedbackQuickPreview"));
			}
		}
		
		/// <summary>
		/// Fills the model's bound properties.
		/// </summary>
		/// <param name="resp">SOA transaction response.</param>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierFeedbackQuickPreviewModelResponseMessage resp)
		{
			if (resp.CurrentRelatedPPI != null)
			{
				Model.CurrentRelatedPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentRelatedPPI.Value, resp.CurrentRelatedPPI);
				Model.CurrentRelatedPPI.OriginalValue = Model.CurrentRelatedPPI.Value;
			}
			OnAfterFillModel();
		}
		
		/// <summary>
		/// SOA method to fill the InitModel request parameters.
		/// </summary>
		/// <param name="req">Request for the SOA transaction to initialize the model.</param>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierFeedbackQuickPreviewModelRequestMessage req)
		{
			if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewInitActionEnum.Index)
			{
				if (_indexRequestId.HasValue)
				{
					req.RequestId = _indexRequestId.Value;
				}
				req.PPI = _indexPPI;
				req.CompanyCode = _indexCompanyCode;
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierFeedbackQuickPreviewInitActionEnum.Index.ToString();
			}
		}
		
		#endregion
		#endregion
	}
}

#pragma warning restore 1591
