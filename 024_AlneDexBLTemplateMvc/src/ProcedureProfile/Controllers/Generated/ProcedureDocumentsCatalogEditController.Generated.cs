/*
 * Builds the view elements for the procedure documents catalog edit page: per-row elements for the
 * previous-builds grid (a revision date span, an author business card zone and a download button)
 * and the third table row with its toolbar. The row methods build a new element on every call and
 * use the row index as an id suffix. The row-3 methods build lazily: each creates its element only
 * while the backing field is null, then calls the initializers for its children and adds their
 * fields. The toolbar copies its selection state from the row-1 toolbar field, so that field must
 * be set up before row 3 is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.BusinessSiteMap;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.ControllerResults;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ServiceRequests;
using AlneDex.BLTemplate.Services.Contracts.ServiceResponses;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogEditModel>
	{

		/// <summary>
		/// Builds the revision date span for one grid row. The row index keeps ids unique: row 2
		/// gives "tdRevisionDateTimeP2Gen_spnRevisionDateTime_2". ValueNode is a lambda, so
		/// item.Value is read when the node is asked for, not here.
		/// </summary>
		public virtual MVCViewSpan InitializeRevisionDateTimeP2GenRevisionDateTimeElement(MVCViewElement revisionDateTimeColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
		{
			MVCViewSpan element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tdRevisionDateTimeP2Gen_spnRevisionDateTime_{0}", rowIdxCatalogPreviousBuilds),
				ValueNode = () => ((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionDateTime,
				ParentElement = revisionDateTimeColumn
			};
			// Text stays null when the row holds no value or its revision date has none, so the
			// span renders empty. item.Value is cast only after HasValue is checked.
			element.Text = (item.HasValue && ((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionDateTime.HasValue) ? ((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionDateTime : null;
			// Runs only when the text is a format wrapper. Each placeholder value is written as a
			// {type, value} pair into the data-sentencevalues attribute, and a placeholder with no
			// value becomes an empty string rather than being dropped.
			if ((element.Text is StringFormatValueWrapper))
			{
				var values = new List<object>();
				var val = (element.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> value in val.Values)
				{
					values.Add(new
					{
						type = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Only a non-null, enabled date node gets an identifier. Its Name is the same string
			// as the span's Id, which ties the model node to this element.
			if ((item.HasValue && !object.ReferenceEquals(((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionDateTime, null) && ((NodeBase<INode>)((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionDateTime).IsEnabled))
			{
				var elementId = new MVCViewElementNodeIdentifier((INode)((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionDateTime);
				elementId.Name = string.Format("tdRevisionDateTimeP2Gen_spnRevisionDateTime_{0}", rowIdxCatalogPreviousBuilds);
				((NodeBase<INode>)((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionDateTime).NodeId = elementId;
			}
			return element;
		}

		/// <summary>
		/// Builds a content zone that loads the UserBusinessCard BusinessCard action inside this
		/// row. It passes the revision author code and the current user's language and culture.
		/// item.Value is cast without a HasValue check, so the caller must pass an item that holds
		/// a value.
		/// </summary>
		public virtual MVCViewContentZone InitializeRevisionAuthorCodeP2GenUserIdentificationElement(MVCViewElement revisionAuthorCodeColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
		{
			MVCViewContentZone element = new MVCViewContentZone()
			{
				Controller = this,
				Id = string.Format("tdRevisionAuthorCodeP2Gen_ctzUserIdentification_{0}", rowIdxCatalogPreviousBuilds),
				ParentElement = revisionAuthorCodeColumn,
				Mode = ContentZoneModeEnum.ElementZone,
				MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard",
				ActionName = "BusinessCard",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument
					{
						Name = "code",
						Value = ((ProcedureDocumentsBuildModelGenerated)item.Value).RevisionAuthorCode
					},
					new MVCViewArgument
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
					},
					new MVCViewArgument
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
					}
				})
			};
			// Passes the "UserBusinessCard.BusinessCard" action key to
			// GetServiceActionConfiguration together with the zone, before the zone is returned.
			GetServiceActionConfiguration(new List<string>(){
				"UserBusinessCard.BusinessCard"
			}, element);
			return element;
		}

		/// <summary>
		/// Builds the per-row download button. Help text, title and text share one wrapper
		/// instance, and the row index makes the id unique, for example "btnDownloadXMLGen_0".
		/// </summary>
		public virtual MVCViewButton InitializeDownloadXMLGenElement(MVCViewElement downloadColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
		{
			StringValueWrapper btnDownloadXMLGenHelpText = new StringValueWrapper("Download XML");
			MVCViewButton element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.btnDownloadXMLGen@")
			{
				Controller = this,
				Id = string.Format("btnDownloadXMLGen_{0}", rowIdxCatalogPreviousBuilds),
				ParentElement = downloadColumn,
				HelpText = btnDownloadXMLGenHelpText,
				Title = btnDownloadXMLGenHelpText,
				Text = btnDownloadXMLGenHelpText
			};
			// Same placeholder serialization as for the date span. It only runs if the button text
			// is a format wrapper.
			if ((element.Text is StringFormatValueWrapper))
			{
				var values = new List<object>();
				var val = (element.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> value in val.Values)
				{
					values.Add(new
					{
						type = string.Empty,
						value = (value.HasValue) ? value.Value : string.Empty
					});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// A click sends an Ajax GET to DownloadDocument on the ProcedureDocumentsCatalogEdit
			// controller in the ProcedureProfile area, and blocks the form while the request runs.
			// The request carries docId, taken from this row's ConfigurationFileId.
			element.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = "ProcedureProfile",
				ControllerName = "ProcedureDocumentsCatalogEdit",
				ActionName = "DownloadDocument",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument
					{
						Name = "docId",
						Value = ((ProcedureDocumentsBuildModelGenerated)item.Value).ConfigurationFileId
					}
				})
			});
			// Passes the "ProcedureDocumentsCatalogEdit.DownloadDocument" action key to
			// GetServiceActionConfiguration together with the button.
			GetServiceActionConfiguration(new List<string>(){
				"ProcedureDocumentsCatalogEdit.DownloadDocument"
			}, element);
			return element;
		}

		/// <summary>
		/// Builds row 3 once. Later calls do nothing because the field is already set.
		/// </summary>
		public virtual void InitializeTableContainerRow3Element()
		{
			if ((_tblTableContainerTrRow3 == null))
			{
				this._tblTableContainerTrRow3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblTableContainer_trRow3",
					ParentElement = _tblTableContainer,
				};
				// The Cells collection must exist before the cell is added below.
				_tblTableContainerTrRow3.Cells = new MVCViewTableCellCollection();
				// The child initializer assigns _tblTableContainerTrRow3TdCell1, so it must run
				// before the Add on the next line reads that field.
				this.InitializeTableContainerRow3Cell1Element();
				_tblTableContainerTrRow3.Cells.Add(_tblTableContainerTrRow3TdCell1);
			}
		}

		public virtual void InitializeTableContainerRow3Cell1Element()
		{
			if ((_tblTableContainerTrRow3TdCell1 == null))
			{
				this._tblTableContainerTrRow3TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblTableContainer_trRow3_tdCell1",
					ParentElement = _tblTableContainerTrRow3
				};
				// Same pattern as the row: the collection is created, then the child initializer
				// fills the field that is then added.
				_tblTableContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTableContainerRow3Cell1ToolBarPlaceHolderElement();
				_tblTableContainerTrRow3TdCell1.ChildElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// The placeholder toolbar copies DefaultSelected and Selected from the row-1 toolbar, so
		/// _tblTableContainerTrRow1TdCell1TbToolBar must already be initialized. The
		/// translated-text function returns the folder label as it is and ignores the folder name.
		/// </summary>
		public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderElement()
		{
			if ((_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder == null))
			{
				this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _tblTableContainerTrRow3TdCell1,
					DefaultSelected = this._tblTableContainerTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected = this._tblTableContainerTrRow1TdCell1TbToolBar.Selected,
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel))
				};
				// The left side gets the back link. The right side gets the create, update and
				// close buttons in the order they are added, which sets their order in the
				// toolbar.
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				this.InitializeTableContainerRow3Cell1ToolBarPlaceHolderBackElement();
				this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				this.InitializeTableContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement();
				this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
				this.InitializeTableContainerRow3Cell1ToolBarPlaceHolderUpdateButtonElement();
				this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton);
				this.InitializeTableContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
				this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// Called only after every child has been added, so an override sees the complete
				// toolbar.
				this.OnPageToolBarInitialize(this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Builds the create button once. IsVisible is a delegate, so the perspective is checked
		/// each time visibility is read. The button shows only while CurrentPerspective equals
		/// CreateCatalog.
		/// </summary>
		public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement()
		{
			if ((_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton == null))
			{
				StringValueWrapper btnCreateButtonHelpText = new StringValueWrapper("Create");
				this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.btnCreateButton")
				{
					Controller = this,
					Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureDocumentsCatalogEditPerspectiveEnum.CreateCatalog)),
					ParentElement = this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder,
					HelpText = btnCreateButtonHelpText,
					Text = btnCreateButtonHelpText
				};
				// Placeholder serialization as in the row buttons. It only runs if the text is a
				// format wrapper.
				if ((_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper))
				{
					var values = new List<object>();
					var val = (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in val.Values)
					{
						values.Add(new
						{
							type = string.Empty,
							value = (value.HasValue) ? value.Value : string.Empty
						});
					}
					_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A click posts the form through Ajax to this controller's own Save action, using
				// its AreaName and ControllerName, and blocks the form meanwhile. BypassFormSubmit
				// is false, so the form fields are sent with the request.
				_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});
				// Passes the "ProcedureDocumentsCatalogEdit.Save" action key to
				// GetServiceActionConfiguration together with the create button, inside the lazy
				// block, so this happens once per button.
				GetServiceActionConfiguration(new List<string>(){
					"ProcedureDocumentsCatalogEdit.Save"
				}, _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
			}
		}

	}
}
