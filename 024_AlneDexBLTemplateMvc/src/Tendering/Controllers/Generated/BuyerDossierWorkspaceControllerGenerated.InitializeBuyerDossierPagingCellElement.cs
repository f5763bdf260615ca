/*
 * Builds, on first use, part of a server-side view element tree for a buyer dossier workspace: a
 * paging cell holding a label and a count span, and a detail form that shows either an included
 * detail view or a "nothing selected" placeholder. Each Initialize method creates its element only
 * while its backing field is null, links it to its parent field, then calls the child initializers
 * and adds the children, so a repeated call reuses the existing element. InitializeElements runs
 * the top-level initializers in a fixed order after the base, then the after-initialize hook.
 * Which detail branch shows is decided by delegates that read the model's selected identifier when
 * they are evaluated.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Language;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Result;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using System.Web.UI.WebControls;
using Fenlalio.Translator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
	{
		#region _tdBuyerDossierPagingCell

		/// <summary>
		/// ParentElement is copied from the row field as it stands when this runs, so the row must
		/// be initialized first for the link to be set.
		/// </summary>
		public virtual void InitializeBuyerDossierPagingCellElement()
		{
			if (this._tdBuyerDossierPagingCell == null)
			{
				this._tdBuyerDossierPagingCell = new MVCViewTableCell()
				{
				Controller = this,
				Id = "tdBuyerDossierPagingCell",
				CssClass = "CellStyle_0 TextAlignRight",
				Width = new Unit("50%"),
				ParentElement = this._trBuyerDossierActionsAndPagingRow,
				};
				// The collection must exist before the Add calls below; the label is added before
				// the count, which fixes their order in the cell.
				this._tdBuyerDossierPagingCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer reads _tdBuyerDossierPagingCell as its parent, so the
				// cell is assigned above before these calls.
				this.InitializebuyerDossiersCountLblElement();
				this._tdBuyerDossierPagingCell.ChildElements.Add(this._spnbuyerDossiersCountLbl);
				this.InitializebuyerDossiersCountElement();
				this._tdBuyerDossierPagingCell.ChildElements.Add(this._spnbuyerDossiersCount);
			}
		}
		#endregion
		#region _spnbuyerDossiersCountLbl

		public virtual void InitializebuyerDossiersCountLblElement()
		{
			if (this._spnbuyerDossiersCountLbl == null)
			{
				// One wrapper instance supplies the help text, title and text, so all three show
				// the same string.
				IValueWrapper<string> _spnbuyerDossiersCountLblText = new StringValueWrapper(@"Loaded items:");
				this._spnbuyerDossiersCountLbl = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspace.spnbuyerDossiersCountLbl")
				{
				Controller = this,
				Id = "spnbuyerDossiersCountLbl",
				CssClass = "ws_ft_counterLabel",
				ParentElement = this._tdBuyerDossierPagingCell,
				HelpText = _spnbuyerDossiersCountLblText,
				Title = _spnbuyerDossiersCountLblText,
				Text = _spnbuyerDossiersCountLblText,
				};
				// Only a format wrapper gets the sentence attribute: each format value becomes an
				// entry with an empty class, and a value without content becomes an empty string.
				// For example, two values where the second has none serialize as two entries, the
				// second with an empty val_for_sentence.
				if (this._spnbuyerDossiersCountLbl.Text is StringFormatValueWrapper)
				{
				var sentenceValues = new List<dynamic>();
				StringFormatValueWrapper str = this._spnbuyerDossiersCountLbl.Text as StringFormatValueWrapper;
				foreach ( IValueWrapper<string> x in str.Values)
					sentenceValues.Add(new { class_for_sentence = @"", val_for_sentence = x.HasValue ? x.Value : string.Empty });
				// The list is serialized through the HTML-attribute helper so the JSON can be
				// placed inside the data-sentencevalues attribute.
				this._spnbuyerDossiersCountLbl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
		#region _spnbuyerDossiersCount

		public virtual void InitializebuyerDossiersCountElement()
		{
			if (this._spnbuyerDossiersCount == null)
			{
				// No text is assigned when the count span is created, so the check below sees only
				// whatever Text the span already carries.
				this._spnbuyerDossiersCount = new MVCViewSpan()
				{
				Controller = this,
				Id = "spnbuyerDossiersCount",
				CssClass = "ws_ft_counter",
				ParentElement = this._tdBuyerDossierPagingCell,
				};
				// Same format-wrapper handling as for the label span, applied to the count span's
				// own Text.
				if (this._spnbuyerDossiersCount.Text is StringFormatValueWrapper)
				{
				var sentenceValues = new List<dynamic>();
				StringFormatValueWrapper str = this._spnbuyerDossiersCount.Text as StringFormatValueWrapper;
				foreach ( IValueWrapper<string> x in str.Values)
					sentenceValues.Add(new { class_for_sentence = @"", val_for_sentence = x.HasValue ? x.Value : string.Empty });
				this._spnbuyerDossiersCount.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
		#region _frmBuyerDossierDetailForm

		/// <summary>
		/// The form groups the detail branch and the placeholder branch under a single element.
		/// </summary>
		public virtual void InitializeBuyerDossierDetailFormElement()
		{
			if (this._frmBuyerDossierDetailForm == null)
			{
				this._frmBuyerDossierDetailForm = new MVCViewForm()
				{
				Controller = this,
				Id = "frmBuyerDossierDetailForm",
				};
				this._frmBuyerDossierDetailForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The wrapper and the placeholder are both always added; their IsVisible delegates
				// are opposites, so the model selection decides which one is visible.
				this.InitializeBuyerDossierDetailWrapperElement();
				this._frmBuyerDossierDetailForm.ChildElements.Add(this._divBuyerDossierDetailWrapper);
				this.InitializeBuyerDossierNothingSelectedElement();
				this._frmBuyerDossierDetailForm.ChildElements.Add(this._divBuyerDossierNothingSelected);
				// The form is stored in ViewData under its id only after both children are
				// attached, so the view receives the complete subtree.
				this.ViewData[@"frmBuyerDossierDetailForm"] = this._frmBuyerDossierDetailForm;
			}
		}
		#endregion
		#region _divBuyerDossierDetailWrapper

		public virtual void InitializeBuyerDossierDetailWrapperElement()
		{
			if (this._divBuyerDossierDetailWrapper == null)
			{
				this._divBuyerDossierDetailWrapper = new MVCViewDiv()
				{
				Controller = this,
				Id = "divBuyerDossierDetailWrapper",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SelectedBuyerDossierUniqueIdentifier.HasValue),
				ParentElement = this._frmBuyerDossierDetailForm,
				};
				this._divBuyerDossierDetailWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBuyerDossierDetailElement();
				this._divBuyerDossierDetailWrapper.ChildElements.Add(this._incBuyerDossierDetail);
			}
		}
		#endregion
		#region _incBuyerDossierDetail

		public virtual void InitializeBuyerDossierDetailElement()
		{
			if (this._incBuyerDossierDetail == null)
			{
				// The include is typed by the detail controller, the detail model and this
				// workspace model, and is given an empty string argument.
				this._incBuyerDossierDetail = new MVCViewInclude<BuyerDossierWorkspaceDetailController, BuyerDossierWorkspaceDetailModel, BuyerDossierWorkspaceModel>(@"")
				{
				Controller = this,
				Id = "incBuyerDossierDetail",
				Name = "incBuyerDossierDetail",
				ParentElement = this._divBuyerDossierDetailWrapper,
				RenderElementId = "RenderElement",
				};
				// The model creator receives the workspace model so the included detail view can
				// get its own model from it.
				this._incBuyerDossierDetail.ModelCreator = new BuyerDossierWorkspaceBuyerDossierDetailModelCreator(this.Model);
			}
		}
		#endregion
		#region _divBuyerDossierNothingSelected

		public virtual void InitializeBuyerDossierNothingSelectedElement()
		{
			if (this._divBuyerDossierNothingSelected == null)
			{
				this._divBuyerDossierNothingSelected = new MVCViewDiv()
				{
				Controller = this,
				Id = "divBuyerDossierNothingSelected",
				CssClass = "ContentCenter",
				IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.SelectedBuyerDossierUniqueIdentifier.HasValue),
				ParentElement = this._frmBuyerDossierDetailForm,
				};
				this._divBuyerDossierNothingSelected.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The image, the line break and the text span are added in that order, which is
				// the order they take inside the placeholder.
				this.InitializeNothingSelectedImageElement();
				this._divBuyerDossierNothingSelected.ChildElements.Add(this._imgNothingSelectedImage);
				this.InitializeBuyerDossierNothingSelectedBreaklineNothingSelectedElement();
				this._divBuyerDossierNothingSelected.ChildElements.Add(this._divBuyerDossierNothingSelectedBrkBreaklineNothingSelected);
				this.InitializeNothingSelectedElement();
				this._divBuyerDossierNothingSelected.ChildElements.Add(this._spnNothingSelected);
			}
		}
		#endregion
		#region _imgNothingSelectedImage

		public virtual void InitializeNothingSelectedImageElement()
		{
			if (this._imgNothingSelectedImage == null)
			{
				this._imgNothingSelectedImage = new MVCViewImage()
				{
				Controller = this,
				Id = "imgNothingSelectedImage",
				ParentElement = this._divBuyerDossierNothingSelected,
				Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Icons\no_procedure.png")),
				};
			}
		}
		#endregion
		#region _divBuyerDossierNothingSelectedBrkBreaklineNothingSelected

		public virtual void InitializeBuyerDossierNothingSelectedBreaklineNothingSelectedElement()
		{
			if (this._divBuyerDossierNothingSelectedBrkBreaklineNothingSelected == null)
			{
				this._divBuyerDossierNothingSelectedBrkBreaklineNothingSelected = new MVCViewBreakline()
				{
				Controller = this,
				Id = "divBuyerDossierNothingSelected_brkBreaklineNothingSelected",
				ParentElement = this._divBuyerDossierNothingSelected,
				};
			}
		}
		#endregion
		#region _spnNothingSelected

		public virtual void InitializeNothingSelectedElement()
		{
			if (this._spnNothingSelected == null)
			{
				// As with the count label, one wrapper instance feeds the help text, title and
				// text.
				IValueWrapper<string> _spnNothingSelectedText = new StringValueWrapper("No Buyer Dossier Selected");
				this._spnNothingSelected = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspace.spnNothingSelected")
				{
				Controller = this,
				Id = "spnNothingSelected",
				CssClass = "BoldGrey_12 FontSize17",
				ParentElement = this._divBuyerDossierNothingSelected,
				HelpText = _spnNothingSelectedText,
				Title = _spnNothingSelectedText,
				Text = _spnNothingSelectedText,
				};
				// Same format-wrapper handling as in the other spans.
				if (this._spnNothingSelected.Text is StringFormatValueWrapper)
				{
				var sentenceValues = new List<dynamic>();
				StringFormatValueWrapper str = this._spnNothingSelected.Text as StringFormatValueWrapper;
				foreach ( IValueWrapper<string> x in str.Values)
					sentenceValues.Add(new { class_for_sentence = @"", val_for_sentence = x.HasValue ? x.Value : string.Empty });
				this._spnNothingSelected.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
		#region InitializeElements

		/// <summary>
		/// The base setup runs first. The top-level sections follow in a fixed order, with the
		/// detail form last. OnAfterInitializeElements then runs, so an override of that hook sees
		/// every element these calls created. Because each initializer returns early once its field
		/// is set, a second call adds no duplicate elements.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeScrollBarForListSetNewDefaultScrollElement();
			this.InitializeScrollBarForListElement();
			this.InitializeScrollBarForListResizeElement();
			this.InitializeScrollBarForListResizeElementElement();
			this.InitializeScrollBarForListHideShowSearchElement();
			this.InitializeScrollBarForListBlockNoneDisplayElement();
			this.InitializeScrollBarForListOnActionsElement();
			this.InitializeHeaderPanelDivElement();
			this.InitializeSearchDivWrapperElement();
			this.InitializeFilterDossierDivElement();
			this.InitializeAdvancedSearchFormElement();
			this.InitializeBuyerDossierFilterAndOrderingDivElement();
			this.InitializeAlertWidgetDivElement();
			this.InitializeBuyerDossierListDivElement();
			this.InitializeBuyerDossierActionsAndPagingDivElement();
			this.InitializeBuyerDossierDetailFormElement();
			this.OnAfterInitializeElements();
		}
		#endregion
		/// <summary>
		/// Empty by default; a derived controller can override it to adjust the flat tree element
		/// that is passed in.
		/// </summary>
		protected virtual void OnAfterBuyerDossierListFTElementHasInitialized(MVCViewFlatTree element)
		{
		}

		/// <summary>
		/// The switch has no cases, so this returns null for every key and element.
		/// Model.CurrentPerspective is still read first, so a null Model would throw here.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{

            IValueWrapper<string> _valueWrapper = null;
            BuyerDossierWorkspacePerspectiveEnum ePerspective = this.Model.CurrentPerspective;
			switch (key)
			{
			}

            return _valueWrapper;
		}

		/// <summary>
		/// Same pattern as the placeholder value: no keys are handled, so this returns null for
		/// every key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{

            IValueWrapper<string> _valueWrapper = null;
            BuyerDossierWorkspacePerspectiveEnum ePerspective = this.Model.CurrentPerspective;
			switch (key)
			{
			}

            return _valueWrapper;
		}

		/// <summary>
		/// Same pattern again: with no cases in the switch, this returns null for every key after
		/// reading the current perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{

            IValueWrapper<string> _valueWrapper = null;
            BuyerDossierWorkspacePerspectiveEnum ePerspective = this.Model.CurrentPerspective;
			switch (key)
			{
			}

            return _valueWrapper;
		}

    }
}
