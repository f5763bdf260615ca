/*
 * Builds the view elements for the previous-builds data grid and the toolbar placed below it in
 * the ProcedureProfileCatalogEdit page. Three per-row methods each take a row's model node and row
 * index and return a new element: a date span, a user business-card content zone and a Download
 * XML button that calls the DownloadDocument action. The row index is put into each element id so
 * that every row's ids differ. The table row, its cell and the toolbar are instead built once into
 * controller fields: each method checks its field for null and then calls the method for the next
 * level down.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// ProcedureProfileCatalogEdit controller (generated from MVC descriptor XML)
	/// </summary>
	public abstract partial class ProcedureProfileCatalogEditControllerGenerated
	{
		#region Previous Builds DataGrid

		/// <summary>
		///	Initializes the RevisionDateTime|P2Gen's RevisionDateTime "Span" View Element
		/// </summary>
		///
		/// <param name="revisionDateTimeColumn">The parent element of this element</param>
		public virtual MVCViewSpan InitializeRevisionDateTimeP2GenRevisionDateTimeElement(MVCViewElement revisionDateTimeColumn, ProcedureProfileBuildModelValueNode item, Int32 rowIdxCatalogPreviousBuilds)
		{
			// Initializing variables
			// View elements
			MVCViewSpan revisionDateTimeRevisionDateTime = new MVCViewSpan(null);
			// _____________

			revisionDateTimeRevisionDateTime.Controller = this;
			// For row index 2 this gives "tdRevisionDateTimeP2Gen_spnRevisionDateTime_2".
			revisionDateTimeRevisionDateTime.Id = String.Format("tdRevisionDateTimeP2Gen_spnRevisionDateTime_{0}", rowIdxCatalogPreviousBuilds);
			// The delegate reads item.Value.RevisionDateTime each time it is called rather than
			// once here, so it returns whatever node the item holds at that moment.
			revisionDateTimeRevisionDateTime.ValueNode = delegate
			{
				return item.Value.RevisionDateTime;
			};
			revisionDateTimeRevisionDateTime.ParentElement = revisionDateTimeColumn;
			// Text is null when the item has no value or its RevisionDateTime has no value, and
			// the node itself otherwise.
			revisionDateTimeRevisionDateTime.Text = item.HasValue && item.Value.RevisionDateTime.HasValue ? item.Value.RevisionDateTime : null;
			// Only a StringFormatValueWrapper text gets the data-sentencevalues attribute; for any
			// other text, or for null, the attribute is not set.
			if (revisionDateTimeRevisionDateTime.Text is StringFormatValueWrapper)
			{
				List<Object> sentences = new List<Object>();
				StringFormatValueWrapper wrapper = revisionDateTimeRevisionDateTime.Text as StringFormatValueWrapper;
				// Each part becomes one entry with an empty Prefix, and a part with no value
				// becomes an empty string; parts "a" and an empty one give
				// [{Prefix:"",Value:"a"},{Prefix:"",Value:""}].
				foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
				{
					sentences.Add(new
					{
						Prefix = String.Empty,
						Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					});
				}

				// Composition
				revisionDateTimeRevisionDateTime.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
			}
			// _____________
			// Identifies the node of the revisionDateTimeRevisionDateTime element when it is enabled
			if (item.HasValue && item.Value.RevisionDateTime != null && item.Value.RevisionDateTime.IsEnabled)
			{
				// Only an enabled node is given an identifier; a disabled or null node keeps
				// whatever NodeId it already had.
				MVCViewElementNodeIdentifier arg = new MVCViewElementNodeIdentifier(item.Value.RevisionDateTime);
				// The name uses the same string as the span's Id, so the model node and its
				// element can be matched by that value.
				arg.Name = String.Format("tdRevisionDateTimeP2Gen_spnRevisionDateTime_{0}", rowIdxCatalogPreviousBuilds);
				item.Value.RevisionDateTime.NodeId = arg;
			}
			// _____________

			// Returning value
			return revisionDateTimeRevisionDateTime;
			// _____________
		}

		/// <summary>
		///	Initializes the RevisionAuthorCodeP2Gen's RevisionAuthorCode "User Identification" View Element
		/// </summary>
		///
		/// <param name="revisionAuthorCodeColumn">The parent element of this element</param>
		public virtual MVCViewContentZone InitializeRevisionAuthorCodeP2GenUserIdentificationElement(MVCViewElement revisionAuthorCodeColumn, ProcedureProfileBuildModelValueNode item, Int32 rowIdxCatalogPreviousBuilds)
		{
			// Initializing variables
			// View elements
			MVCViewContentZone revisionAuthorCodeUserIdentification = new MVCViewContentZone(null);
			// _____________

			revisionAuthorCodeUserIdentification.Controller = this;
			revisionAuthorCodeUserIdentification.Id = String.Format("tdRevisionAuthorCodeP2Gen_ctzUserIdentification_{0}", rowIdxCatalogPreviousBuilds);
			revisionAuthorCodeUserIdentification.ParentElement = revisionAuthorCodeColumn;
			// In this mode the zone shows a widget from another MVC instance, the named business
			// card, reached through its BusinessCard action.
			revisionAuthorCodeUserIdentification.Mode = ContentZoneModeEnum.ByMvcInstanceWidget;
			revisionAuthorCodeUserIdentification.MVCInstance = @"CommonLibrary.Businesscards.UserBusinessCard";
			revisionAuthorCodeUserIdentification.ActionName = "BusinessCard";
			revisionAuthorCodeUserIdentification.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument
				{
					// The author code is passed on as it stands, while the language and culture
					// are read from the current user context when the row is built.
					Name = "code", Value = item.Value.RevisionAuthorCode
				},
				new MVCViewArgument
				{
					Name = "currentLanguage", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
				},
				new MVCViewArgument
				{
					Name = "currentCulture", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
				}
			});
			// _____________
			MVCViewContentZone self = revisionAuthorCodeUserIdentification;
			// The key follows the "Controller.Action" form and matches the MVCInstance and
			// ActionName set on this zone.
			GetServiceActionConfiguration(new String[]
			{
				"UserBusinessCard.BusinessCard"
			}, self);

			// Returning value
			return revisionAuthorCodeUserIdentification;
			// _____________
		}

		/// <summary>
		///	Initializes the Download|P2Gen's DownloadXML "Button" View Element
		/// </summary>
		///
		/// <param name="downloadColumn">The parent element of this element</param>
		public virtual MVCViewButton InitializeDownloadXMLGenElement(MVCViewElement downloadColumn, ProcedureProfileBuildModelValueNode item, Int32 rowIdxCatalogPreviousBuilds)
		{
			// Initializing variables
			IValueWrapper<string> tempDownloadXMLLabel = new StringValueWrapper(@"Download XML");
			// View elements
			MVCViewButton downloadDownloadXMLGen = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnDownloadXMLGen@")
			{
				Controller = this, Id = String.Format("btnDownloadXMLGen_{0}", rowIdxCatalogPreviousBuilds),
				ParentElement = downloadColumn,
				HelpText = tempDownloadXMLLabel,
				Title = tempDownloadXMLLabel,
				Text = tempDownloadXMLLabel,
			};
			// _____________

			// The textual title used for the localization is suitable for the HTML attribute "data-sentencevalues"
			if (downloadDownloadXMLGen.Text is StringFormatValueWrapper)
			{
				// This builds the same sentence list as the date span does, here from the button's
				// label text.
				List<Object> sentences = new List<Object>();
				StringFormatValueWrapper wrapper = downloadDownloadXMLGen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
				{
					sentences.Add(new
					{
						Prefix = String.Empty,
						Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					});
				}

				// Composition
				downloadDownloadXMLGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
			}
			// _____________
			// Action BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.DownloadDocument
			downloadDownloadXMLGen.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				// Controller area: ProcedureProfile
				AreaName = AREA_NAME,
				// Controller name: ProcedureProfileCatalogEdit
				ControllerName = "ProcedureProfileCatalogEdit",
				// Method: DownloadDocument
				ActionName = "DownloadDocument",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument
					{
						// Parameter: docId
						Name = "docId", Value = item.Value.ConfigurationFileId
					}
				})
			});

			// Controller and action
			MVCViewButton self = downloadDownloadXMLGen;
			// The key matches the trigger added above, which sends the row's ConfigurationFileId
			// as docId to DownloadDocument by an Ajax GET and blocks the form while the request
			// runs.
			GetServiceActionConfiguration(new String[]
			{
				"ProcedureProfileCatalogEdit.DownloadDocument"
			}, self);

			// Returning value
			return downloadDownloadXMLGen;
			// _____________
		}

		/// <summary>
		///	Initializes the PreviousBuilds's "Table" View Element
		/// </summary>
		public virtual void InitializeTableContainerRow3Element()
		{
			// The null check means repeated calls keep the existing row and do not add its cell a
			// second time.
			if (_tblTableContainerTrRow3 == null)
			{
				this._tblTableContainerTrRow3 = new MVCViewTableRow(null);
				_tblTableContainerTrRow3.Controller = this;
				_tblTableContainerTrRow3.Id = "tblTableContainer_trRow3";
				// _tblTableContainer is read here as it stands, so the table should be built
				// before this method is called or the row's parent is null.
				_tblTableContainerTrRow3.ParentElement = _tblTableContainer;
				_tblTableContainerTrRow3.Cells = new MVCViewTableCellCollection();
				// The row field is assigned above before this call, so the cell it builds gets the
				// row as its parent and not null.
				InitializeTableContainerRow3Cell1Element();
				// After the call the cell field holds a value, either newly built or kept from an
				// earlier call, so Add receives the cell.
				_tblTableContainerTrRow3.Cells.Add(_tblTableContainerTrRow3TdCell1);
			}
		}

		/// <summary>
		///	Initializes the PreviousBuilds's "Table" View Element
		/// </summary>
		public virtual void InitializeTableContainerRow3Cell1Element()
		{
			// The guard has the same role as in the row method: one cell per controller however
			// often the method is called.
			if (_tblTableContainerTrRow3TdCell1 == null)
			{
				this._tblTableContainerTrRow3TdCell1 = new MVCViewTableCell(null);
				_tblTableContainerTrRow3TdCell1.Controller = this;
				_tblTableContainerTrRow3TdCell1.Id = "tblTableContainer_trRow3_tdCell1";
				_tblTableContainerTrRow3TdCell1.ParentElement = _tblTableContainerTrRow3;
				_tblTableContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As with the row, the cell field is set first so the toolbar takes this cell as
				// its parent.
				InitializeTableContainerRow3Cell1ToolBarPlaceHolderElement();
				_tblTableContainerTrRow3TdCell1.ChildElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		///	Initializes the PreviousBuilds tbToolBarPlaceHolder "ToolBar" Widget
		/// </summary>
		public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderElement()
		{
			// Building the toolbar is the costliest step, because it creates five child elements
			// and raises the page toolbar hook, so the guard keeps that work to a single run.
			if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder == null)
			{
				// DefaultSelected and Selected are read from the row-1 submenu toolbar at this
				// point, so that toolbar must already exist or this throws a
				// NullReferenceException. TranslatedTextFunction ignores folderName and wraps
				// folderLabel unchanged.
				this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(@"")
				{
					Controller = this, Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _tblTableContainerTrRow3TdCell1,
					DefaultSelected = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.DefaultSelected,
					Selected = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.Selected,
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// The left side holds only the back link.
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeTableContainerRow3Cell1ToolBarPlaceHolderBackElement();
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
				// The right-side buttons appear in the order they are added: create, update, edit
				// and then close pop-up.
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeTableContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement();
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
				InitializeTableContainerRow3Cell1ToolBarPlaceHolderUpdateButtonElement();
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton);
				InitializeTableContainerRow3Cell1ToolBarPlaceHolderEditElement();
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
				InitializeTableContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs after both sides are filled, so an override sees the complete
				// toolbar, and it runs only on the first build because it sits inside the guard.
				this.OnPageToolBarInitialize(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}
		#endregion
	}
}
