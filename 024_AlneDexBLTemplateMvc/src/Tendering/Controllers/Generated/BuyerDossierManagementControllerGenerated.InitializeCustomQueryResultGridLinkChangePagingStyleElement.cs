/*
 * Builds, on first call only, two pieces of the buyer dossier management view: a "Change paging
 * style" link inside the custom query result grid, and a form separator table row holding one
 * styled cell. Each initializer checks its backing field for null and returns at once if it is
 * already set, so calling it again keeps the first instance. Clicking the link sends an AJAX POST
 * to the ChangePagingStyle action, carrying the model's paging and search state plus the current
 * values of the search form fields. The separator row initializer builds its cell through the cell
 * initializer and then adds that cell to its own cell collection.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class is used to write generated methods like Initialize, OnDataLoading, OnDataLoaded and etc.
	/// </summary>
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
	{
		#region InitializeCustomQueryResultGridLinkChangePagingStyleElement

		/// <summary>
		/// Method is used to initialize the CustomQueryResultGridLinkChangePagingStyle element based on design settings.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			#region Local variables

			// Declared up front but used only inside the null check below, so later calls allocate
			// nothing.
			StringValueWrapper helpTextscurValueChangePagingStyle;
			List<object> grdCustomQueryResultGridLnkLinkChangePagingStyleListWrapperValues;
			StringFormatValueWrapper grdCustomQueryResultGridLnkLinkChangePagingStyleTextCastedValue;

			#endregion //Local variables

			// Lazy guard: the link and its click trigger are built once, and later calls leave the
			// existing link and its trigger list unchanged.
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same caption.
				helpTextscurValueChangePagingStyle = new StringValueWrapper("Change paging style");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = 
					new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
						{
							Controller = this,
							Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
							IsVisible = new DelegateValueWrapper<bool?>(() => true),
							ParentElement = _grdCustomQueryResultGrid,
							HelpText = helpTextscurValueChangePagingStyle,
							Title = helpTextscurValueChangePagingStyle,
							Text = helpTextscurValueChangePagingStyle,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false),
						};

				// Only when the text is a format wrapper are its placeholder values exposed to the
				// client; otherwise no data-sentencevalues attribute is written.
				if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					grdCustomQueryResultGridLnkLinkChangePagingStyleListWrapperValues = new List<object>();

					grdCustomQueryResultGridLnkLinkChangePagingStyleTextCastedValue = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

					// Each format value becomes an object with an empty paranValue and a
					// paranMessage holding the value, or an empty string when the value is unset;
					// for example, two values where the second is unset give two entries, the
					// second with an empty message.
					foreach(var value in grdCustomQueryResultGridLnkLinkChangePagingStyleTextCastedValue.Values)
					{
						grdCustomQueryResultGridLnkLinkChangePagingStyleListWrapperValues.Add(
							new
							{
								paranValue = string.Empty,
								paranMessage = value.HasValue ? value.Value : string.Empty
							});
					}

					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(grdCustomQueryResultGridLnkLinkChangePagingStyleListWrapperValues);
				}

				#region On click attach action trigger

				// Model-based arguments wrap ToString results taken now, at initialization, so
				// they reflect the model as it was when the link was built. Form element arguments
				// hold lambdas, so the field is read only when the lambda is invoked and may be
				// assigned after this method runs.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(
					new MVCViewElementCallActionTrigger
						{ 
							AreaName = AREA_NAME,
							ControllerName = "BuyerDossierManagement",
							ActionName = "ChangePagingStyle",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument()
									{
										Name = "perspective",
										Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
									},
								new MVCViewArgument()
									{
										Name = "initAction",
										Value = new StringValueWrapper(Model.InitAction.ToString())
									},

								new MVCViewArgument()
									{
										Name = "allWords2Search",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced }
									},
								new MVCViewArgument()
									{
										Name = "pageNumber",
										Value = new StringValueWrapper(Model.PageNumber.ToString())
									},
								new MVCViewArgument()
									{
										Name = "startIndex",
										Value = new StringValueWrapper(Model.StartIndex.ToString())
									},
								new MVCViewArgument()
									{
										Name = "endIndex",
										Value = new StringValueWrapper(Model.EndIndex.ToString())
									},
								new MVCViewArgument()
									{
										Name = "currentPagingStyle",
										Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
									},
								new MVCViewArgument()
									{
										Name = "displayAdvancedParams",
										AvoidEncode = true,
										Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }
									},
								new MVCViewArgument()
									{
										Name = "orderParam",
										Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
									},
								new MVCViewArgument()
									{
										Name = "searchExecuted",
										Value = new StringValueWrapper(Model.SearchExecuted.ToString())
									},

								new MVCViewArgument()
									{
										Name = "reference",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtReference }
									},
								new MVCViewArgument()
									{
										Name = "uniqueIdentifier",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtUniqueIdentifier }
									},
								new MVCViewArgument()
									{
										Name = "name",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtName }
									},
								new MVCViewArgument()
									{
										Name = "description",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtDescription }
									},
								new MVCViewArgument()
									{
										Name = "businessOperationId",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _hdnBusinessOperationIdHidden }
									},
								new MVCViewArgument()
									{
										Name = "businessOperationIdText",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtBusinessOperationIdText }
									},
								new MVCViewArgument()
									{
										Name = "procedureProfileType",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _selProcedureProfileType }
									},
								new MVCViewArgument()
									{
										Name = "totalReplies",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtTotalReplies }
									},
								new MVCViewArgument()
									{
										Name = "createDateFrom",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbCreateDateFrom }
									},
								new MVCViewArgument()
									{
										Name = "createDateTo",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _dtmbCreateDateTo }
									},
								new MVCViewArgument()
									{
										Name = "baseState",
										Value = new MVCViewFormElementArgumentValue(){ Element = () => _selBaseState }
									}
                                )
						});


				#endregion //On click attach action trigger

				// Runs after the click trigger is attached and passes the link together with the
				// single action key that the trigger calls.
				GetServiceActionConfiguration(new List<string>(){
						"BuyerDossierManagement.ChangePagingStyle"},
					_grdCustomQueryResultGridLnkLinkChangePagingStyle);

			}
		}
		#endregion //InitializeCustomQueryResultGridLinkChangePagingStyleElement


		#region InitializeMainTableRowMiddleCell1FormFormSeparator2Element

		/// <summary>
		/// Method is used to initialize the MainTableRowMiddleCell1FormFormSeparator2 element based on design settings.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Same lazy pattern as the link: the row and its cell are created once per controller
			// instance.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The row is assigned to its field before its cell is initialized, so the cell's
				// ParentElement picks up this row rather than null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = 
					new MVCViewTableRow()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};

				// A fresh collection is set here. Because of the null guard above, this runs only
				// while the row is first being built, so it replaces no existing cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

				#region _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1

				// Must run before the Add below, because the Add reads the cell field that this
				// call fills; if the cell was already built, the existing instance is reused.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();

				// Adds the single cell, so the row renders with exactly one cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

				#endregion _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
			}
		}
		#endregion //InitializeMainTableRowMiddleCell1FormFormSeparator2Element

		#region InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element

		/// <summary>
		/// Method is used to initialize the MainTableRowMiddleCell1FormFormSeparator2Cell1 element based on design settings.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// When called directly, before the row exists, the cell is still created, but its
			// ParentElement stays null and is not updated when the row is built later.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// The FormSeparator CSS class is the cell's only styling; the cell has no content
				// of its own.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = 
					new MVCViewTableCell()
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
							CssClass = "FormSeparator",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
						};
			}
		}

		#endregion //InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element
	}
}
