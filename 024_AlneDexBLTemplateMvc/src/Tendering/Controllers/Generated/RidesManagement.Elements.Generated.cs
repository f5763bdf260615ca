/*
 * Builds the "Reset search" link in the buttons cell of the friendly search table and wires its
 * click to an AJAX GET call of the ResetSearchAjax action on the RidesManagement controller. The
 * link is built at most once per controller instance. The buttons cell field must already be set
 * before the initializer runs, because the link takes whatever that field holds at that moment as
 * its parent. The model's current perspective and init action are read once, turned into strings
 * and sent as arguments with the call. The missing-XML-comment warning is off for these members
 * and back on at the end.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
	{

		#region Private fields
		
		/// <summary>
		/// Parent cell for the reset link; it is only read here, and if it is still null when the
		/// link is built, the link's ParentElement is null.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		/// <summary>
		/// Holds the reset link once built; while it is null the initializer builds it, and once it
		/// is set the initializer does nothing.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		#endregion

		#region Initialization methods

		/// <summary>
		/// All the work sits inside the null check, so a second call neither rebuilds the link nor
		/// adds a second click trigger.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
			// One fixed text serves as help text, title and visible text; the trailing note marks
			// it as not translated.
			var vtblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search"); //Not Translated
				var control_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = vtblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
					Title = vtblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
					Text = vtblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
				};

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = control_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
			
			// Only a format wrapper carries placeholder values; for any other kind of text the
			// link gets no data-sentencevalues attribute.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sStringFormatValues = new System.Collections.Generic.List<object>();
				var htlmStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach (var valueFormatProperty in htlmStringFormatValueWrapper.Values)
				{
					// Each value becomes an object with an empty RefType, and a value without
					// HasValue becomes an empty string, so the list holds one entry per format
					// value, in order.
					sStringFormatValues.Add(new { RefType = string.Empty, Values = valueFormatProperty.HasValue ? valueFormatProperty.Value : string.Empty });
				}

				// The list is written as JSON prepared for use inside an HTML attribute on the
				// link.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sStringFormatValues);
			}
				// The trigger goes into the link's existing OnClick collection rather than
				// replacing it.
				var control_onclick_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
				{
					// UseAjax and Get make the click an asynchronous GET on the same area. Both
					// arguments are fixed strings taken from the model here, so later changes to
					// its perspective or init action are not sent.
					var trigger_call_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchCallResetSearchAjax = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "RidesManagement",
						ActionName = "ResetSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
							Name = "perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
						}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
							Name = "initAction",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
						})
					};

					control_onclick_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Add(trigger_call_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchCallResetSearchAjax);
					// Passes the action key and the finished link, with its trigger already added,
					// to GetServiceActionConfiguration.
					GetServiceActionConfiguration(new []{"RidesManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				}
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
