namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
    using System.Security;

    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.ServiceModel;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Translator;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.ServiceContracts;

	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Security;



    using AlneDex.Mvc.Community.Tendering.Models;

	/// <summary>
	/// The generated part of ContractDetailView and its controller
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		


		/// <summary>
		/// Create all elements, configurations and triggers of the modification version no value element and add it to the parent element or replace existing
		/// </summary>
		/// <param name="modificationVersionColColumn">The parent cell element the elmenet belongs to, return the newly created part</param>
		/// <param name="item">The node representing the displayed data</param>
		/// <param name="rowIdxContractVersionsGrid">The zero based index of the repeated row used for various identification amd distinction purposes</param>
		/// <returns>The newly created part</returns>
		public virtual MVCViewSpan InitializeModificationVersionNoValueElement(MVCViewElement modificationVersionColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid)
		{
			StringValueWrapper val38 = new StringValueWrapper("-");
			// The resource key ends in "@", and the per-row index is added only to Id. So every
			// row shares one sentence key but gets its own DOM id, for example
			// spnModificationVersionNoValue_0, spnModificationVersionNoValue_1.
			var ret = new MVCViewSpan("Community.Tendering.ContractDetailView.spnModificationVersionNoValue@")
			{
				Controller = this,
				Id = string.Format("spnModificationVersionNoValue_{0}", rowIdxContractVersionsGrid),
				IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// The version number placeholder "-" is shown for every state except
						// Approved, and so stands in for non-approved versions only.
						return !object.Equals(item.Value.BaseState.Value.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationStateDataContract.Approved);
					}
				),
				ParentElement = modificationVersionColColumn,
				HelpText = val38,
				Title = val38,
				Text = val38,
			};
            // Text is set to a plain StringValueWrapper a few lines above, so this branch runs
            // only if an override or a later change swaps in a format wrapper. In that case each
            // format value is written into data-sentencevalues with an empty key, and a value
            // without content is written as an empty string.
            if (ret.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var wrapper = ret.Text as StringFormatValueWrapper;
				
				foreach (IValueWrapper<string> wr in wrapper.Values)
				{
					values.Add(new
						{
							Key = string.Empty,
							Value = wr.HasValue ? wr.Value : string.Empty
						});
				}
				ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			return ret;
		}

		/// <summary>
		/// Create all elements, configurations and triggers of the modification version file link element and add it to the parent element or replace existing
		/// </summary>
		/// <param name="modificationVersionFileColColumn">The parent cell element the elmenet belongs to, return the newly created part</param>
		/// <param name="item">The node representing the displayed data</param>
		/// <param name="rowIdxContractVersionsGrid">The zero based index of the repeated row used for various identification amd distinction purposes</param>
		/// <returns>The newly created part</returns>
		public virtual MVCViewLink InitializeModificationVersionFileLinkElement(MVCViewElement modificationVersionFileColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid)
		{
			StringValueWrapper val37 = new StringValueWrapper("View");
			// The row index suffix keeps the link ids unique across repeated version rows, for
			// example lnkModificationVersionFileLink_2 for the third row.
			var ret = new MVCViewLink("Community.Tendering.ContractDetailView.lnkModificationVersionFileLink@")
			{
				Controller = this,
				Id = string.Format("lnkModificationVersionFileLink_{0}", rowIdxContractVersionsGrid),
				IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// Shown only for an approved version that has a previous-version file id
						// above zero, since the click sends that id as the download argument. A
						// null id or an id of 0 hides the link.
						return object.Equals(item.Value.BaseState.Value.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationStateDataContract.Approved) && item.Value.ContractPreviousVersionFileId != null && item.Value.ContractPreviousVersionFileId.Value > (long)(0);
					}
				),
				ParentElement = modificationVersionFileColColumn,
				HelpText = val37,
				Title = val37,
				Text = val37,
				OpenInNewWindow = new DelegateValueWrapper<bool>(
					() =>
					{
						return false;
					}
				),
			};
            // Same format-value serialization as the other elements. It only takes effect when
            // Text is a StringFormatValueWrapper.
            if (ret.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var wrapper = ret.Text as StringFormatValueWrapper;
				
				foreach (IValueWrapper<string> wr in wrapper.Values)
				{
					values.Add(new
						{
							Key = string.Empty,
							Value = wr.HasValue ? wr.Value : string.Empty
						});
				}
				ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// The download goes through an ajax GET to DownloadFinalDocument with the form
			// blocked. The documentId argument holds the previous-version file id, which the
			// visibility test above ensures is positive whenever the link is shown.
			ret.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = "Tendering",
				ControllerName = "ContractDetailView",
				ActionName = "DownloadFinalDocument",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
					{
						new MVCViewArgument()
						{
							Name = "documentId",
							Value = item.Value.ContractPreviousVersionFileId,
						},
					}),
			});

			// The permissions configured for the DownloadFinalDocument service action are applied
			// to the link.
			this.GetServiceActionConfiguration(new List<string> { "ContractDetailView.DownloadFinalDocument" }, ret); ;
			return ret;
		}

		/// <summary>
		/// Create all elements, configurations and triggers of the modification version no file link element and add it to the parent element or replace existing
		/// </summary>
		/// <param name="modificationVersionFileColColumn">The parent cell element the elmenet belongs to, return the newly created part</param>
		/// <param name="item">The node representing the displayed data</param>
		/// <param name="rowIdxContractVersionsGrid">The zero based index of the repeated row used for various identification amd distinction purposes</param>
		/// <returns>The newly created part</returns>
		public virtual MVCViewSpan InitializeModificationVersionNoFileLinkElement(MVCViewElement modificationVersionFileColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid)
		{
			StringValueWrapper val36 = new StringValueWrapper("-");
			var ret = new MVCViewSpan("Community.Tendering.ContractDetailView.spnModificationVersionNoFileLink@")
			{
				Controller = this,
				Id = string.Format("spnModificationVersionNoFileLink_{0}", rowIdxContractVersionsGrid),
				IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// This is the exact negation of the file link's visibility test, so each
						// version row shows either the "View" link or this "-" placeholder, never
						// both and never neither. Change both conditions together.
						return object.Equals(item.Value.BaseState.Value.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationStateDataContract.Approved) == false || (item.Value.ContractPreviousVersionFileId == null || !(item.Value.ContractPreviousVersionFileId.Value > (long)(0)));
					}
				),
				ParentElement = modificationVersionFileColColumn,
				HelpText = val36,
				Title = val36,
				Text = val36,
			};
            // Same format-value serialization. The "-" text set above does not trigger it.
            if (ret.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var wrapper = ret.Text as StringFormatValueWrapper;
				
				foreach (IValueWrapper<string> wr in wrapper.Values)
				{
					values.Add(new
						{
							Key = string.Empty,
							Value = wr.HasValue ? wr.Value : string.Empty
						});
				}
				ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			return ret;
		}

		/// <summary>
		/// Create all elements, configurations and triggers of the detail link element and add it to the parent element or replace existing
		/// </summary>
		/// <param name="actionsColColumn">The parent cell element the elmenet belongs to, return the newly created part</param>
		/// <param name="item">The node representing the displayed data</param>
		/// <param name="rowIdxContractVersionsGrid">The zero based index of the repeated row used for various identification amd distinction purposes</param>
		/// <returns>The newly created part</returns>
		public virtual MVCViewLink InitializeDetailLinkElement(MVCViewElement actionsColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid)
		{
			StringValueWrapper val35 = new StringValueWrapper("Log");
			var ret = new MVCViewLink("Community.Tendering.ContractDetailView.lnkDetailLink@")
			{
				Controller = this,
				Id = string.Format("lnkDetailLink_{0}", rowIdxContractVersionsGrid),
				IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// The change log link is offered only for approved versions. It has no
						// placeholder of its own for other states.
						return object.Equals(item.Value.BaseState.Value.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationStateDataContract.Approved);
					}
				),
				ParentElement = actionsColColumn,
				HelpText = val35,
				Title = val35,
				Text = val35,
				OpenInNewWindow = new DelegateValueWrapper<bool>(
					() =>
					{
						return false;
					}
				),
			};
            // Same format-value serialization. The "Log" text set above does not trigger it.
            if (ret.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var wrapper = ret.Text as StringFormatValueWrapper;
				
				foreach (IValueWrapper<string> wr in wrapper.Values)
				{
					values.Add(new
						{
							Key = string.Empty,
							Value = wr.HasValue ? wr.Value : string.Empty
						});
				}
				ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// The change log opens in the "ContractView" modal at 750 by 550. Esc does not close
			// it, but clicking the modal background does. The row's Id is passed as the "id"
			// argument to ContractDetailModificationView.View.
			ret.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
			{
				ModalDialogId = "ContractView",
				DialogHeight = 550,
				DialogWidth = 750,
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = "Tendering",
				ControllerName = "ContractDetailModificationView",
				ActionName = "View",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
					{
						new MVCViewArgument()
						{
							Name = "id",
							Value = item.Value.Id,
						},
					}),
			});

			// The link is tied to the ContractDetailModificationView.View service action, so that
			// action's configuration governs it.
			this.GetServiceActionConfiguration(new List<string> { "ContractDetailModificationView.View" }, ret); ;
			return ret;
		}

		/// <summary>
		/// Lazily creates the break element that follows the contract versions inside the version
		/// row cell.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractVersionRowCell1ContractVersionsBreakElement()
		{
			// The null check makes initialization idempotent, so a repeated call keeps the
			// existing breakline instead of replacing it. The parent cell must already be set, or
			// ParentElement will be null.
			if (_tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1BrkContractVersionsBreak == null)
			{
				this._tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1BrkContractVersionsBreak = new MVCViewBreakline()
				{
					Controller = this,
					Id = @"tblContainer_trContentRow_tdCell1_tblForm_trContractVersionRow_tdCell1_brkContractVersionsBreak",
					ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1,
				};
			}
		}

		/// <summary>
		/// Builds the non-compliances anchor row once and attaches it under the form table.
		/// </summary>
		public virtual void InitializeNonCompliancesAnchorRowElement()
		{
			if (_trNonCompliancesAnchorRow == null)
			{
				// The form table field is used as ParentElement, so it should be initialized
				// before this runs.
				this._trNonCompliancesAnchorRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"trNonCompliancesAnchorRow",
					ParentElement = this._tblContainerTrContentRowTdCell1TblForm,
				};
				this._trNonCompliancesAnchorRow.Cells = new MVCViewTableCellCollection();

				// The cell is created here, before it is added, because the add reads the field
				// that this call fills in.
				InitializeNonCompliancesAnchorRowCell1Element();
				this._trNonCompliancesAnchorRow.Cells.Add(this._trNonCompliancesAnchorRowTdCell1);
			}
		}

		/// <summary>
		/// Builds the single cell of the anchor row and places the anchor bar inside it.
		/// </summary>
		public virtual void InitializeNonCompliancesAnchorRowCell1Element()
		{
			if (_trNonCompliancesAnchorRowTdCell1 == null)
			{
				// The anchor row must already exist, since it is assigned as this cell's parent.
				this._trNonCompliancesAnchorRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"trNonCompliancesAnchorRow_tdCell1",
					ParentElement = this._trNonCompliancesAnchorRow,
				};
				this._trNonCompliancesAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The anchor bar must be created before it is added to ChildElements, otherwise a
				// null child would be added.
				InitializeNonCompliancesAnchorRowCell1NonCompliancesAnchorBarElement();
				this._trNonCompliancesAnchorRowTdCell1.ChildElements.Add(this._trNonCompliancesAnchorRowTdCell1AncbarNonCompliancesAnchorBar);
			}
		}

		/// <summary>
		/// Builds the anchor bar that links back to the top of the page and labels the
		/// non-compliances section.
		/// </summary>
		public virtual void InitializeNonCompliancesAnchorRowCell1NonCompliancesAnchorBarElement()
		{
			if (_trNonCompliancesAnchorRowTdCell1AncbarNonCompliancesAnchorBar == null)
			{
				StringValueWrapper val33 = new StringValueWrapper("Back To Top");
				var owner = this;
				var ret = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.trNonCompliancesAnchorRow_tdCell1_ancbarNonCompliancesAnchorBarNonCompliancesAnchorBar")
				{
					Controller = this,
					Id = @"trNonCompliancesAnchorRow_tdCell1_ancbarNonCompliancesAnchorBar",
					CssClass = "AnchorContainer",
					ParentElement = this._trNonCompliancesAnchorRowTdCell1,
					HelpText = val33,
					Title = val33,
				};
				// The "#Top" href relies on an anchor named Top existing elsewhere on the page.
				// The link text comes from the global GoToTop sentence, with its default value
				// used as a fallback.
				ret.GoToTop = new MVCViewLink()
				{
					Id = @"GoToTop",
					CssClass = "AnchorLink",
					Text = new StringValueWrapper()
					{
						Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue),
					},
					Href = new StringValueWrapper()
					{
						Value = @"#Top",
					},
				};
				// The anchor is named "NonCompliances", which is the fragment other links use to
				// jump to this section.
				ret.Anchor = new MVCViewAnchor("Community.Tendering.ContractDetailView.trNonCompliancesAnchorRow_tdCell1_ancbarNonCompliancesAnchorBarNonCompliancesAnchorBar")
				{
					Id = @"NonCompliancesAnchorBar",
					CssClass = "AnchorLabel",
					Text = new StringValueWrapper("Non-compliances"),
					Name = new StringValueWrapper()
					{
						Value = @"NonCompliances",
					},
				};
				// The field is assigned only after the bar is fully configured, so the null check
				// above never sees a half-built bar.
				owner._trNonCompliancesAnchorRowTdCell1AncbarNonCompliancesAnchorBar = ret;
			}
		}

		/// <summary>
		/// Builds the non-compliances content row once, under the same form table as the anchor
		/// row.
		/// </summary>
		public virtual void InitializeNonCompliancesRowElement()
		{
			if (_trNonCompliancesRow == null)
			{
				this._trNonCompliancesRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"trNonCompliancesRow",
					ParentElement = this._tblContainerTrContentRowTdCell1TblForm,
				};
				this._trNonCompliancesRow.Cells = new MVCViewTableCellCollection();

				// The cell is initialized first, for the same reason as in the anchor row: the add
				// reads the field that this call sets.
				InitializeNonCompliancesRowCell1Element();
				this._trNonCompliancesRow.Cells.Add(this._trNonCompliancesRowTdCell1);
			}
		}
	}
}
