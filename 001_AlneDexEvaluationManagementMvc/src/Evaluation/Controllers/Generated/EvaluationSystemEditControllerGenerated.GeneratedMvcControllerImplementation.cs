/*
 * Builds the view elements of the evaluation-system edit page on demand: a remove image for each
 * associated-market row, an "Add" link that opens a market-association dialog, and the first
 * header-table row with its label and field cells. Apart from the per-row image, each initializer
 * checks its backing field for null, builds the element once, attaches triggers or children and
 * keeps it in that field. A parent stores its field before calling its children's initializers,
 * because each child reads that field as its ParentElement and the parent then adds the child's
 * field to its collection. Visibility delegates read Model.CurrentPerspective each time they are
 * evaluated, so they follow perspective changes without rebuilding elements.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModel.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.DataTransferObjects;
using AlneDex.Mvc.Marketplace.Configuration;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.TreeViewModel;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Services.Configuration.Client;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.ReferenceData.Mvc.Generated.Components.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Referencia.Models;
using Fenlalio.ReferenceData.Mvc.Referencia.ViewModel.Referencia;
using Fenlalio.ReferenceData.Services.Contracts.Referencia.DataTransferObjects;
using Fenlalio.Translator.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.MvcLib.References.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.References.Models;
using Fenlalio.CommonLibrary.MvcLib.References.TreeViewModel;
using AlneDex.Services.Community.Contracts.Common.DataTransferObjects;
using Fenlalio.CommonLibrary.Common.DataTransferObjects;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.Common.Parameters;
using AlneDex.Mvc.Marketplace.Supplier.References.TreeViewModel;
using AlneDex.Mvc.Marketplace.Products.References.TreeViewModel;
using AlneDex.Mvc.Marketplace.GroupType.References.TreeViewModel;
using AlneDex.Services.Marketplace.Contracts.Organization.DataTransferObjects;
using AlneDex.Services.Marketplace.Contracts.Master.DataTransferObjects;
using AlneDex.Mvc.Marketplace.Affiliations;
using AlneDex.Mvc.Marketplace.Categories.References.TreeViewModel;
using Fenlalio.ReferenceData.Mvc.Referencia.References.TreeViewModel;
using AlneDex.Services.Marketplace.Contracts.Master.Parameters;
using AlneDex.Mvc.Marketplace.References.FieldProps;
using AlneDex.Mvc.Marketplace.References;
using AlneDex.Services.Marketplace.Contracts.Organization.Parameters;
using Fenlalio.ReferenceData.Mvc.Manual.References.TreeViewModel;
using AlneDex.Services.Marketplace.Contracts.References.Models;
using Fenlalio.CommonLibrary.Mvc.Objects.Configuration;
using AlneDex.Mvc.Marketplace.Objects.Configuration;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.BI.Mvc.ViewElements.Elements;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Common.Association;
using AlneDex.Mvc.Marketplace.Workflow;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Objects.Configuration;
using AlneDex.Services.Marketplace.Contracts.Common.DataTransferObjects;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.Bi.Common;
using Fenlalio.CommonLibrary.Bi.Common;
using Fenlalio.CommonLibrary.MvcLib.AlneDex.ViewElements;
using AlneDex.Mvc.Marketplace.Common.Extensions;
using AlneDex.Mvc.Common.Constants;
using AlneDex.Mvc.Marketplace.Constants;
using AlneDex.Mvc.Marketplace.Common.MVC.Constants;
using AlneDex.Mvc.Common.Excel;
using Fenlalio.BI.Mvc.Objects.Configuration;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	#pragma warning disable 1591

	public abstract partial class EvaluationSystemEditControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
	{
		#region Generated MVC Controller implementation

		#region Initialize Elements

		/// <summary>
		/// Unlike the other initializers this one is not cached: every call returns a new image.
		/// The row index makes the Id unique within the repeater, e.g. row 2 gives
		/// "imgRemoveAssociatedMarketImg_2".
		/// </summary>
		public virtual MVCViewImage InitializeRemoveAssociatedMarketImgElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode item, int rowIdxAssociatedMarketsListRepeater)
		{
			// One wrapper instance serves as both help text and title, so they always show the
			// same string.
			StringValueWrapper helpTextAndTitle = new StringValueWrapper("Remove Associated Market");
			MVCViewImage result = new MVCViewImage("EvaluationManagement.Evaluation.EvaluationSystemEdit.imgRemoveAssociatedMarketImg@Alt")
			{
				Controller = this,
				Id = String.Format("imgRemoveAssociatedMarketImg_{0}", rowIdxAssociatedMarketsListRepeater),
				CssClass = "MarginLeft5",
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// The image is hidden only in the ViewEvalSystem perspective; every other
					// perspective shows it.
					return (!Object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.ViewEvalSystem));
				}
				),
				Alt = new StringValueWrapper("Remove Associated Market"),
				ParentElement = parent,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle 				
,
				Source = new StringValueWrapper(GenerateContentUrl("images/Icons/cross_small_gray.png"))
			}

;

			// Clicking sends an AJAX GET to the confirmation action and blocks the form meanwhile.
			// The row's market code is read through a cast of item.Value to
			// MarketRefModelGenerated; the cast runs now, while the trigger is built, so a Value
			// of another type throws here rather than on click.
			result.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "EvaluationSystemEdit",
				ActionName = "RemoveAssociatedMarketActionConfirmation",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{

					new MVCViewArgument() { Name = "associatedMarketCode", Value = ((AlneDex.Mvc.Marketplace.References.Models.Generated.MarketRefModelGenerated)item.Value).MarketCode },
				}					),

			});
			// The key repeats the controller and action named in the trigger, so the two must
			// change together if the action is renamed.
			GetServiceActionConfiguration(new string[]{"EvaluationSystemEdit.RemoveAssociatedMarketActionConfirmation"}, result);

			return result;
		}

		public virtual void InitializeAddAssociatedMarketsLinkElement()
		{
			// Guard that makes repeated calls reuse the existing link.
			if (_lnkAddAssociatedMarketsLink == null)
			{

				StringValueWrapper helpTextAndTitle = new StringValueWrapper("Add");
				// ParentElement copies whatever _tdAssociatedMarketsListCell holds at this moment,
				// so that cell's field should already be set when this runs.
				_lnkAddAssociatedMarketsLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemEdit.lnkAddAssociatedMarketsLink")
				{
					Controller = this,
					Id = "lnkAddAssociatedMarketsLink",
					CssClass = "VortalBlueButton ActionLink",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Same rule as the remove image: the Add link is hidden only when viewing.
						return (!Object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.ViewEvalSystem));
					}
					),
					ParentElement = _tdAssociatedMarketsListCell,
					HelpText = helpTextAndTitle,
					Title = helpTextAndTitle 					
,
					Text = helpTextAndTitle,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{		
						
						// Always false, so the link never opens a new window; the modal trigger
						// below handles navigation.
						return false;						
					} )
				}

;
				// The data-sentencevalues attribute is written only when the text is a format
				// wrapper; a plain text wrapper skips it.
				if (_lnkAddAssociatedMarketsLink.Text is StringFormatValueWrapper)
				{
					var lnkAddAssociatedMarketsLinkDataArgs = new List<object>();
					var lnkAddAssociatedMarketsLinkText = _lnkAddAssociatedMarketsLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> element in lnkAddAssociatedMarketsLinkText.Values)
					{
						// Each format argument becomes an {id, value} pair with an empty id, and
						// an argument without a value becomes an empty string, e.g. arguments "A"
						// and an unset one give [{id:"",value:"A"},{id:"",value:""}].
						lnkAddAssociatedMarketsLinkDataArgs.Add(new { id = string.Empty, value = (element.HasValue ? element.Value : string.Empty) });
					}
					_lnkAddAssociatedMarketsLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAddAssociatedMarketsLinkDataArgs);
				}

				// Opens the Common/AssociateMarket/Multiple page in an 800×400 modal that Esc does
				// not close. It receives the parent model key and the already associated codes.
				// The callback URL, built from the same model key, points back to
				// AddAssociatedMarketsAction on this controller.
				_lnkAddAssociatedMarketsLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
					ModalDialogId = "AddAssociatedMarketsModal",
					DialogHeight = 400,
					DialogWidth = 800,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					
					AreaName = "Common",
					ControllerName = "AssociateMarket",
					ActionName = "Multiple",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument() { Name = "parentModelKey", Value = this.Model.ModelKey },
							new MVCViewArgument() { Name = "alreadyAssociatedMarketsCodes", Value = this.Model.AlreadyAssociatedMarketsCodes },
						}
					),
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Evaluation", "EvaluationSystemEdit", "AddAssociatedMarketsAction", false),
				}
				);
				// The key names the dialog's controller and action, not this controller.
				GetServiceActionConfiguration(new string[]{"AssociateMarket.Multiple"}, _lnkAddAssociatedMarketsLink);
			}
		}

		public virtual void InitializeHeaderTableRow0Element()
		{
			// The row and its three cells are built only once; later calls leave the existing tree
			// as it is.
			if (_tblHeaderTableTrRow0 == null)
			{

				_tblHeaderTableTrRow0 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow0",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Unlike the market controls, this row is shown only in the
						// UpdateEvalSystem perspective and hidden in every other one.
						return (Object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem));
					}
					),
					ParentElement = _tblHeaderTable					
				}

;
				// Cells are added in order 1, 2, 3. Each Add reads the field that the preceding
				// initializer call fills, so swapping a call and its Add would add null.
				_tblHeaderTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeHeaderTableRow0Cell1Element();
				_tblHeaderTableTrRow0.Cells.Add(_tblHeaderTableTrRow0TdCell1);
				InitializeHeaderTableRow0Cell2Element();
				_tblHeaderTableTrRow0.Cells.Add(_tblHeaderTableTrRow0TdCell2);
				InitializeHeaderTableRow0Cell3Element();
				_tblHeaderTableTrRow0.Cells.Add(_tblHeaderTableTrRow0TdCell3);

			}
		}

		public virtual void InitializeHeaderTableRow0Cell1Element()
		{
			if (_tblHeaderTableTrRow0TdCell1 == null)
			{
				// The "Label" cell holds the caption; its sibling cell 2 carries "Field" and holds
				// the value.
				_tblHeaderTableTrRow0TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _tblHeaderTableTrRow0
				}

;
				// The collection is created before the child initializer runs, so the label can be
				// added right after it is built.
				_tblHeaderTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTemplateIdentifierGenElement();
				_tblHeaderTableTrRow0TdCell1.ChildElements.Add(_lblTemplateIdentifierGen);

			}
		}

		public virtual void InitializeTemplateIdentifierGenElement()
		{
			if (_lblTemplateIdentifierGen == null)
			{

				StringValueWrapper helpTextAndTitle = new StringValueWrapper("Template Identifier");
				// The label's ParentElement points at cell 1, which must therefore be stored
				// before this runs, as InitializeHeaderTableRow0Cell1Element does.
				_lblTemplateIdentifierGen = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.lblTemplateIdentifierGen")
				{
					Controller = this,
					Id = "lblTemplateIdentifierGen",
					ParentElement = _tblHeaderTableTrRow0TdCell1,
					HelpText = helpTextAndTitle,
					Title = helpTextAndTitle 					
,
					Text = helpTextAndTitle
				}

;
				// Same format-argument handling as the Add link. With the plain "Template
				// Identifier" text assigned above, the branch is skipped.
				if (_lblTemplateIdentifierGen.Text is StringFormatValueWrapper)
				{
					var lblTemplateIdentifierGenDataArgs = new List<object>();
					var lblTemplateIdentifierGenText = _lblTemplateIdentifierGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> element in lblTemplateIdentifierGenText.Values)
					{
						lblTemplateIdentifierGenDataArgs.Add(new { id = string.Empty, value = (element.HasValue ? element.Value : string.Empty) });
					}
					_lblTemplateIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblTemplateIdentifierGenDataArgs);
				}

			}
		}

		public virtual void InitializeHeaderTableRow0Cell2Element()
		{
			if (_tblHeaderTableTrRow0TdCell2 == null)
			{
				// The field cell of the header row, paired with the label cell to its left.
				_tblHeaderTableTrRow0TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblHeaderTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _tblHeaderTableTrRow0
				}

;
				_tblHeaderTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is initialized before it is added, and its own initializer reads this
				// cell's field as its parent.
				InitializeHeaderTableRow0Cell2TemplateIdentifierElement();
				_tblHeaderTableTrRow0TdCell2.ChildElements.Add(_tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier);

			}
		}

		#endregion

		#endregion
	}
	#pragma warning restore 1591
}
