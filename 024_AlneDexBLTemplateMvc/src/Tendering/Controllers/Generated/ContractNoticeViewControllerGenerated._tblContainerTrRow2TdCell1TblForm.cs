/*
 * Builds part of the element tree for the contract notice view. There are two kinds of builders.
 * The per-lot builders make labels, cells and a read-only Yes/No radio group for one lot; they
 * take the lot's value node and its repeater index, and they return new elements on every call.
 * The row builders create the categorization row and the APP row once each, store them in
 * protected fields, and attach them under the form table held in
 * _tblContainerTrRow2TdCell1TblForm. That table must be assigned before the row builders run, and
 * visibility rules are delegates that read Model only when they are evaluated.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ContractNoticeViewControllerGenerated
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		#region Fields
		
		/// <summary>
		/// Parent table for both rows built below. It is read when a row is first created, so a
		/// null here leaves that row with no parent.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainerTrRow2TdCell1TblForm;
		
		/// <summary>
		/// Cached categorization row. Null means it has not been built yet, and that is the only
		/// state in which InitializeRowCategorizationElement builds it.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowCategorization;
		
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowCategorizationTdCell1;
		
		/// <summary>
		/// Include element that embeds the categorization edit controller, with its own
		/// CategorizationEditModel, inside this view; its model comes from the ModelCreator set in
		/// InitializeRowCategorizationCell1DossierCategorizationElement.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> _trRowCategorizationTdCell1IncDossierCategorization;

		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowAPP;

		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAPPTdCell1;
		
		#endregion
		
		#region Initialize methods
		
		/// <summary>
		/// Initializes element base price label
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeBasePriceElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
		{	
			// The repeater index is appended to the id so that repeated lots get distinct ids; for
			// example, lot row 2 gets "lblBasePrice_2".
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblBasePriceElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(){Controller = this, Id = string.Format("lblBasePrice_{0}", rowIdxLotsRepeater), ParentElement = parent};
			// Text stays null when the lot node has no value or its BasePrice has no value, so an
			// empty lot gives an empty label instead of a dereference.
			lblBasePriceElement.Text = item.HasValue && item.Value.BasePrice.HasValue ? item.Value.BasePrice : null;
			// Only when the text is a StringFormatValueWrapper are its format arguments copied
			// into a data-sentencevalues attribute; any other text type leaves the attribute
			// unset.
			if (lblBasePriceElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new global::System.Collections.Generic.List<object>();
				var stringFormatValueWrapper = lblBasePriceElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var valueWrapperItem in stringFormatValueWrapper.Values)
				{
					// Each format argument becomes an object with an empty ResourceFilePath and
					// its value, or an empty string when that argument holds no value.
					sentenceValues.Add(new { ResourceFilePath = "", Value = valueWrapperItem.HasValue ? valueWrapperItem.Value : ""});
				}
				// The list is serialized with JsonHelper.SerializeToHtmlAttribute so that it can
				// sit inside an HTML attribute.
				lblBasePriceElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return lblBasePriceElement;
		}
		
		/// <summary>
		/// Initializes element lotLimitToSMELabel cell
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializelotLimitToSMELabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
		{	
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdlotLimitToSMELabelElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = string.Format("tdlotLimitToSMELabel_{0}", rowIdxLotsRepeater), ParentElement = parent};
			// Visibility is a delegate, so it is evaluated against Model when rendering asks for
			// it, not when the cell is built. The cell shows only when
			// LimitRepliesToSmallCompaniesByLot is non-null, has a value and that value is true.
			tdlotLimitToSMELabelElement.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot != null && Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.HasValue && Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.Value.Value; });
			tdlotLimitToSMELabelElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			{
				// The child label is built with this cell as its parent and with the same lot node
				// and index, so its id carries the same suffix as the cell.
				var lotLimitRepliesToSmallCompaniesLabelElement = InitializeLotLimitRepliesToSmallCompaniesLabelElement(tdlotLimitToSMELabelElement, item, rowIdxLotsRepeater);
				tdlotLimitToSMELabelElement.ChildElements.Add(lotLimitRepliesToSmallCompaniesLabelElement);
			}
			return tdlotLimitToSMELabelElement;
		}
		
		/// <summary>
		/// Initializes element lblLotLimitRepliesToSmallCompaniesLabel
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeLotLimitRepliesToSmallCompaniesLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
		{	
			// One wrapper is shared by HelpText, Title and Text, so all three show the same fixed
			// English prompt.
			var txtActualHelpTextUpload = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Limit this lot to mipymes?");
			// The constructor argument is a resource key for this label; the id again carries the
			// lot index.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblLotLimitRepliesToSmallCompaniesLabelElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblLotLimitRepliesToSmallCompaniesLabel@"){Controller = this, Id = string.Format("lblLotLimitRepliesToSmallCompaniesLabel_{0}", rowIdxLotsRepeater), ParentElement = parent, HelpText = txtActualHelpTextUpload, Title = txtActualHelpTextUpload, Text = txtActualHelpTextUpload};
			// This uses the same sentence-values serialization as the base price label.
			if (lblLotLimitRepliesToSmallCompaniesLabelElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new global::System.Collections.Generic.List<object>();
				var stringFormatValueWrapper = lblLotLimitRepliesToSmallCompaniesLabelElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var valueWrapperItem in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { ResourceFilePath = "", Value = valueWrapperItem.HasValue ? valueWrapperItem.Value : ""});
				}
				lblLotLimitRepliesToSmallCompaniesLabelElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return lblLotLimitRepliesToSmallCompaniesLabelElement;
		}
		
		/// <summary>
		/// Initializes element lotLimitToSME cell
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializelotLimitToSMEElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
		{	
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdlotLimitToSMEElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = string.Format("tdlotLimitToSME_{0}", rowIdxLotsRepeater), ParentElement = parent};
			// This has the same visibility rule as the label cell, so the prompt column and the
			// radio column appear or hide together for every lot.
			tdlotLimitToSMEElement.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot != null && Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.HasValue && Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.Value.Value; });
			tdlotLimitToSMEElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			{
				// The radio group is built with this cell as its parent and is added as the cell's
				// only child.
				var lotLimitRepliesToSmallCompaniesElement = InitializeLotLimitRepliesToSmallCompaniesElement(tdlotLimitToSMEElement, item, rowIdxLotsRepeater);
				tdlotLimitToSMEElement.ChildElements.Add(lotLimitRepliesToSmallCompaniesElement);
			}
			return tdlotLimitToSMEElement;
		}
		
		/// <summary>
		/// Initializes element lotLimitRepliesToSmallCompanies
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup InitializeLotLimitRepliesToSmallCompaniesElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
		{	
			// An empty help text wrapper is shared by HelpText and Title.
			var txtActualHelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			// Id and Name both use the indexed string, so each lot's group posts under its own
			// name. ValueNode is a delegate that reads the lot's LimitRepliesToSmallCompanies node
			// on demand. IsEnabled is false, so the group is built as display-only.
			global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup rdbgLotLimitRepliesToSmallCompaniesElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgLotLimitRepliesToSmallCompanies@FalseText"){Controller = this, Id = string.Format("rdbgLotLimitRepliesToSmallCompanies_{0}", rowIdxLotsRepeater), Name = string.Format("rdbgLotLimitRepliesToSmallCompanies_{0}", rowIdxLotsRepeater), ValueNode = () => { return item.Value.LimitRepliesToSmallCompanies; }, IsEnabled = false, ParentElement = parent, HelpText = txtActualHelpText, Title = txtActualHelpText};
			// The boolean creator produces the Yes and No options from the node, passing the
			// fallback texts and the resource keys for the true and false captions.
			rdbgLotLimitRepliesToSmallCompaniesElement.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(rdbgLotLimitRepliesToSmallCompaniesElement, item.Value.LimitRepliesToSmallCompanies, new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgLotLimitRepliesToSmallCompanies@TrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgLotLimitRepliesToSmallCompanies@FalseText"); 
			// The node's NodeId is tied to the element name only when the lot has a value, the
			// node exists and the node is enabled. For lot row 0 the name is
			// "rdbgLotLimitRepliesToSmallCompanies_0".
			if(item.HasValue && item.Value.LimitRepliesToSmallCompanies != null && item.Value.LimitRepliesToSmallCompanies.IsEnabled)
			{
				var rdbgLotLimitRepliesToSmallCompaniesNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LimitRepliesToSmallCompanies){Name = string.Format("rdbgLotLimitRepliesToSmallCompanies_{0}", rowIdxLotsRepeater)};
				item.Value.LimitRepliesToSmallCompanies.NodeId = rdbgLotLimitRepliesToSmallCompaniesNodeId;
			}
			return rdbgLotLimitRepliesToSmallCompaniesElement;
		}
		
		
		/// <summary>
		/// Initializes element trRowCategorization
		/// </summary>
		public virtual void InitializeRowCategorizationElement()
		{
			// This builds the row lazily: once the field is set, later calls do nothing, so the
			// row and its cell are never duplicated.
			if (_trRowCategorization == null)
			{
				// The row must be stored in the field before the cell builder runs, because the
				// cell reads _trRowCategorization as its parent.
				this._trRowCategorization = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "trRowCategorization", ParentElement = _tblContainerTrRow2TdCell1TblForm};
				this._trRowCategorization.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();				
				
				// Calling the cell builder first ensures that _trRowCategorizationTdCell1 is
				// non-null when it is added on the next line.
				InitializeRowCategorizationCell1Element();
				this._trRowCategorization.Cells.Add(this._trRowCategorizationTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes element trRowCategorization cell1 
		/// </summary>
		public virtual void InitializeRowCategorizationCell1Element()
		{
			if (_trRowCategorizationTdCell1 == null)
			{
				// The cell spans three columns so that the embedded categorization editor fills
				// the row width.
				this._trRowCategorizationTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "trRowCategorization_tdCell1", ParentElement = _trRowCategorization, ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
				this._trRowCategorizationTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();				
				
				// The include must be created before it is added, because the add reads the field
				// directly.
				InitializeRowCategorizationCell1DossierCategorizationElement();
				this._trRowCategorizationTdCell1.ChildElements.Add(_trRowCategorizationTdCell1IncDossierCategorization);
				// This assigns the same three-column span again after the children are added.
				_trRowCategorizationTdCell1.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		
		/// <summary>
		/// Initializes element trRowCategorization cell1 include DossierCategorization include
		/// </summary>
		public virtual void InitializeRowCategorizationCell1DossierCategorizationElement()
		{
			// The include is created once; later calls keep the existing instance and its
			// ModelCreator.
			if (_trRowCategorizationTdCell1IncDossierCategorization == null)
			{
				// The include is built with an empty constructor argument, and RenderElementId
				// names the element it renders into.
				this._trRowCategorizationTdCell1IncDossierCategorization = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<global::AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>(""){Controller = this, Id = "trRowCategorization_tdCell1_incDossierCategorization", Name = "trRowCategorization_tdCell1_incDossierCategorization", ParentElement = _trRowCategorizationTdCell1, RenderElementId = "RenderElement"};
				// The model creator receives the controller's Model as it is at the moment the
				// include is first created.
				_trRowCategorizationTdCell1IncDossierCategorization.ModelCreator = new global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeViewDossierCategorizationModelCreator(Model);
			}
		}
		
		/// <summary>
		/// Initializes element trRowAPP
		/// </summary>
		public virtual void InitializeRowAPPElement()
		{
			if (_trRowAPP == null)
			{
				// The APP row is visible only when Model.AnnualPurchasingPlan has a value and the
				// current notice's AcquisitionFromAnnualPurchasingPlan has a value. The check runs
				// at render time through the delegate.
				this._trRowAPP = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "trRowAPP", IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue; }), ParentElement = _tblContainerTrRow2TdCell1TblForm};
				this._trRowAPP.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();				
				
				// The cell builder runs before the add so that _trRowAPPTdCell1 is populated when
				// it is placed in the row's cell collection.
				InitializeRowAPPCell1Element();
				this._trRowAPP.Cells.Add(this._trRowAPPTdCell1);
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
